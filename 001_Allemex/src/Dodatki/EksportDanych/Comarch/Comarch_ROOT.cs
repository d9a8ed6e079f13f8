namespace Allemex.Dodatki.EksportDanych.Comarch
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "http://www.comarch.pl/cdn/optima/offline", IsNullable = false)]
    public class ROOT
    {
        private ROOTATRYBUTY aTRYBUTYField;
        private ROOTDEFINICJE_DOKUMENTOW dEFINICJE_DOKUMENTOWField;
        private ROOTKATEGORIE kATEGORIEField;
        private ROOTBANKI bANKIField;
        private ROOTURZEDY uRZEDYField;
        private ROOTRACHUNKI_KB rACHUNKI_KBField;
        private ROOTFORMY_PLATNOSCI fORMY_PLATNOSCIField;
        private ROOTKONTRAHENCI kONTRAHENCIField;
        private ROOTWALUTY wALUTYField;
        private ROOTKURSY_WALUT kURSY_WALUTField;
        private ROOTNOTOWANIA_WALUT nOTOWANIA_WALUTField;
        private ROOTWYDZIALY wYDZIALYField;
        private ROOTTYPY_WYPLAT tYPY_WYPLATField;
        private ROOTREJESTRY_SPRZEDAZY_VAT rEJESTRY_SPRZEDAZY_VATField;
        private ROOTREJESTRY_ZAKUPU_VAT rEJESTRY_ZAKUPU_VATField;
        private ROOTROZLICZENIA rOZLICZENIAField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ROOT()
        {
        }

        public ROOTATRYBUTY ATRYBUTY
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fATRYBUTY; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fATRYBUTY = value; }
        }
        private ROOTATRYBUTY fATRYBUTY;

        public ROOTDEFINICJE_DOKUMENTOW DEFINICJE_DOKUMENTOW
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fDEFINICJE_DOKUMENTOW; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fDEFINICJE_DOKUMENTOW = value; }
        }
        private ROOTDEFINICJE_DOKUMENTOW fDEFINICJE_DOKUMENTOW;

        public ROOTKATEGORIE KATEGORIE
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKATEGORIE; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fKATEGORIE = value; }
        }
        private ROOTKATEGORIE fKATEGORIE;

        public ROOTBANKI BANKI
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fBANKI; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fBANKI = value; }
        }
        private ROOTBANKI fBANKI;

        public ROOTURZEDY URZEDY
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fURZEDY; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fURZEDY = value; }
        }
        private ROOTURZEDY fURZEDY;

        public ROOTRACHUNKI_KB RACHUNKI_KB
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fRACHUNKI_KB; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fRACHUNKI_KB = value; }
        }
        private ROOTRACHUNKI_KB fRACHUNKI_KB;

        public ROOTFORMY_PLATNOSCI FORMY_PLATNOSCI
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fFORMY_PLATNOSCI; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fFORMY_PLATNOSCI = value; }
        }
        private ROOTFORMY_PLATNOSCI fFORMY_PLATNOSCI;

        public ROOTKONTRAHENCI KONTRAHENCI
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKONTRAHENCI; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fKONTRAHENCI = value; }
        }
        private ROOTKONTRAHENCI fKONTRAHENCI;

        public ROOTWALUTY WALUTY
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fWALUTY; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fWALUTY = value; }
        }
        private ROOTWALUTY fWALUTY;

        public ROOTKURSY_WALUT KURSY_WALUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fKURSY_WALUT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fKURSY_WALUT = value; }
        }
        private ROOTKURSY_WALUT fKURSY_WALUT;

        public ROOTNOTOWANIA_WALUT NOTOWANIA_WALUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fNOTOWANIA_WALUT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fNOTOWANIA_WALUT = value; }
        }
        private ROOTNOTOWANIA_WALUT fNOTOWANIA_WALUT;

        public ROOTWYDZIALY WYDZIALY
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fWYDZIALY; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fWYDZIALY = value; }
        }
        private ROOTWYDZIALY fWYDZIALY;

        public ROOTTYPY_WYPLAT TYPY_WYPLAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fTYPY_WYPLAT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fTYPY_WYPLAT = value; }
        }
        private ROOTTYPY_WYPLAT fTYPY_WYPLAT;

        public ROOTREJESTRY_SPRZEDAZY_VAT REJESTRY_SPRZEDAZY_VAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fREJESTRY_SPRZEDAZY_VAT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fREJESTRY_SPRZEDAZY_VAT = value; }
        }
        private ROOTREJESTRY_SPRZEDAZY_VAT fREJESTRY_SPRZEDAZY_VAT;

        public ROOTREJESTRY_ZAKUPU_VAT REJESTRY_ZAKUPU_VAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fREJESTRY_ZAKUPU_VAT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fREJESTRY_ZAKUPU_VAT = value; }
        }
        private ROOTREJESTRY_ZAKUPU_VAT fREJESTRY_ZAKUPU_VAT;

        public ROOTROZLICZENIA ROZLICZENIA
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fROZLICZENIA; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fROZLICZENIA = value; }
        }
        private ROOTROZLICZENIA fROZLICZENIA;
    }

    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [GeneratedCode("xsd", "4.6.1055.0")]
    public class ROOTATRYBUTY
    {
        private decimal wERSJAField;
        private object bAZA_ZRD_IDField;
        private string bAZA_DOC_IDField;
        private ROOTATRYBUTYATRYBUT[] aTRYBUTField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ROOTATRYBUTY()
        {
        }

        public decimal WERSJA
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return wERSJAField; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { wERSJAField = value; }
        }

        public object BAZA_ZRD_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fBAZA_ZRD_ID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fBAZA_ZRD_ID = value; }
        }
        private object fBAZA_ZRD_ID;

        public string BAZA_DOC_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fBAZA_DOC_ID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fBAZA_DOC_ID = value; }
        }
        private string fBAZA_DOC_ID;

        [XmlElement("ATRYBUT")]
        public ROOTATRYBUTYATRYBUT[] ATRYBUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fATRYBUT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fATRYBUT = value; }
        }
        private ROOTATRYBUTYATRYBUT[] fATRYBUT;
    }
}

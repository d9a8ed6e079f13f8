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
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTDEFINICJE_DOKUMENTOW DEFINICJE_DOKUMENTOW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTKATEGORIE KATEGORIE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTBANKI BANKI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTURZEDY URZEDY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTRACHUNKI_KB RACHUNKI_KB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTFORMY_PLATNOSCI FORMY_PLATNOSCI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTKONTRAHENCI KONTRAHENCI
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTWALUTY WALUTY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTKURSY_WALUT KURSY_WALUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTNOTOWANIA_WALUT NOTOWANIA_WALUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTWYDZIALY WYDZIALY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTTYPY_WYPLAT TYPY_WYPLAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTREJESTRY_SPRZEDAZY_VAT REJESTRY_SPRZEDAZY_VAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTREJESTRY_ZAKUPU_VAT REJESTRY_ZAKUPU_VAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ROOTROZLICZENIA ROZLICZENIA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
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
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.wERSJAField;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public object BAZA_ZRD_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string BAZA_DOC_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement("ATRYBUT")]
        public ROOTATRYBUTYATRYBUT[] ATRYBUT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}

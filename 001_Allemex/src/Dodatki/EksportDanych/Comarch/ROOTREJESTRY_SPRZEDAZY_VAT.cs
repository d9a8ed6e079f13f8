using System.Xml.Serialization;

namespace Allemex.Dodatki.EksportDanych.Comarch
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_SPRZEDAZY_VAT
    {

        private decimal wERSJAField;

        private object bAZA_ZRD_IDField;

        private string bAZA_DOC_IDField;

        private ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VAT[] rEJESTR_SPRZEDAZY_VATField;

        /// <remarks/>
        public decimal WERSJA
        {
            get
            {
                return this.wERSJAField;
            }
            set
            {
                this.wERSJAField = value;
            }
        }

        /// <remarks/>
        public object BAZA_ZRD_ID
        {
            get
            {
                return this.bAZA_ZRD_IDField;
            }
            set
            {
                this.bAZA_ZRD_IDField = value;
            }
        }

        /// <remarks/>
        public string BAZA_DOC_ID
        {
            get
            {
                return this.bAZA_DOC_IDField;
            }
            set
            {
                this.bAZA_DOC_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("REJESTR_SPRZEDAZY_VAT")]
        public ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VAT[] REJESTR_SPRZEDAZY_VAT
        {
            get
            {
                return this.rEJESTR_SPRZEDAZY_VATField;
            }
            set
            {
                this.rEJESTR_SPRZEDAZY_VATField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VAT
    {

        private string iD_ZRODLAField;

        private string mODULField;

        private string tYPField;

        private string rEJESTRField;

        private string dATA_WYSTAWIENIAField;

        private string dATA_SPRZEDAZYField;

        private string tERMINField;

        private string nUMERField;

        private string kOREKTAField;

        private string kOREKTA_NUMERField;

        private string mETODA_KASOWAField;

        private string fISKALNAField;

        private string dETALICZNAField;

        private string wEWNETRZNAField;

        private string eKSPORTField;

        private string fINALNYField;

        private string pODATNIK_CZYNNYField;

        private string iDENTYFIKATOR_KSIEGOWYField;

        private string tYP_PODMIOTUField;

        private string pODMIOTField;

        private string pODMIOT_IDField;

        private string pODMIOT_NIPField;

        private CDATA nAZWA1Field;

        private CDATA nAZWA2Field;

        private CDATA nAZWA3Field;

        private string nIP_KRAJField;

        private string nIPField;

        private string kRAJField;

        private string wOJEWODZTWOField;

        private string pOWIATField;

        private string gMINAField;

        private string uLICAField;

        private string nR_DOMUField;

        private string nR_LOKALUField;

        private string mIASTOField;

        private string kOD_POCZTOWYField;

        private string pOCZTAField;

        private string dODATKOWEField;

        private string tYP_PLATNIKAField;

        private string pLATNIKField;

        private string pLATNIK_IDField;

        private string pLATNIK_NIPField;

        private string pESELField;

        private string rOLNIKField;

        private string oPISField;

        private CDATA wALUTAField;

        private string fORMA_PLATNOSCIField;

        private string fORMA_PLATNOSCI_IDField;

        private string dEKLARACJA_VAT7Field;

        private string dEKLARACJA_VATUEField;

        private string dEKLARACJA_VAT27Field;

        private string kURS_WALUTYField;

        private decimal nOTOWANIE_WALUTY_ILEField;

        private decimal nOTOWANIE_WALUTY_ZA_ILEField;

        private string dATA_KURSUField;

        private string kURS_DO_KSIEGOWANIAField;

        private string kURS_WALUTY_2Field;

        private byte nOTOWANIE_WALUTY_ILE_2Field;

        private byte nOTOWANIE_WALUTY_ZA_ILE_2Field;

        private string dATA_KURSU_2Field;

        private string pLATNOSC_VAT_W_PLNField;

        private byte aKCYZA_NA_WEGIELField;

        private string fA_Z_PAField;

        private string vAN_FA_Z_PAField;

        private byte vAN_RODZAJField;

        private ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPOZYCJA[] pOZYCJEField;

        private ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCI pLATNOSCIField;

        private object aTRYBUTYField;

        /// <remarks/>
        public string ID_ZRODLA
        {
            get
            {
                return this.iD_ZRODLAField;
            }
            set
            {
                this.iD_ZRODLAField = value;
            }
        }

        /// <remarks/>
        public string MODUL
        {
            get
            {
                return this.mODULField;
            }
            set
            {
                this.mODULField = value;
            }
        }

        /// <remarks/>
        public string TYP
        {
            get
            {
                return this.tYPField;
            }
            set
            {
                this.tYPField = value;
            }
        }

        /// <remarks/>
        public string REJESTR
        {
            get
            {
                return this.rEJESTRField;
            }
            set
            {
                this.rEJESTRField = value;
            }
        }

        /// <remarks/>
        public string DATA_WYSTAWIENIA
        {
            get
            {
                return this.dATA_WYSTAWIENIAField;
            }
            set
            {
                this.dATA_WYSTAWIENIAField = value;
            }
        }

        /// <remarks/>
        public string DATA_SPRZEDAZY
        {
            get
            {
                return this.dATA_SPRZEDAZYField;
            }
            set
            {
                this.dATA_SPRZEDAZYField = value;
            }
        }

        /// <remarks/>
        public string TERMIN
        {
            get
            {
                return this.tERMINField;
            }
            set
            {
                this.tERMINField = value;
            }
        }

        /// <remarks/>
        public string NUMER
        {
            get
            {
                return this.nUMERField;
            }
            set
            {
                this.nUMERField = value;
            }
        }

        /// <remarks/>
        public string KOREKTA
        {
            get
            {
                return this.kOREKTAField;
            }
            set
            {
                this.kOREKTAField = value;
            }
        }

        /// <remarks/>
        public string KOREKTA_NUMER
        {
            get
            {
                return this.kOREKTA_NUMERField;
            }
            set
            {
                this.kOREKTA_NUMERField = value;
            }
        }

        /// <remarks/>
        public string METODA_KASOWA
        {
            get
            {
                return this.mETODA_KASOWAField;
            }
            set
            {
                this.mETODA_KASOWAField = value;
            }
        }

        /// <remarks/>
        public string FISKALNA
        {
            get
            {
                return this.fISKALNAField;
            }
            set
            {
                this.fISKALNAField = value;
            }
        }

        /// <remarks/>
        public string DETALICZNA
        {
            get
            {
                return this.dETALICZNAField;
            }
            set
            {
                this.dETALICZNAField = value;
            }
        }

        /// <remarks/>
        public string WEWNETRZNA
        {
            get
            {
                return this.wEWNETRZNAField;
            }
            set
            {
                this.wEWNETRZNAField = value;
            }
        }

        /// <remarks/>
        public string EKSPORT
        {
            get
            {
                return this.eKSPORTField;
            }
            set
            {
                this.eKSPORTField = value;
            }
        }

        /// <remarks/>
        public string FINALNY
        {
            get
            {
                return this.fINALNYField;
            }
            set
            {
                this.fINALNYField = value;
            }
        }

        /// <remarks/>
        public string PODATNIK_CZYNNY
        {
            get
            {
                return this.pODATNIK_CZYNNYField;
            }
            set
            {
                this.pODATNIK_CZYNNYField = value;
            }
        }

        /// <remarks/>
        public string IDENTYFIKATOR_KSIEGOWY
        {
            get
            {
                return this.iDENTYFIKATOR_KSIEGOWYField;
            }
            set
            {
                this.iDENTYFIKATOR_KSIEGOWYField = value;
            }
        }

        /// <remarks/>
        public string TYP_PODMIOTU
        {
            get
            {
                return this.tYP_PODMIOTUField;
            }
            set
            {
                this.tYP_PODMIOTUField = value;
            }
        }

        /// <remarks/>
        public string PODMIOT
        {
            get
            {
                return this.pODMIOTField;
            }
            set
            {
                this.pODMIOTField = value;
            }
        }

        /// <remarks/>
        public string PODMIOT_ID
        {
            get
            {
                return this.pODMIOT_IDField;
            }
            set
            {
                this.pODMIOT_IDField = value;
            }
        }

        /// <remarks/>
        public string PODMIOT_NIP
        {
            get
            {
                return this.pODMIOT_NIPField;
            }
            set
            {
                this.pODMIOT_NIPField = value;
            }
        }

        /// <remarks/>
        public CDATA NAZWA1
        {
            get
            {
                return this.nAZWA1Field;
            }
            set
            {
                this.nAZWA1Field = value;
            }
        }

        /// <remarks/>
        public CDATA NAZWA2
        {
            get
            {
                return this.nAZWA2Field;
            }
            set
            {
                this.nAZWA2Field = value;
            }
        }

        /// <remarks/>
        public CDATA NAZWA3
        {
            get
            {
                return this.nAZWA3Field;
            }
            set
            {
                this.nAZWA3Field = value;
            }
        }

        /// <remarks/>
        public string NIP_KRAJ
        {
            get
            {
                return this.nIP_KRAJField;
            }
            set
            {
                this.nIP_KRAJField = value;
            }
        }

        /// <remarks/>
        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        /// <remarks/>
        public string KRAJ
        {
            get
            {
                return this.kRAJField;
            }
            set
            {
                this.kRAJField = value;
            }
        }

        /// <remarks/>
        public string WOJEWODZTWO
        {
            get
            {
                return this.wOJEWODZTWOField;
            }
            set
            {
                this.wOJEWODZTWOField = value;
            }
        }

        /// <remarks/>
        public string POWIAT
        {
            get
            {
                return this.pOWIATField;
            }
            set
            {
                this.pOWIATField = value;
            }
        }

        /// <remarks/>
        public string GMINA
        {
            get
            {
                return this.gMINAField;
            }
            set
            {
                this.gMINAField = value;
            }
        }

        /// <remarks/>
        public string ULICA
        {
            get
            {
                return this.uLICAField;
            }
            set
            {
                this.uLICAField = value;
            }
        }

        /// <remarks/>
        public string NR_DOMU
        {
            get
            {
                return this.nR_DOMUField;
            }
            set
            {
                this.nR_DOMUField = value;
            }
        }

        /// <remarks/>
        public string NR_LOKALU
        {
            get
            {
                return this.nR_LOKALUField;
            }
            set
            {
                this.nR_LOKALUField = value;
            }
        }

        /// <remarks/>
        public string MIASTO
        {
            get
            {
                return this.mIASTOField;
            }
            set
            {
                this.mIASTOField = value;
            }
        }

        /// <remarks/>
        public string KOD_POCZTOWY
        {
            get
            {
                return this.kOD_POCZTOWYField;
            }
            set
            {
                this.kOD_POCZTOWYField = value;
            }
        }

        /// <remarks/>
        public string POCZTA
        {
            get
            {
                return this.pOCZTAField;
            }
            set
            {
                this.pOCZTAField = value;
            }
        }

        /// <remarks/>
        public string DODATKOWE
        {
            get
            {
                return this.dODATKOWEField;
            }
            set
            {
                this.dODATKOWEField = value;
            }
        }

        /// <remarks/>
        public string TYP_PLATNIKA
        {
            get
            {
                return this.tYP_PLATNIKAField;
            }
            set
            {
                this.tYP_PLATNIKAField = value;
            }
        }

        /// <remarks/>
        public string PLATNIK
        {
            get
            {
                return this.pLATNIKField;
            }
            set
            {
                this.pLATNIKField = value;
            }
        }

        /// <remarks/>
        public string PLATNIK_ID
        {
            get
            {
                return this.pLATNIK_IDField;
            }
            set
            {
                this.pLATNIK_IDField = value;
            }
        }

        /// <remarks/>
        public string PLATNIK_NIP
        {
            get
            {
                return this.pLATNIK_NIPField;
            }
            set
            {
                this.pLATNIK_NIPField = value;
            }
        }

        /// <remarks/>
        public string PESEL
        {
            get
            {
                return this.pESELField;
            }
            set
            {
                this.pESELField = value;
            }
        }

        /// <remarks/>
        public string ROLNIK
        {
            get
            {
                return this.rOLNIKField;
            }
            set
            {
                this.rOLNIKField = value;
            }
        }

        /// <remarks/>
        public string OPIS
        {
            get
            {
                return this.oPISField;
            }
            set
            {
                this.oPISField = value;
            }
        }

        /// <remarks/>
        public string FORMA_PLATNOSCI
        {
            get
            {
                return this.fORMA_PLATNOSCIField;
            }
            set
            {
                this.fORMA_PLATNOSCIField = value;
            }
        }

        /// <remarks/>
        public string FORMA_PLATNOSCI_ID
        {
            get
            {
                return this.fORMA_PLATNOSCI_IDField;
            }
            set
            {
                this.fORMA_PLATNOSCI_IDField = value;
            }
        }

        /// <remarks/>
        public string DEKLARACJA_VAT7
        {
            get
            {
                return this.dEKLARACJA_VAT7Field;
            }
            set
            {
                this.dEKLARACJA_VAT7Field = value;
            }
        }

        /// <remarks/>
        public string DEKLARACJA_VATUE
        {
            get
            {
                return this.dEKLARACJA_VATUEField;
            }
            set
            {
                this.dEKLARACJA_VATUEField = value;
            }
        }

        /// <remarks/>
        public string DEKLARACJA_VAT27
        {
            get
            {
                return this.dEKLARACJA_VAT27Field;
            }
            set
            {
                this.dEKLARACJA_VAT27Field = value;
            }
        }

        /// <remarks/>
        public string KURS_WALUTY
        {
            get
            {
                return this.kURS_WALUTYField;
            }
            set
            {
                this.kURS_WALUTYField = value;
            }
        }

        /// <remarks/>
        public decimal NOTOWANIE_WALUTY_ILE
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ILEField;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ILEField = value;
            }
        }

        /// <remarks/>
        public decimal NOTOWANIE_WALUTY_ZA_ILE
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ZA_ILEField;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ZA_ILEField = value;
            }
        }

        /// <remarks/>
        public string DATA_KURSU
        {
            get
            {
                return this.dATA_KURSUField;
            }
            set
            {
                this.dATA_KURSUField = value;
            }
        }

        /// <remarks/>
        public string KURS_DO_KSIEGOWANIA
        {
            get
            {
                return this.kURS_DO_KSIEGOWANIAField;
            }
            set
            {
                this.kURS_DO_KSIEGOWANIAField = value;
            }
        }

        /// <remarks/>
        public string KURS_WALUTY_2
        {
            get
            {
                return this.kURS_WALUTY_2Field;
            }
            set
            {
                this.kURS_WALUTY_2Field = value;
            }
        }

        /// <remarks/>
        public byte NOTOWANIE_WALUTY_ILE_2
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ILE_2Field;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ILE_2Field = value;
            }
        }

        /// <remarks/>
        public byte NOTOWANIE_WALUTY_ZA_ILE_2
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ZA_ILE_2Field;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ZA_ILE_2Field = value;
            }
        }

        /// <remarks/>
        public string DATA_KURSU_2
        {
            get
            {
                return this.dATA_KURSU_2Field;
            }
            set
            {
                this.dATA_KURSU_2Field = value;
            }
        }

        /// <remarks/>
        public string PLATNOSC_VAT_W_PLN
        {
            get
            {
                return this.pLATNOSC_VAT_W_PLNField;
            }
            set
            {
                this.pLATNOSC_VAT_W_PLNField = value;
            }
        }

        /// <remarks/>
        public byte AKCYZA_NA_WEGIEL
        {
            get
            {
                return this.aKCYZA_NA_WEGIELField;
            }
            set
            {
                this.aKCYZA_NA_WEGIELField = value;
            }
        }

        /// <remarks/>
        public string FA_Z_PA
        {
            get
            {
                return this.fA_Z_PAField;
            }
            set
            {
                this.fA_Z_PAField = value;
            }
        }

        /// <remarks/>
        public string VAN_FA_Z_PA
        {
            get
            {
                return this.vAN_FA_Z_PAField;
            }
            set
            {
                this.vAN_FA_Z_PAField = value;
            }
        }

        /// <remarks/>
        public byte VAN_RODZAJ
        {
            get
            {
                return this.vAN_RODZAJField;
            }
            set
            {
                this.vAN_RODZAJField = value;
            }
        }

        /// <remarks/>
        public CDATA WALUTA
        {
            get
            {
                return this.wALUTAField;
            }
            set
            {
                this.wALUTAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("POZYCJA", IsNullable = false)]
        public ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPOZYCJA[] POZYCJE
        {
            get
            {
                return this.pOZYCJEField;
            }
            set
            {
                this.pOZYCJEField = value;
            }
        }

        /// <remarks/>
        public ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCI PLATNOSCI
        {
            get
            {
                return this.pLATNOSCIField;
            }
            set
            {
                this.pLATNOSCIField = value;
            }
        }

        /// <remarks/>
        public object ATRYBUTY
        {
            get
            {
                return this.aTRYBUTYField;
            }
            set
            {
                this.aTRYBUTYField = value;
            }
        }
    }
}

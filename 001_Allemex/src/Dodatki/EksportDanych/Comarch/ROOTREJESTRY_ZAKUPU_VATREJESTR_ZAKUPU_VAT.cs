using System.Xml.Serialization;
using System.Xml;
using Allemex.Dodatki.EksportDanych.Comarch;

#pragma warning disable 1591

namespace Allemex.Dodatki.EksportDanych.Comarch{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VAT {
        
        private string iD_ZRODLAField;
        
        private string mODULField;
        
        private string tYPField;
        
        private string rEJESTRField;
        
        private string dATA_WYSTAWIENIAField;
        
        private string dATA_ZAKUPUField;
        
        private string dATA_WPLYWUField;
        
        private string tERMINField;
        
        private string dATA_DATAOBOWIAZKUPODATKOWEGOField;
        
        private string dATA_DATAPRAWAODLICZENIAField;
        
        private string nUMERField;
        
        private string kOREKTAField;
        
        private string kOREKTA_NUMERField;
        
        private string wEWNETRZNAField;
        
        private string mETODA_KASOWAField;
        
        private string fISKALNAField;
        
        private string dETALICZNAField;
        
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
        
        private string pESELField;
        
        private string tYP_ZALICZKOBIORCYField;
        
        private string zALICZKOBIORCAField;
        
        private string zALICZKOBIORCA_IDField;
        
        private string zALICZKOBIORCA_NIPField;
        
        private string rOLNIKField;
        
        private string tYP_PLATNIKAField;
        
        private string pLATNIKField;
        
        private string pLATNIK_IDField;
        
        private string pLATNIK_NIPField;
        
        private string oPISField;
        
        private string fORMA_PLATNOSCIField;
        
        private string fORMA_PLATNOSCI_IDField;
        
        private string dEKLARACJA_VAT7Field;
        
        private string dEKLARACJA_VATUEField;
        
        private CDATA wALUTAField;
        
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
        
        private string aKCYZA_NA_WEGIEL_KOLUMNA_KPRField;
        
        private string jPK_FAField;
        
        private ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPOZYCJA[] pOZYCJEField;
        
        private object kWOTY_DODATKOWEField;
        
        private ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCI pLATNOSCIField;
        
        private object aTRYBUTYField;
        
        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string MODUL {
            get {
                return this.mODULField;
            }
            set {
                this.mODULField = value;
            }
        }
        
        public string TYP {
            get {
                return this.tYPField;
            }
            set {
                this.tYPField = value;
            }
        }
        
        public string REJESTR {
            get {
                return this.rEJESTRField;
            }
            set {
                this.rEJESTRField = value;
            }
        }
        
        public string DATA_WYSTAWIENIA {
            get {
                return this.dATA_WYSTAWIENIAField;
            }
            set {
                this.dATA_WYSTAWIENIAField = value;
            }
        }
        
        public string DATA_ZAKUPU {
            get {
                return this.dATA_ZAKUPUField;
            }
            set {
                this.dATA_ZAKUPUField = value;
            }
        }
        
        public string DATA_WPLYWU {
            get {
                return this.dATA_WPLYWUField;
            }
            set {
                this.dATA_WPLYWUField = value;
            }
        }
        
        public string TERMIN {
            get {
                return this.tERMINField;
            }
            set {
                this.tERMINField = value;
            }
        }
        
        public string DATA_DATAOBOWIAZKUPODATKOWEGO {
            get {
                return this.dATA_DATAOBOWIAZKUPODATKOWEGOField;
            }
            set {
                this.dATA_DATAOBOWIAZKUPODATKOWEGOField = value;
            }
        }
        
        public string DATA_DATAPRAWAODLICZENIA {
            get {
                return this.dATA_DATAPRAWAODLICZENIAField;
            }
            set {
                this.dATA_DATAPRAWAODLICZENIAField = value;
            }
        }
        
        public string NUMER {
            get {
                return this.nUMERField;
            }
            set {
                this.nUMERField = value;
            }
        }
        
        public string KOREKTA {
            get {
                return this.kOREKTAField;
            }
            set {
                this.kOREKTAField = value;
            }
        }
        
        public string KOREKTA_NUMER {
            get {
                return this.kOREKTA_NUMERField;
            }
            set {
                this.kOREKTA_NUMERField = value;
            }
        }
        
        public string WEWNETRZNA {
            get {
                return this.wEWNETRZNAField;
            }
            set {
                this.wEWNETRZNAField = value;
            }
        }
        
        public string METODA_KASOWA {
            get {
                return this.mETODA_KASOWAField;
            }
            set {
                this.mETODA_KASOWAField = value;
            }
        }
        
        public string FISKALNA {
            get {
                return this.fISKALNAField;
            }
            set {
                this.fISKALNAField = value;
            }
        }
        
        public string DETALICZNA {
            get {
                return this.dETALICZNAField;
            }
            set {
                this.dETALICZNAField = value;
            }
        }
        
        public string EKSPORT {
            get {
                return this.eKSPORTField;
            }
            set {
                this.eKSPORTField = value;
            }
        }
        
        public string FINALNY {
            get {
                return this.fINALNYField;
            }
            set {
                this.fINALNYField = value;
            }
        }
        
        public string PODATNIK_CZYNNY {
            get {
                return this.pODATNIK_CZYNNYField;
            }
            set {
                this.pODATNIK_CZYNNYField = value;
            }
        }
        
        public string IDENTYFIKATOR_KSIEGOWY {
            get {
                return this.iDENTYFIKATOR_KSIEGOWYField;
            }
            set {
                this.iDENTYFIKATOR_KSIEGOWYField = value;
            }
        }
        
        public string TYP_PODMIOTU {
            get {
                return this.tYP_PODMIOTUField;
            }
            set {
                this.tYP_PODMIOTUField = value;
            }
        }
        
        public string PODMIOT {
            get {
                return this.pODMIOTField;
            }
            set {
                this.pODMIOTField = value;
            }
        }
        
        public string PODMIOT_ID {
            get {
                return this.pODMIOT_IDField;
            }
            set {
                this.pODMIOT_IDField = value;
            }
        }
        
        public string PODMIOT_NIP {
            get {
                return this.pODMIOT_NIPField;
            }
            set {
                this.pODMIOT_NIPField = value;
            }
        }
        
        public CDATA NAZWA1 {
            get {
                return this.nAZWA1Field;
            }
            set {
                this.nAZWA1Field = value;
            }
        }
        
        public CDATA NAZWA2 {
            get {
                return this.nAZWA2Field;
            }
            set {
                this.nAZWA2Field = value;
            }
        }
        
        public CDATA NAZWA3 {
            get {
                return this.nAZWA3Field;
            }
            set {
                this.nAZWA3Field = value;
            }
        }
        
        public string NIP_KRAJ {
            get {
                return this.nIP_KRAJField;
            }
            set {
                this.nIP_KRAJField = value;
            }
        }
        
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        public string KRAJ {
            get {
                return this.kRAJField;
            }
            set {
                this.kRAJField = value;
            }
        }
        
        public string WOJEWODZTWO {
            get {
                return this.wOJEWODZTWOField;
            }
            set {
                this.wOJEWODZTWOField = value;
            }
        }
        
        public string POWIAT {
            get {
                return this.pOWIATField;
            }
            set {
                this.pOWIATField = value;
            }
        }
        
        public string GMINA {
            get {
                return this.gMINAField;
            }
            set {
                this.gMINAField = value;
            }
        }
        
        public string ULICA {
            get {
                return this.uLICAField;
            }
            set {
                this.uLICAField = value;
            }
        }
        
        public string NR_DOMU {
            get {
                return this.nR_DOMUField;
            }
            set {
                this.nR_DOMUField = value;
            }
        }
        
        public string NR_LOKALU {
            get {
                return this.nR_LOKALUField;
            }
            set {
                this.nR_LOKALUField = value;
            }
        }
        
        public string MIASTO {
            get {
                return this.mIASTOField;
            }
            set {
                this.mIASTOField = value;
            }
        }
        
        public string KOD_POCZTOWY {
            get {
                return this.kOD_POCZTOWYField;
            }
            set {
                this.kOD_POCZTOWYField = value;
            }
        }
        
        public string POCZTA {
            get {
                return this.pOCZTAField;
            }
            set {
                this.pOCZTAField = value;
            }
        }
        
        public string DODATKOWE {
            get {
                return this.dODATKOWEField;
            }
            set {
                this.dODATKOWEField = value;
            }
        }
        
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
            }
        }
        
        public string TYP_ZALICZKOBIORCY {
            get {
                return this.tYP_ZALICZKOBIORCYField;
            }
            set {
                this.tYP_ZALICZKOBIORCYField = value;
            }
        }
        
        public string ZALICZKOBIORCA {
            get {
                return this.zALICZKOBIORCAField;
            }
            set {
                this.zALICZKOBIORCAField = value;
            }
        }
        
        public string ZALICZKOBIORCA_ID {
            get {
                return this.zALICZKOBIORCA_IDField;
            }
            set {
                this.zALICZKOBIORCA_IDField = value;
            }
        }
        
        public string ZALICZKOBIORCA_NIP {
            get {
                return this.zALICZKOBIORCA_NIPField;
            }
            set {
                this.zALICZKOBIORCA_NIPField = value;
            }
        }
        
        public string ROLNIK {
            get {
                return this.rOLNIKField;
            }
            set {
                this.rOLNIKField = value;
            }
        }
        
        public string TYP_PLATNIKA {
            get {
                return this.tYP_PLATNIKAField;
            }
            set {
                this.tYP_PLATNIKAField = value;
            }
        }
        
        public string PLATNIK {
            get {
                return this.pLATNIKField;
            }
            set {
                this.pLATNIKField = value;
            }
        }
        
        public string PLATNIK_ID {
            get {
                return this.pLATNIK_IDField;
            }
            set {
                this.pLATNIK_IDField = value;
            }
        }
        
        public string PLATNIK_NIP {
            get {
                return this.pLATNIK_NIPField;
            }
            set {
                this.pLATNIK_NIPField = value;
            }
        }
        
        public string OPIS {
            get {
                return this.oPISField;
            }
            set {
                this.oPISField = value;
            }
        }
        
        public string FORMA_PLATNOSCI {
            get {
                return this.fORMA_PLATNOSCIField;
            }
            set {
                this.fORMA_PLATNOSCIField = value;
            }
        }
        
        public string FORMA_PLATNOSCI_ID {
            get {
                return this.fORMA_PLATNOSCI_IDField;
            }
            set {
                this.fORMA_PLATNOSCI_IDField = value;
            }
        }
        
        public string DEKLARACJA_VAT7 {
            get {
                return this.dEKLARACJA_VAT7Field;
            }
            set {
                this.dEKLARACJA_VAT7Field = value;
            }
        }
        
        public string DEKLARACJA_VATUE {
            get {
                return this.dEKLARACJA_VATUEField;
            }
            set {
                this.dEKLARACJA_VATUEField = value;
            }
        }
        
        public CDATA WALUTA {
            get {
                return this.wALUTAField;
            }
            set {
                this.wALUTAField = value;
            }
        }
        
        public string KURS_WALUTY {
            get {
                return this.kURS_WALUTYField;
            }
            set {
                this.kURS_WALUTYField = value;
            }
        }
        
        public decimal NOTOWANIE_WALUTY_ILE {
            get {
                return this.nOTOWANIE_WALUTY_ILEField;
            }
            set {
                this.nOTOWANIE_WALUTY_ILEField = value;
            }
        }
        
        public decimal NOTOWANIE_WALUTY_ZA_ILE {
            get {
                return this.nOTOWANIE_WALUTY_ZA_ILEField;
            }
            set {
                this.nOTOWANIE_WALUTY_ZA_ILEField = value;
            }
        }
        
        public string DATA_KURSU {
            get {
                return this.dATA_KURSUField;
            }
            set {
                this.dATA_KURSUField = value;
            }
        }
        
        public string KURS_DO_KSIEGOWANIA {
            get {
                return this.kURS_DO_KSIEGOWANIAField;
            }
            set {
                this.kURS_DO_KSIEGOWANIAField = value;
            }
        }
        
        public string KURS_WALUTY_2 {
            get {
                return this.kURS_WALUTY_2Field;
            }
            set {
                this.kURS_WALUTY_2Field = value;
            }
        }
        
        public byte NOTOWANIE_WALUTY_ILE_2 {
            get {
                return this.nOTOWANIE_WALUTY_ILE_2Field;
            }
            set {
                this.nOTOWANIE_WALUTY_ILE_2Field = value;
            }
        }
        
        public byte NOTOWANIE_WALUTY_ZA_ILE_2 {
            get {
                return this.nOTOWANIE_WALUTY_ZA_ILE_2Field;
            }
            set {
                this.nOTOWANIE_WALUTY_ZA_ILE_2Field = value;
            }
        }
        
        public string DATA_KURSU_2 {
            get {
                return this.dATA_KURSU_2Field;
            }
            set {
                this.dATA_KURSU_2Field = value;
            }
        }
        
        public string PLATNOSC_VAT_W_PLN {
            get {
                return this.pLATNOSC_VAT_W_PLNField;
            }
            set {
                this.pLATNOSC_VAT_W_PLNField = value;
            }
        }
        
        public byte AKCYZA_NA_WEGIEL {
            get {
                return this.aKCYZA_NA_WEGIELField;
            }
            set {
                this.aKCYZA_NA_WEGIELField = value;
            }
        }
        
        public string AKCYZA_NA_WEGIEL_KOLUMNA_KPR {
            get {
                return this.aKCYZA_NA_WEGIEL_KOLUMNA_KPRField;
            }
            set {
                this.aKCYZA_NA_WEGIEL_KOLUMNA_KPRField = value;
            }
        }
        
        public string JPK_FA {
            get {
                return this.jPK_FAField;
            }
            set {
                this.jPK_FAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("POZYCJA", IsNullable=false)]
        public ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPOZYCJA[] POZYCJE {
            get {
                return this.pOZYCJEField;
            }
            set {
                this.pOZYCJEField = value;
            }
        }
        
        public object KWOTY_DODATKOWE {
            get {
                return this.kWOTY_DODATKOWEField;
            }
            set {
                this.kWOTY_DODATKOWEField = value;
            }
        }
        
        public ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCI PLATNOSCI {
            get {
                return this.pLATNOSCIField;
            }
            set {
                this.pLATNOSCIField = value;
            }
        }
        
        public object ATRYBUTY {
            get {
                return this.aTRYBUTYField;
            }
            set {
                this.aTRYBUTYField = value;
            }
        }
    }

    }

#pragma warning restore 1591

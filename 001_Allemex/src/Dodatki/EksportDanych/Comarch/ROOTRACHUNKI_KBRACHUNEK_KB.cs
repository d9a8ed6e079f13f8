namespace Allemex.Dodatki.EksportDanych.Comarch {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTRACHUNKI_KBRACHUNEK_KB {
        
        private string iD_ZRODLAField;
        
        private string sYMBOLField;
        
        private string aKRONIMField;
        
        private string nAZWAField;
        
        private string tYPField;
        
        private string wALUTAField;
        
        private byte kURSLField;
        
        private byte kURSMField;
        
        private byte sALDOBOSYSField;
        
        private string kURSSPRZEDAZYField;
        
        private string kURSZAKUPUField;
        
        private string kURS_WALUTYField;
        
        private string bANK_NRField;
        
        private string bANK_IDField;
        
        private string nR_RACHUNKUField;
        
        private string iBANField;
        
        private string oKRESField;
        
        private byte sALDO_BOField;
        
        private byte lIMIT_KREDYTUField;
        
        private byte oPROCENTOWANIE_RACHUNKUField;
        
        private byte oPROCENTOWANIE_KREDYTUField;
        
        private byte oPROCENTOWANIE_KARNEField;
        
        private byte kARA_ZA_DEBETField;
        
        private string sYMBOL_DOKUMENTUField;
        
        private string sYMBOL_DOKUMENTU_IDField;
        
        private string nUMERY_OBCEField;
        
        private string kONTOField;
        
        private string nIEAKTYWNYField;

        private string pRZELEWY_SEPAField;

        private string rACHUNEK_VAT_SPLIT_PAYMENTField;

        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string SYMBOL {
            get {
                return this.sYMBOLField;
            }
            set {
                this.sYMBOLField = value;
            }
        }
        
        public string AKRONIM {
            get {
                return this.aKRONIMField;
            }
            set {
                this.aKRONIMField = value;
            }
        }
        
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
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
        
        public string WALUTA {
            get {
                return this.wALUTAField;
            }
            set {
                this.wALUTAField = value;
            }
        }
        
        public byte KURSL {
            get {
                return this.kURSLField;
            }
            set {
                this.kURSLField = value;
            }
        }
        
        public byte KURSM {
            get {
                return this.kURSMField;
            }
            set {
                this.kURSMField = value;
            }
        }
        
        public byte SALDOBOSYS {
            get {
                return this.sALDOBOSYSField;
            }
            set {
                this.sALDOBOSYSField = value;
            }
        }
        
        public string KURSSPRZEDAZY {
            get {
                return this.kURSSPRZEDAZYField;
            }
            set {
                this.kURSSPRZEDAZYField = value;
            }
        }
        
        public string KURSZAKUPU {
            get {
                return this.kURSZAKUPUField;
            }
            set {
                this.kURSZAKUPUField = value;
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
        
        public string BANK_NR {
            get {
                return this.bANK_NRField;
            }
            set {
                this.bANK_NRField = value;
            }
        }
        
        public string BANK_ID {
            get {
                return this.bANK_IDField;
            }
            set {
                this.bANK_IDField = value;
            }
        }
        
        public string NR_RACHUNKU {
            get {
                return this.nR_RACHUNKUField;
            }
            set {
                this.nR_RACHUNKUField = value;
            }
        }
        
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        public string OKRES {
            get {
                return this.oKRESField;
            }
            set {
                this.oKRESField = value;
            }
        }
        
        public byte SALDO_BO {
            get {
                return this.sALDO_BOField;
            }
            set {
                this.sALDO_BOField = value;
            }
        }
        
        public byte LIMIT_KREDYTU {
            get {
                return this.lIMIT_KREDYTUField;
            }
            set {
                this.lIMIT_KREDYTUField = value;
            }
        }
        
        public byte OPROCENTOWANIE_RACHUNKU {
            get {
                return this.oPROCENTOWANIE_RACHUNKUField;
            }
            set {
                this.oPROCENTOWANIE_RACHUNKUField = value;
            }
        }
        
        public byte OPROCENTOWANIE_KREDYTU {
            get {
                return this.oPROCENTOWANIE_KREDYTUField;
            }
            set {
                this.oPROCENTOWANIE_KREDYTUField = value;
            }
        }
        
        public byte OPROCENTOWANIE_KARNE {
            get {
                return this.oPROCENTOWANIE_KARNEField;
            }
            set {
                this.oPROCENTOWANIE_KARNEField = value;
            }
        }
        
        public byte KARA_ZA_DEBET {
            get {
                return this.kARA_ZA_DEBETField;
            }
            set {
                this.kARA_ZA_DEBETField = value;
            }
        }
        
        public string SYMBOL_DOKUMENTU {
            get {
                return this.sYMBOL_DOKUMENTUField;
            }
            set {
                this.sYMBOL_DOKUMENTUField = value;
            }
        }
        
        public string SYMBOL_DOKUMENTU_ID {
            get {
                return this.sYMBOL_DOKUMENTU_IDField;
            }
            set {
                this.sYMBOL_DOKUMENTU_IDField = value;
            }
        }
        
        public string NUMERY_OBCE {
            get {
                return this.nUMERY_OBCEField;
            }
            set {
                this.nUMERY_OBCEField = value;
            }
        }
        
        public string KONTO {
            get {
                return this.kONTOField;
            }
            set {
                this.kONTOField = value;
            }
        }
        
        public string NIEAKTYWNY {
            get {
                return this.nIEAKTYWNYField;
            }
            set {
                this.nIEAKTYWNYField = value;
            }
        }

        public string PRZELEWY_SEPA {
            get {
                return this.pRZELEWY_SEPAField;
            }
            set {
                this.pRZELEWY_SEPAField = value;
            }
        }

        public string RACHUNEK_VAT_SPLIT_PAYMENT {
            get {
                return this.rACHUNEK_VAT_SPLIT_PAYMENTField;
            }
            set {
                this.rACHUNEK_VAT_SPLIT_PAYMENTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTFORMY_PLATNOSCI {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTFORMY_PLATNOSCIFORMA_PLATNOSCI[] fORMA_PLATNOSCIField;
        
        public decimal WERSJA {
            get {
                return this.wERSJAField;
            }
            set {
                this.wERSJAField = value;
            }
        }
        
        public object BAZA_ZRD_ID {
            get {
                return this.bAZA_ZRD_IDField;
            }
            set {
                this.bAZA_ZRD_IDField = value;
            }
        }
        
        public string BAZA_DOC_ID {
            get {
                return this.bAZA_DOC_IDField;
            }
            set {
                this.bAZA_DOC_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FORMA_PLATNOSCI")]
        public ROOTFORMY_PLATNOSCIFORMA_PLATNOSCI[] FORMA_PLATNOSCI {
            get {
                return this.fORMA_PLATNOSCIField;
            }
            set {
                this.fORMA_PLATNOSCIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTFORMY_PLATNOSCIFORMA_PLATNOSCI {
        
        private string iD_ZRODLAField;
        
        private string nAZWAField;
        
        private string tYPField;
        
        private string rACHUNEKField;
        
        private string rACHUNEK_IDField;
        
        private byte tERMINField;
        
        private object rACHUNKI_WALUTOWEField;
        
        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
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
        
        public string RACHUNEK {
            get {
                return this.rACHUNEKField;
            }
            set {
                this.rACHUNEKField = value;
            }
        }
        
        public string RACHUNEK_ID {
            get {
                return this.rACHUNEK_IDField;
            }
            set {
                this.rACHUNEK_IDField = value;
            }
        }
        
        public byte TERMIN {
            get {
                return this.tERMINField;
            }
            set {
                this.tERMINField = value;
            }
        }
        
        public object RACHUNKI_WALUTOWE {
            get {
                return this.rACHUNKI_WALUTOWEField;
            }
            set {
                this.rACHUNKI_WALUTOWEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCI {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTKONTRAHENCIKONTRAHENT[] kONTRAHENTField;
        
        public decimal WERSJA {
            get {
                return this.wERSJAField;
            }
            set {
                this.wERSJAField = value;
            }
        }
        
        public object BAZA_ZRD_ID {
            get {
                return this.bAZA_ZRD_IDField;
            }
            set {
                this.bAZA_ZRD_IDField = value;
            }
        }
        
        public string BAZA_DOC_ID {
            get {
                return this.bAZA_DOC_IDField;
            }
            set {
                this.bAZA_DOC_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KONTRAHENT")]
        public ROOTKONTRAHENCIKONTRAHENT[] KONTRAHENT {
            get {
                return this.kONTRAHENTField;
            }
            set {
                this.kONTRAHENTField = value;
            }
        }
    }
}

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Allemex.Dodatki.EksportDanych.Comarch
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTADRESYADRES {
        
        private string sTATUSField;
        
        private string eANField;
        
        private string gLNField;
        
        private string nAZWA1Field;
        
        private string nAZWA2Field;
        
        private string nAZWA3Field;
        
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
        
        private string nIP_KRAJField;
        
        private string nIPField;
        
        private string rEGONField;
        
        private string pESELField;
        
        private string tELEFON1Field;
        
        private string tELEFON2Field;
        
        private string fAXField;
        
        private string uRLField;
        
        private string eMAILField;
        
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        public string EAN {
            get {
                return this.eANField;
            }
            set {
                this.eANField = value;
            }
        }
        
        public string GLN {
            get {
                return this.gLNField;
            }
            set {
                this.gLNField = value;
            }
        }
        
        public string NAZWA1 {
            get {
                return this.nAZWA1Field;
            }
            set {
                this.nAZWA1Field = value;
            }
        }
        
        public string NAZWA2 {
            get {
                return this.nAZWA2Field;
            }
            set {
                this.nAZWA2Field = value;
            }
        }
        
        public string NAZWA3 {
            get {
                return this.nAZWA3Field;
            }
            set {
                this.nAZWA3Field = value;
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
        
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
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
        
        public string TELEFON1 {
            get {
                return this.tELEFON1Field;
            }
            set {
                this.tELEFON1Field = value;
            }
        }
        
        public string TELEFON2 {
            get {
                return this.tELEFON2Field;
            }
            set {
                this.tELEFON2Field = value;
            }
        }
        
        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTGRUPY {
        
        private ROOTKONTRAHENCIKONTRAHENTGRUPYGRUPA gRUPAField;
        
        public ROOTKONTRAHENCIKONTRAHENTGRUPYGRUPA GRUPA {
            get {
                return this.gRUPAField;
            }
            set {
                this.gRUPAField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTGRUPYGRUPA {
        
        private string nAZWAField;
        
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTWERYF_STAT {
        
        private string kWSH_DATAField;
        
        private string kWSH_NIPField;
        
        private string kWSH_STATUSField;
        
        public string KWSH_DATA {
            get {
                return this.kWSH_DATAField;
            }
            set {
                this.kWSH_DATAField = value;
            }
        }
        
        public string KWSH_NIP {
            get {
                return this.kWSH_NIPField;
            }
            set {
                this.kWSH_NIPField = value;
            }
        }
        
        public string KWSH_STATUS {
            get {
                return this.kWSH_STATUSField;
            }
            set {
                this.kWSH_STATUSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTATRYBUTY {
        
        private ROOTKONTRAHENCIKONTRAHENTATRYBUTYATRYBUT aTRYBUTField;
        
        public ROOTKONTRAHENCIKONTRAHENTATRYBUTYATRYBUT ATRYBUT {
            get {
                return this.aTRYBUTField;
            }
            set {
                this.aTRYBUTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTKONTRAHENCIKONTRAHENTATRYBUTYATRYBUT {
        
        private string kOD_ATRField;
        
        private string iD_ZRODLA_ATRField;
        
        private string wARTOSCField;
        
        private string kOPIOWACField;
        
        private string cZY_KODField;
        
        private string pRZENOSICField;
        
        private string dRUKOWACField;
        
        private string kOPIOWAC_DO_VATField;
        
        public string KOD_ATR {
            get {
                return this.kOD_ATRField;
            }
            set {
                this.kOD_ATRField = value;
            }
        }
        
        public string ID_ZRODLA_ATR {
            get {
                return this.iD_ZRODLA_ATRField;
            }
            set {
                this.iD_ZRODLA_ATRField = value;
            }
        }
        
        public string WARTOSC {
            get {
                return this.wARTOSCField;
            }
            set {
                this.wARTOSCField = value;
            }
        }
        
        public string KOPIOWAC {
            get {
                return this.kOPIOWACField;
            }
            set {
                this.kOPIOWACField = value;
            }
        }
        
        public string CZY_KOD {
            get {
                return this.cZY_KODField;
            }
            set {
                this.cZY_KODField = value;
            }
        }
        
        public string PRZENOSIC {
            get {
                return this.pRZENOSICField;
            }
            set {
                this.pRZENOSICField = value;
            }
        }
        
        public string DRUKOWAC {
            get {
                return this.dRUKOWACField;
            }
            set {
                this.dRUKOWACField = value;
            }
        }
        
        public string KOPIOWAC_DO_VAT {
            get {
                return this.kOPIOWAC_DO_VATField;
            }
            set {
                this.kOPIOWAC_DO_VATField = value;
            }
        }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
	public class ROOTWALUTY {
    
    private decimal wERSJAField;
    
    private object bAZA_ZRD_IDField;
    
    private string bAZA_DOC_IDField;
    
    private ROOTWALUTYWALUTA[] wALUTAField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("WALUTA")]
    public ROOTWALUTYWALUTA[] WALUTA {
        get {
            return this.wALUTAField;
        }
        set {
            this.wALUTAField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTWALUTYWALUTA {
    
    private string sYMBOLField;
    
    private string nAZWAField;
    
    private string kRAJField;
    
    private string sLOWNIE1Field;
    
    private string sLOWNIE2Field;
    
    private byte nIEAKTUALIZOWANAField;
    
    public string SYMBOL {
        get {
            return this.sYMBOLField;
        }
        set {
            this.sYMBOLField = value;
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
    
    public string KRAJ {
        get {
            return this.kRAJField;
        }
        set {
            this.kRAJField = value;
        }
    }
    
    public string SLOWNIE1 {
        get {
            return this.sLOWNIE1Field;
        }
        set {
            this.sLOWNIE1Field = value;
        }
    }
    
    public string SLOWNIE2 {
        get {
            return this.sLOWNIE2Field;
        }
        set {
            this.sLOWNIE2Field = value;
        }
    }
    
    public byte NIEAKTUALIZOWANA {
        get {
            return this.nIEAKTUALIZOWANAField;
        }
        set {
            this.nIEAKTUALIZOWANAField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTKURSY_WALUT {
    
    private decimal wERSJAField;
    
    private object bAZA_ZRD_IDField;
    
    private string bAZA_DOC_IDField;
    
    private ROOTKURSY_WALUTKURS_WALUTY[] kURS_WALUTYField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("KURS_WALUTY")]
    public ROOTKURSY_WALUTKURS_WALUTY[] KURS_WALUTY {
        get {
            return this.kURS_WALUTYField;
        }
        set {
            this.kURS_WALUTYField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTKURSY_WALUTKURS_WALUTY {
    
    private string sYMBOLField;
    
    private string nAZWAField;
    
    private string uRLField;
    
    public string SYMBOL {
        get {
            return this.sYMBOLField;
        }
        set {
            this.sYMBOLField = value;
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
    
    public string URL {
        get {
            return this.uRLField;
        }
        set {
            this.uRLField = value;
        }
    }
}
}

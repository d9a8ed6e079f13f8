using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Ten kod źródłowy został automatycznie wygenerowany przez xsd, Version=4.6.1055.0.

namespace Allemex.Dodatki.EksportDanych.Comarch {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTNOTOWANIA_WALUT {
    
    private decimal wERSJAField;
    
    private object bAZA_ZRD_IDField;
    
    private string bAZA_DOC_IDField;
    
    private ROOTNOTOWANIA_WALUTNOTOWANIE_WALUTY[] nOTOWANIE_WALUTYField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("NOTOWANIE_WALUTY")]
    public ROOTNOTOWANIA_WALUTNOTOWANIE_WALUTY[] NOTOWANIE_WALUTY {
        get {
            return this.nOTOWANIE_WALUTYField;
        }
        set {
            this.nOTOWANIE_WALUTYField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTNOTOWANIA_WALUTNOTOWANIE_WALUTY {
    
    private string wALUTAField;
    
    private string kURS_WALUTYField;
    
    private string dATAField;
    
    private decimal nOTOWANIE_WALUTY_ILEField;
    
    private byte nOTOWANIE_WALUTY_ZA_ILEField;
    
    public string WALUTA {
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
    
    public string DATA {
        get {
            return this.dATAField;
        }
        set {
            this.dATAField = value;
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
    
    public byte NOTOWANIE_WALUTY_ZA_ILE {
        get {
            return this.nOTOWANIE_WALUTY_ZA_ILEField;
        }
        set {
            this.nOTOWANIE_WALUTY_ZA_ILEField = value;
        }
    }
}
}

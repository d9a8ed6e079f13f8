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
public class ROOTWYDZIALY {
    
    private decimal wERSJAField;
    
    private object bAZA_ZRD_IDField;
    
    private string bAZA_DOC_IDField;
    
    private ROOTWYDZIALYWYDZIAL wYDZIALField;
    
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
    
    public ROOTWYDZIALYWYDZIAL WYDZIAL {
        get {
            return this.wYDZIALField;
        }
        set {
            this.wYDZIALField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
public class ROOTWYDZIALYWYDZIAL {
    
    private string iD_ZRODLAField;
    
    private string kODField;
    
    private string nAZWAField;
    
    private string sYMBOLField;
    
    private byte pOZIOMField;
    
    private string wEZELField;
    
    private byte lISCField;
    
    private byte lASTField;
    
    private string lOKALIZACJA_IDField;
    
    private string lOKALIZACJA_KODField;
    
    private byte aDDMETHODField;
    
    private string kONTOField;
    
    private byte iMP_IDField;
    
    private string nIEAKTYWNYField;
    
    private object wYDZIALYField;
    
    public string ID_ZRODLA {
        get {
            return this.iD_ZRODLAField;
        }
        set {
            this.iD_ZRODLAField = value;
        }
    }
    
    public string KOD {
        get {
            return this.kODField;
        }
        set {
            this.kODField = value;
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
    
    public string SYMBOL {
        get {
            return this.sYMBOLField;
        }
        set {
            this.sYMBOLField = value;
        }
    }
    
    public byte POZIOM {
        get {
            return this.pOZIOMField;
        }
        set {
            this.pOZIOMField = value;
        }
    }
    
    public string WEZEL {
        get {
            return this.wEZELField;
        }
        set {
            this.wEZELField = value;
        }
    }
    
    public byte LISC {
        get {
            return this.lISCField;
        }
        set {
            this.lISCField = value;
        }
    }
    
    public byte LAST {
        get {
            return this.lASTField;
        }
        set {
            this.lASTField = value;
        }
    }
    
    public string LOKALIZACJA_ID {
        get {
            return this.lOKALIZACJA_IDField;
        }
        set {
            this.lOKALIZACJA_IDField = value;
        }
    }
    
    public string LOKALIZACJA_KOD {
        get {
            return this.lOKALIZACJA_KODField;
        }
        set {
            this.lOKALIZACJA_KODField = value;
        }
    }
    
    public byte ADDMETHOD {
        get {
            return this.aDDMETHODField;
        }
        set {
            this.aDDMETHODField = value;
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
    
    public byte IMP_ID {
        get {
            return this.iMP_IDField;
        }
        set {
            this.iMP_IDField = value;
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
    
    public object WYDZIALY {
        get {
            return this.wYDZIALYField;
        }
        set {
            this.wYDZIALYField = value;
        }
    }
}
}

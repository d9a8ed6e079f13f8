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
public class ROOTTYPY_WYPLAT {
    
    private decimal wERSJAField;
    
    private object bAZA_ZRD_IDField;
    
    private string bAZA_DOC_IDField;
    
    private ROOTTYPY_WYPLATTYP_WYPLATY[] tYP_WYPLATYField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("TYP_WYPLATY")]
    public ROOTTYPY_WYPLATTYP_WYPLATY[] TYP_WYPLATY {
        get {
            return this.tYP_WYPLATYField;
        }
        set {
            this.tYP_WYPLATYField = value;
        }
    }
}
}

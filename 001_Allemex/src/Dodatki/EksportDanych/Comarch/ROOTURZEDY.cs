namespace Allemex.Dodatki.EksportDanych.Comarch {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ROOTURZEDY {

        private decimal wERSJAField;

        private object bAZA_ZRD_IDField;

        private string bAZA_DOC_IDField;

        private ROOTURZEDYURZAD[] uRZADField;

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

        [System.Xml.Serialization.XmlElementAttribute("URZAD")]
        public ROOTURZEDYURZAD[] URZAD {
            get {
                return this.uRZADField;
            }
            set {
                this.uRZADField = value;
            }
        }
    }
}

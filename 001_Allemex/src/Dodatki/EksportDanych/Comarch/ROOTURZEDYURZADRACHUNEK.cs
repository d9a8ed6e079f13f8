namespace Allemex.Dodatki.EksportDanych.Comarch {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ROOTURZEDYURZADRACHUNEK {

        private string tYPField;

        private string bANK_NRField;

        private string bANK_IDField;

        private string nR_RACHUNKUField;

        private string iBANField;

        public string TYP {
            get {
                return this.tYPField;
            }
            set {
                this.tYPField = value;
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
    }
}

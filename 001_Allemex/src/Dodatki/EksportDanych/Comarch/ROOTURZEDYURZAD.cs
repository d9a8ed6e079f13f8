namespace Allemex.Dodatki.EksportDanych.Comarch {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ROOTURZEDYURZAD {

        private string iD_ZRODLAField;

        private string aKRONIMField;

        private string tYP_URZEDUField;

        private string nAZWA1Field;

        private string nAZWA2Field;

        private string kRAJField;

        private string wOJEWODZTWOField;

        private string pOWIATField;

        private string gMINAField;

        private string kOD_POCZTOWYField;

        private string pOCZTAField;

        private string mIASTOField;

        private string uLICAField;

        private string nR_DOMUField;

        private string nR_LOKALUField;

        private string dODATKOWEField;

        private string tELEFONField;

        private string fAXField;

        private string uRLField;

        private string nIE_ROZLICZACField;

        private string kODField;

        private string eMAILField;

        private string nIEAKTYWNYField;

        private ROOTURZEDYURZADRACHUNEK[] rACHUNKIField;

        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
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

        public string TYP_URZEDU {
            get {
                return this.tYP_URZEDUField;
            }
            set {
                this.tYP_URZEDUField = value;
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

        public string MIASTO {
            get {
                return this.mIASTOField;
            }
            set {
                this.mIASTOField = value;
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

        public string DODATKOWE {
            get {
                return this.dODATKOWEField;
            }
            set {
                this.dODATKOWEField = value;
            }
        }

        public string TELEFON {
            get {
                return this.tELEFONField;
            }
            set {
                this.tELEFONField = value;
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

        public string NIE_ROZLICZAC {
            get {
                return this.nIE_ROZLICZACField;
            }
            set {
                this.nIE_ROZLICZACField = value;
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

        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("RACHUNEK", IsNullable = false)]
        public ROOTURZEDYURZADRACHUNEK[] RACHUNKI {
            get {
                return this.rACHUNKIField;
            }
            set {
                this.rACHUNKIField = value;
            }
        }
    }
}

namespace Allemex.Odpady.pl.belsanix.odpady {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belsanix.pl/")]
    public class KPO_Pozycja_ViewModel {
        private System.DateTime dataZamknieciaField;
        
        private decimal masaMgField;
        
        private string wojewodztwoField;
        
        private string gminaField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string kodPocztowyField;
        
        private string jednostkaField;
        
        private decimal masaField;
        
        private string uUIDField;
        
        private string numerRejestracyjnyField;
        
        /// <remarks/>
        public System.DateTime DataZamkniecia {
            get {
                return this.dataZamknieciaField;
            }
            set {
                this.dataZamknieciaField = value;
            }
        }
        
        /// <remarks/>
        public decimal MasaMg {
            get {
                return this.masaMgField;
            }
            set {
                this.masaMgField = value;
            }
        }
        
        /// <remarks/>
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        public string Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        /// <remarks/>
        public decimal Masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <remarks/>
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        public string NumerRejestracyjny {
            get {
                return this.numerRejestracyjnyField;
            }
            set {
                this.numerRejestracyjnyField = value;
            }
        }
    }
}

namespace Allemex.Odpady.pl.belsanix.odpady {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belsanix.pl/")]
    public class Klient_ViewModel {
        private string nazwaField;
        
        private string nazwaSkroconaField;
        
        private string ulicaField;
        
        private string nrLokaluField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string rEGONField;
        
        private string nIPField;
        
        private string nrDomuField;
        
        private string gminaField;
        
        private string wojewodztwoField;
        
        private string telefon1Field;
        
        private string telefon2Field;
        
        private string faxField;
        
        private string uUIDField;
        
        private string emailField;
        
        private bool wniosekDPUField;
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        public string NazwaSkrocona {
            get {
                return this.nazwaSkroconaField;
            }
            set {
                this.nazwaSkroconaField = value;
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
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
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
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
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
        public string Telefon1 {
            get {
                return this.telefon1Field;
            }
            set {
                this.telefon1Field = value;
            }
        }
        
        /// <remarks/>
        public string Telefon2 {
            get {
                return this.telefon2Field;
            }
            set {
                this.telefon2Field = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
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
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public bool WniosekDPU {
            get {
                return this.wniosekDPUField;
            }
            set {
                this.wniosekDPUField = value;
            }
        }
    }
}

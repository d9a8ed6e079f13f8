namespace Allemex.Odpady.pl.belsanix.odpady {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belsanix.pl/")]
    public class KPO_ViewModel {
        private string dostawcaField;
        
        private string dostawcaPunktField;
        
        private System.DateTime dataPrzyjeciaField;
        
        private bool przyjetoField;
        
        private System.DateTime dataUnieszkodzliwieniaField;
        
        private System.DateTime dataWystawieniaField;
        
        private string kodOdpaduField;
        
        private bool dPUField;
        
        private string kodKreskowyField;
        
        private decimal masaMgField;
        
        private decimal masaField;
        
        private string numerField;
        
        private bool wnioskowanieDPUField;
        
        private string rodzajOdpaduField;
        
        private KPO_Pozycja_ViewModel[] pozycjeField;
        
        private Klient_ViewModel klientField;
        
        private KPO_ViewModel[] kartyWytworcowField;
        
        private string kodWeryfikacyjnyField;
        
        /// <remarks/>
        public string Dostawca {
            get {
                return this.dostawcaField;
            }
            set {
                this.dostawcaField = value;
            }
        }
        
        /// <remarks/>
        public string DostawcaPunkt {
            get {
                return this.dostawcaPunktField;
            }
            set {
                this.dostawcaPunktField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataPrzyjecia {
            get {
                return this.dataPrzyjeciaField;
            }
            set {
                this.dataPrzyjeciaField = value;
            }
        }
        
        /// <remarks/>
        public bool Przyjeto {
            get {
                return this.przyjetoField;
            }
            set {
                this.przyjetoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataUnieszkodzliwienia {
            get {
                return this.dataUnieszkodzliwieniaField;
            }
            set {
                this.dataUnieszkodzliwieniaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
        
        /// <remarks/>
        public string KodOdpadu {
            get {
                return this.kodOdpaduField;
            }
            set {
                this.kodOdpaduField = value;
            }
        }
        
        /// <remarks/>
        public bool DPU {
            get {
                return this.dPUField;
            }
            set {
                this.dPUField = value;
            }
        }
        
        /// <remarks/>
        public string KodKreskowy {
            get {
                return this.kodKreskowyField;
            }
            set {
                this.kodKreskowyField = value;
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
        public decimal Masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <remarks/>
        public string Numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        /// <remarks/>
        public bool WnioskowanieDPU {
            get {
                return this.wnioskowanieDPUField;
            }
            set {
                this.wnioskowanieDPUField = value;
            }
        }
        
        /// <remarks/>
        public string RodzajOdpadu {
            get {
                return this.rodzajOdpaduField;
            }
            set {
                this.rodzajOdpaduField = value;
            }
        }
        
        /// <remarks/>
        public KPO_Pozycja_ViewModel[] Pozycje {
            get {
                return this.pozycjeField;
            }
            set {
                this.pozycjeField = value;
            }
        }
        
        /// <remarks/>
        public Klient_ViewModel Klient {
            get {
                return this.klientField;
            }
            set {
                this.klientField = value;
            }
        }
        
        /// <remarks/>
        public KPO_ViewModel[] KartyWytworcow {
            get {
                return this.kartyWytworcowField;
            }
            set {
                this.kartyWytworcowField = value;
            }
        }
        
        /// <remarks/>
        public string KodWeryfikacyjny {
            get {
                return this.kodWeryfikacyjnyField;
            }
            set {
                this.kodWeryfikacyjnyField = value;
            }
        }
    }
}

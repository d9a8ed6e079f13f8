namespace Allemex.Odpady.dsZamowienia
{
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class ZamowienieVM {
        
        private int idField;
        
        private int idKontrahentaField;
        
        private KontrahentVM kontrahentField;
        
        private string numerField;
        
        private System.DateTime dataWystawieniaField;
        
        private int idHandlowcaField;
        
        private HandlowiecVM handlowiecField;
        
        private string uwagiField;
        
        private decimal iloscField;
        
        private decimal ilosc_kgField;
        
        private decimal ilosc_MgField;
        
        private decimal wartoscNettoField;
        
        private bool zatwierdzoneField;
        
        private bool wyslanoField;
        
        private System.DateTime dataWyslaniaField;
        
        private int terminRealizacjiField;
        
        private string miejsceDostawyField;
        
        private string warunkiPlatnosciField;
        
        private System.DateTime dataKontaktuField;
        
        private string osobaKontaktowaField;
        
        private string walutaField;
        
        private bool usunieteField;
        
        private bool zrealizowaneField;
        
        private System.DateTime dataRealizacjiField;
        
        private string zrealizowal_UzytkownikField;
        
        private string uUIDField;
        
        private int kolejnyNumerField;

        private string kodHandlowcaField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int IdKontrahenta {
            get {
                return this.idKontrahentaField;
            }
            set {
                this.idKontrahentaField = value;
            }
        }
        
        /// <remarks/>
        public KontrahentVM Kontrahent {
            get {
                return this.kontrahentField;
            }
            set {
                this.kontrahentField = value;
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
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
        
        /// <remarks/>
        public int IdHandlowca {
            get {
                return this.idHandlowcaField;
            }
            set {
                this.idHandlowcaField = value;
            }
        }
        
        /// <remarks/>
        public HandlowiecVM Handlowiec {
            get {
                return this.handlowiecField;
            }
            set {
                this.handlowiecField = value;
            }
        }
        
        /// <remarks/>
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ilosc_kg {
            get {
                return this.ilosc_kgField;
            }
            set {
                this.ilosc_kgField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ilosc_Mg {
            get {
                return this.ilosc_MgField;
            }
            set {
                this.ilosc_MgField = value;
            }
        }
        
        /// <remarks/>
        public decimal WartoscNetto {
            get {
                return this.wartoscNettoField;
            }
            set {
                this.wartoscNettoField = value;
            }
        }
        
        /// <remarks/>
        public bool Zatwierdzone {
            get {
                return this.zatwierdzoneField;
            }
            set {
                this.zatwierdzoneField = value;
            }
        }
        
        /// <remarks/>
        public bool Wyslano {
            get {
                return this.wyslanoField;
            }
            set {
                this.wyslanoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWyslania {
            get {
                return this.dataWyslaniaField;
            }
            set {
                this.dataWyslaniaField = value;
            }
        }
        
        /// <remarks/>
        public int TerminRealizacji {
            get {
                return this.terminRealizacjiField;
            }
            set {
                this.terminRealizacjiField = value;
            }
        }
        
        /// <remarks/>
        public string MiejsceDostawy {
            get {
                return this.miejsceDostawyField;
            }
            set {
                this.miejsceDostawyField = value;
            }
        }
        
        /// <remarks/>
        public string WarunkiPlatnosci {
            get {
                return this.warunkiPlatnosciField;
            }
            set {
                this.warunkiPlatnosciField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataKontaktu {
            get {
                return this.dataKontaktuField;
            }
            set {
                this.dataKontaktuField = value;
            }
        }
        
        /// <remarks/>
        public string OsobaKontaktowa {
            get {
                return this.osobaKontaktowaField;
            }
            set {
                this.osobaKontaktowaField = value;
            }
        }
        
        /// <remarks/>
        public string Waluta {
            get {
                return this.walutaField;
            }
            set {
                this.walutaField = value;
            }
        }
        
        /// <remarks/>
        public bool Usuniete {
            get {
                return this.usunieteField;
            }
            set {
                this.usunieteField = value;
            }
        }
        
        /// <remarks/>
        public bool Zrealizowane {
            get {
                return this.zrealizowaneField;
            }
            set {
                this.zrealizowaneField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataRealizacji {
            get {
                return this.dataRealizacjiField;
            }
            set {
                this.dataRealizacjiField = value;
            }
        }
        
        /// <remarks/>
        public string Zrealizowal_Uzytkownik {
            get {
                return this.zrealizowal_UzytkownikField;
            }
            set {
                this.zrealizowal_UzytkownikField = value;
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
        public int KolejnyNumer {
            get {
                return this.kolejnyNumerField;
            }
            set {
                this.kolejnyNumerField = value;
            }
        }

        /// <remarks/>
        public string KodHandlowca {
            get {
                return this.kodHandlowcaField;
            }
            set {
                this.kodHandlowcaField = value;
            }
        }

        /// <remarks/>
        public ZamowienieVM() {
        }
    }
}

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
    public class ZamowieniePozycjaVM {
        
        private int idField;
        
        private int idZamowieniaField;
        
        private ZamowienieVM zamowienieField;
        
        private string nazwaTowaruField;
        
        private decimal cenaNettoField;
        
        private decimal iloscTowaruField;
        
        private decimal wartoscNettoField;
        
        private string uwagiField;
        
        private string jednostkaField;
        
        private string grupaTowaruField;
        
        private decimal zrealizowano_IloscField;
        
        private decimal zrealizowano_ProcentField;

        private string kodTowaruField;
        
        private string uUIDField;
        
        private decimal szacowanaZawartoscField;
        
        private string kodFirmyField;
        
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
        public int IdZamowienia {
            get {
                return this.idZamowieniaField;
            }
            set {
                this.idZamowieniaField = value;
            }
        }
        
        /// <remarks/>
        public ZamowienieVM Zamowienie {
            get {
                return this.zamowienieField;
            }
            set {
                this.zamowienieField = value;
            }
        }
        
        /// <remarks/>
        public string NazwaTowaru {
            get {
                return this.nazwaTowaruField;
            }
            set {
                this.nazwaTowaruField = value;
            }
        }
        
        /// <remarks/>
        public decimal CenaNetto {
            get {
                return this.cenaNettoField;
            }
            set {
                this.cenaNettoField = value;
            }
        }
        
        /// <remarks/>
        public decimal IloscTowaru {
            get {
                return this.iloscTowaruField;
            }
            set {
                this.iloscTowaruField = value;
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
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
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
        public string GrupaTowaru {
            get {
                return this.grupaTowaruField;
            }
            set {
                this.grupaTowaruField = value;
            }
        }
        
        /// <remarks/>
        public decimal Zrealizowano_Ilosc {
            get {
                return this.zrealizowano_IloscField;
            }
            set {
                this.zrealizowano_IloscField = value;
            }
        }
        
        /// <remarks/>
        public decimal Zrealizowano_Procent {
            get {
                return this.zrealizowano_ProcentField;
            }
            set {
                this.zrealizowano_ProcentField = value;
            }
        }

        /// <remarks/>
        public string KodTowaru {
            get {
                return this.kodTowaruField;
            }
            set {
                this.kodTowaruField = value;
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
        public decimal SzacowanaZawartosc {
            get {
                return this.szacowanaZawartoscField;
            }
            set {
                this.szacowanaZawartoscField = value;
            }
        }
        
        /// <remarks/>
        public string KodFirmy {
            get {
                return this.kodFirmyField;
            }
            set {
                this.kodFirmyField = value;
            }
        }

        /// <remarks/>
        public ZamowieniePozycjaVM() {
        }
    }
}

namespace Allemex.Dodatki.EksportDanych.Comarch {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTATRYBUTYATRYBUT {
        
        private string tYPField;
        
        private string kODField;
        
        private string nAZWAField;
        
        private string iD_ZRODLAField;
        
        private string fORMATField;
        
        private string zALEZNYField;
        
        private string cZY_KOPIOWAC_FAField;
        
        private string cZY_KOPIOWAC_DO_VATField;
        
        private string cZY_KODField;
        
        private string cZY_PRZENOSICField;
        
        private string cZY_DRUKOWACField;
        
        private string cZY_PRZENOSIC_NA_DOSTAWYField;
        
        private string cZY_OBOWIAZKOWY_DOSTAWYField;
        
        private string jP_DOSTEPNY_FAField;
        
        private string jP_DOSTEPNY_VATField;
        
        private string jP_DOSTEPNY_FAVATField;
        
        private ROOTATRYBUTYATRYBUTELEMENT_LISTY[] eLEMENTY_LISTYField;
        
        public string TYP {
            get {
                return this.tYPField;
            }
            set {
                this.tYPField = value;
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
        
        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string FORMAT {
            get {
                return this.fORMATField;
            }
            set {
                this.fORMATField = value;
            }
        }
        
        public string ZALEZNY {
            get {
                return this.zALEZNYField;
            }
            set {
                this.zALEZNYField = value;
            }
        }
        
        public string CZY_KOPIOWAC_FA {
            get {
                return this.cZY_KOPIOWAC_FAField;
            }
            set {
                this.cZY_KOPIOWAC_FAField = value;
            }
        }
        
        public string CZY_KOPIOWAC_DO_VAT {
            get {
                return this.cZY_KOPIOWAC_DO_VATField;
            }
            set {
                this.cZY_KOPIOWAC_DO_VATField = value;
            }
        }
        
        public string CZY_KOD {
            get {
                return this.cZY_KODField;
            }
            set {
                this.cZY_KODField = value;
            }
        }
        
        public string CZY_PRZENOSIC {
            get {
                return this.cZY_PRZENOSICField;
            }
            set {
                this.cZY_PRZENOSICField = value;
            }
        }
        
        public string CZY_DRUKOWAC {
            get {
                return this.cZY_DRUKOWACField;
            }
            set {
                this.cZY_DRUKOWACField = value;
            }
        }
        
        public string CZY_PRZENOSIC_NA_DOSTAWY {
            get {
                return this.cZY_PRZENOSIC_NA_DOSTAWYField;
            }
            set {
                this.cZY_PRZENOSIC_NA_DOSTAWYField = value;
            }
        }
        
        public string CZY_OBOWIAZKOWY_DOSTAWY {
            get {
                return this.cZY_OBOWIAZKOWY_DOSTAWYField;
            }
            set {
                this.cZY_OBOWIAZKOWY_DOSTAWYField = value;
            }
        }
        
        public string JP_DOSTEPNY_FA {
            get {
                return this.jP_DOSTEPNY_FAField;
            }
            set {
                this.jP_DOSTEPNY_FAField = value;
            }
        }
        
        public string JP_DOSTEPNY_VAT {
            get {
                return this.jP_DOSTEPNY_VATField;
            }
            set {
                this.jP_DOSTEPNY_VATField = value;
            }
        }
        
        public string JP_DOSTEPNY_FAVAT {
            get {
                return this.jP_DOSTEPNY_FAVATField;
            }
            set {
                this.jP_DOSTEPNY_FAVATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ELEMENT_LISTY", IsNullable=false)]
        public ROOTATRYBUTYATRYBUTELEMENT_LISTY[] ELEMENTY_LISTY {
            get {
                return this.eLEMENTY_LISTYField;
            }
            set {
                this.eLEMENTY_LISTYField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTATRYBUTYATRYBUTELEMENT_LISTY {
        
        private string wARTOSCField;
        
        public string WARTOSC {
            get {
                return this.wARTOSCField;
            }
            set {
                this.wARTOSCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTDEFINICJE_DOKUMENTOW {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTDEFINICJE_DOKUMENTOWDEFINICJA_DOKUMENTU[] dEFINICJA_DOKUMENTUField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("DEFINICJA_DOKUMENTU")]
        public ROOTDEFINICJE_DOKUMENTOWDEFINICJA_DOKUMENTU[] DEFINICJA_DOKUMENTU {
            get {
                return this.dEFINICJA_DOKUMENTUField;
            }
            set {
                this.dEFINICJA_DOKUMENTUField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTDEFINICJE_DOKUMENTOWDEFINICJA_DOKUMENTU {
        
        private string iD_ZRODLAField;
        
        private string kLASAField;
        
        private string sYMBOLField;
        
        private string nAZWAField;
        
        private string nUMERACJAField;
        
        private string sERIA_OPERATORAField;
        
        private string nIEAKTYWNAField;
        
        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string KLASA {
            get {
                return this.kLASAField;
            }
            set {
                this.kLASAField = value;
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
        
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
            }
        }
        
        public string NUMERACJA {
            get {
                return this.nUMERACJAField;
            }
            set {
                this.nUMERACJAField = value;
            }
        }
        
        public string SERIA_OPERATORA {
            get {
                return this.sERIA_OPERATORAField;
            }
            set {
                this.sERIA_OPERATORAField = value;
            }
        }
        
        public string NIEAKTYWNA {
            get {
                return this.nIEAKTYWNAField;
            }
            set {
                this.nIEAKTYWNAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTKATEGORIE {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTKATEGORIEKATEGORIA[] kATEGORIAField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("KATEGORIA")]
        public ROOTKATEGORIEKATEGORIA[] KATEGORIA {
            get {
                return this.kATEGORIAField;
            }
            set {
                this.kATEGORIAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTKATEGORIEKATEGORIA {
        
        private string iD_ZRODLAField;
        
        private string kOD_OGOLNYField;
        
        private string kODField;
        
        private string pOZIOMField;
        
        private string tYPField;
        
        private string oPISField;
        
        private byte sTAWKA_VATField;
        
        private string sTATUS_VATField;
        
        private string kOLUMNA_KPRField;
        
        private string kOLUMNA_RYCZALTField;
        
        private string oDLICZENIA_VATField;
        
        private string pODZIEL_ODLICZENIAField;
        
        private byte pODZIEL_ODLICZENIA_PROCENTField;
        
        private string rODZAJ_ZAKUPUField;
        
        private string fISKALNAField;
        
        private string dETALField;
        
        private byte bUDZETField;
        
        private string nIEAKTYWNAField;
        
        private string eLIXIRO1Field;
        
        private string eLIXIRO2Field;
        
        private string eLIXIRO3Field;
        
        private string eLIXIRO4Field;
        
        private string kONTOWNField;
        
        private string kONTOMAField;
        
        private string kSIEGUJ_W_KOSZTYField;
        
        private byte kSIEGUJ_W_KOSZTY_PROCENTField;
        
        public string ID_ZRODLA {
            get {
                return this.iD_ZRODLAField;
            }
            set {
                this.iD_ZRODLAField = value;
            }
        }
        
        public string KOD_OGOLNY {
            get {
                return this.kOD_OGOLNYField;
            }
            set {
                this.kOD_OGOLNYField = value;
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
        
        public string POZIOM {
            get {
                return this.pOZIOMField;
            }
            set {
                this.pOZIOMField = value;
            }
        }
        
        public string TYP {
            get {
                return this.tYPField;
            }
            set {
                this.tYPField = value;
            }
        }
        
        public string OPIS {
            get {
                return this.oPISField;
            }
            set {
                this.oPISField = value;
            }
        }
        
        public byte STAWKA_VAT {
            get {
                return this.sTAWKA_VATField;
            }
            set {
                this.sTAWKA_VATField = value;
            }
        }
        
        public string STATUS_VAT {
            get {
                return this.sTATUS_VATField;
            }
            set {
                this.sTATUS_VATField = value;
            }
        }
        
        public string KOLUMNA_KPR {
            get {
                return this.kOLUMNA_KPRField;
            }
            set {
                this.kOLUMNA_KPRField = value;
            }
        }
        
        public string KOLUMNA_RYCZALT {
            get {
                return this.kOLUMNA_RYCZALTField;
            }
            set {
                this.kOLUMNA_RYCZALTField = value;
            }
        }
        
        public string ODLICZENIA_VAT {
            get {
                return this.oDLICZENIA_VATField;
            }
            set {
                this.oDLICZENIA_VATField = value;
            }
        }
        
        public string PODZIEL_ODLICZENIA {
            get {
                return this.pODZIEL_ODLICZENIAField;
            }
            set {
                this.pODZIEL_ODLICZENIAField = value;
            }
        }
        
        public byte PODZIEL_ODLICZENIA_PROCENT {
            get {
                return this.pODZIEL_ODLICZENIA_PROCENTField;
            }
            set {
                this.pODZIEL_ODLICZENIA_PROCENTField = value;
            }
        }
        
        public string RODZAJ_ZAKUPU {
            get {
                return this.rODZAJ_ZAKUPUField;
            }
            set {
                this.rODZAJ_ZAKUPUField = value;
            }
        }
        
        public string FISKALNA {
            get {
                return this.fISKALNAField;
            }
            set {
                this.fISKALNAField = value;
            }
        }
        
        public string DETAL {
            get {
                return this.dETALField;
            }
            set {
                this.dETALField = value;
            }
        }
        
        public byte BUDZET {
            get {
                return this.bUDZETField;
            }
            set {
                this.bUDZETField = value;
            }
        }
        
        public string NIEAKTYWNA {
            get {
                return this.nIEAKTYWNAField;
            }
            set {
                this.nIEAKTYWNAField = value;
            }
        }
        
        public string ELIXIRO1 {
            get {
                return this.eLIXIRO1Field;
            }
            set {
                this.eLIXIRO1Field = value;
            }
        }
        
        public string ELIXIRO2 {
            get {
                return this.eLIXIRO2Field;
            }
            set {
                this.eLIXIRO2Field = value;
            }
        }
        
        public string ELIXIRO3 {
            get {
                return this.eLIXIRO3Field;
            }
            set {
                this.eLIXIRO3Field = value;
            }
        }
        
        public string ELIXIRO4 {
            get {
                return this.eLIXIRO4Field;
            }
            set {
                this.eLIXIRO4Field = value;
            }
        }
        
        public string KONTOWN {
            get {
                return this.kONTOWNField;
            }
            set {
                this.kONTOWNField = value;
            }
        }
        
        public string KONTOMA {
            get {
                return this.kONTOMAField;
            }
            set {
                this.kONTOMAField = value;
            }
        }
        
        public string KSIEGUJ_W_KOSZTY {
            get {
                return this.kSIEGUJ_W_KOSZTYField;
            }
            set {
                this.kSIEGUJ_W_KOSZTYField = value;
            }
        }
        
        public byte KSIEGUJ_W_KOSZTY_PROCENT {
            get {
                return this.kSIEGUJ_W_KOSZTY_PROCENTField;
            }
            set {
                this.kSIEGUJ_W_KOSZTY_PROCENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public partial class ROOTBANKI {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTBANKIBANK bANKField;
        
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
        
        public ROOTBANKIBANK BANK {
            get {
                return this.bANKField;
            }
            set {
                this.bANKField = value;
            }
        }
    }
}

#pragma warning disable 1591

namespace Allemex.Dodatki.EksportDanych.Comarch {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPOZYCJA {
        
        private byte sTAWKA_VATField;
        
        private string sTATUS_VATField;
        
        private decimal nETTOField;
        
        private decimal vATField;
        
        private decimal nETTO_SYSField;
        
        private decimal vAT_SYSField;
        
        private decimal nETTO_SYS2Field;
        
        private decimal vAT_SYS2Field;
        
        private string rODZAJ_SPRZEDAZYField;
        
        private string uWZ_W_PROPORCJIField;
        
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
        
        public decimal NETTO {
            get {
                return this.nETTOField;
            }
            set {
                this.nETTOField = value;
            }
        }
        
        public decimal VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
            }
        }
        
        public decimal NETTO_SYS {
            get {
                return this.nETTO_SYSField;
            }
            set {
                this.nETTO_SYSField = value;
            }
        }
        
        public decimal VAT_SYS {
            get {
                return this.vAT_SYSField;
            }
            set {
                this.vAT_SYSField = value;
            }
        }
        
        public decimal NETTO_SYS2 {
            get {
                return this.nETTO_SYS2Field;
            }
            set {
                this.nETTO_SYS2Field = value;
            }
        }
        
        public decimal VAT_SYS2 {
            get {
                return this.vAT_SYS2Field;
            }
            set {
                this.vAT_SYS2Field = value;
            }
        }
        
        public string RODZAJ_SPRZEDAZY {
            get {
                return this.rODZAJ_SPRZEDAZYField;
            }
            set {
                this.rODZAJ_SPRZEDAZYField = value;
            }
        }
        
        public string UWZ_W_PROPORCJI {
            get {
                return this.uWZ_W_PROPORCJIField;
            }
            set {
                this.uWZ_W_PROPORCJIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCI {
        
        private ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCIPLATNOSC pLATNOSCField;
        
        public ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCIPLATNOSC PLATNOSC {
            get {
                return this.pLATNOSCField;
            }
            set {
                this.pLATNOSCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCIPLATNOSC {
        
        private string iD_ZRODLA_PLATField;
        
        private string tERMIN_PLATField;
        
        private string fORMA_PLATNOSCI_PLATField;
        
        private string fORMA_PLATNOSCI_ID_PLATField;
        
        private decimal kWOTA_PLATField;
        
        private CDATA wALUTA_PLATField;
        
        private string kURS_WALUTY_PLATField;
        
        private decimal nOTOWANIE_WALUTY_ILE_PLATField;
        
        private decimal nOTOWANIE_WALUTY_ZA_ILE_PLATField;
        
        private decimal kWOTA_PLN_PLATField;
        
        private string kIERUNEKField;
        
        private string pODLEGA_ROZLICZENIUField;
        
        private string kONTOField;
        
        private string nIE_NALICZAJ_ODSETEKField;
        
        private string pRZELEW_SEPAField;
        
        private string dATA_KURSU_PLATField;
        
        private CDATA wALUTA_DOKField;
        
        private string pLATNOSC_TYP_PODMIOTUField;
        
        private string pLATNOSC_PODMIOTField;
        
        private string pLATNOSC_PODMIOT_IDField;
        
        private string pLATNOSC_PODMIOT_NIPField;
        
        private string pLAT_ELIXIR_O1Field;
        
        private string pLAT_ELIXIR_O2Field;
        
        private string pLAT_ELIXIR_O3Field;
        
        private string pLAT_ELIXIR_O4Field;
        
        private string pLAT_FA_Z_PAField;
        
        private string pLAT_VAN_FA_Z_PAField;
        
        private string pLAT_SPLIT_PAYMENTField;
        
        private decimal pLAT_SPLIT_KWOTA_VATField;
        
        private string pLAT_SPLIT_NIPField;
        
        private string pLAT_SPLIT_NR_DOKUMENTUField;
        
        public string ID_ZRODLA_PLAT {
            get {
                return this.iD_ZRODLA_PLATField;
            }
            set {
                this.iD_ZRODLA_PLATField = value;
            }
        }
        
        public string TERMIN_PLAT {
            get {
                return this.tERMIN_PLATField;
            }
            set {
                this.tERMIN_PLATField = value;
            }
        }
        
        public string FORMA_PLATNOSCI_PLAT {
            get {
                return this.fORMA_PLATNOSCI_PLATField;
            }
            set {
                this.fORMA_PLATNOSCI_PLATField = value;
            }
        }
        
        public string FORMA_PLATNOSCI_ID_PLAT {
            get {
                return this.fORMA_PLATNOSCI_ID_PLATField;
            }
            set {
                this.fORMA_PLATNOSCI_ID_PLATField = value;
            }
        }
        
        public decimal KWOTA_PLAT {
            get {
                return this.kWOTA_PLATField;
            }
            set {
                this.kWOTA_PLATField = value;
            }
        }
        
        public CDATA WALUTA_PLAT {
            get {
                return this.wALUTA_PLATField;
            }
            set {
                this.wALUTA_PLATField = value;
            }
        }
        
        public string KURS_WALUTY_PLAT {
            get {
                return this.kURS_WALUTY_PLATField;
            }
            set {
                this.kURS_WALUTY_PLATField = value;
            }
        }
        
        public decimal NOTOWANIE_WALUTY_ILE_PLAT {
            get {
                return this.nOTOWANIE_WALUTY_ILE_PLATField;
            }
            set {
                this.nOTOWANIE_WALUTY_ILE_PLATField = value;
            }
        }
        
        public decimal NOTOWANIE_WALUTY_ZA_ILE_PLAT {
            get {
                return this.nOTOWANIE_WALUTY_ZA_ILE_PLATField;
            }
            set {
                this.nOTOWANIE_WALUTY_ZA_ILE_PLATField = value;
            }
        }
        
        public decimal KWOTA_PLN_PLAT {
            get {
                return this.kWOTA_PLN_PLATField;
            }
            set {
                this.kWOTA_PLN_PLATField = value;
            }
        }
        
        public string KIERUNEK {
            get {
                return this.kIERUNEKField;
            }
            set {
                this.kIERUNEKField = value;
            }
        }
        
        public string PODLEGA_ROZLICZENIU {
            get {
                return this.pODLEGA_ROZLICZENIUField;
            }
            set {
                this.pODLEGA_ROZLICZENIUField = value;
            }
        }
        
        public string KONTO {
            get {
                return this.kONTOField;
            }
            set {
                this.kONTOField = value;
            }
        }
        
        public string NIE_NALICZAJ_ODSETEK {
            get {
                return this.nIE_NALICZAJ_ODSETEKField;
            }
            set {
                this.nIE_NALICZAJ_ODSETEKField = value;
            }
        }
        
        public string PRZELEW_SEPA {
            get {
                return this.pRZELEW_SEPAField;
            }
            set {
                this.pRZELEW_SEPAField = value;
            }
        }
        
        public string DATA_KURSU_PLAT {
            get {
                return this.dATA_KURSU_PLATField;
            }
            set {
                this.dATA_KURSU_PLATField = value;
            }
        }
        
        public CDATA WALUTA_DOK {
            get {
                return this.wALUTA_DOKField;
            }
            set {
                this.wALUTA_DOKField = value;
            }
        }
        
        public string PLATNOSC_TYP_PODMIOTU {
            get {
                return this.pLATNOSC_TYP_PODMIOTUField;
            }
            set {
                this.pLATNOSC_TYP_PODMIOTUField = value;
            }
        }
        
        public string PLATNOSC_PODMIOT {
            get {
                return this.pLATNOSC_PODMIOTField;
            }
            set {
                this.pLATNOSC_PODMIOTField = value;
            }
        }
        
        public string PLATNOSC_PODMIOT_ID {
            get {
                return this.pLATNOSC_PODMIOT_IDField;
            }
            set {
                this.pLATNOSC_PODMIOT_IDField = value;
            }
        }
        
        public string PLATNOSC_PODMIOT_NIP {
            get {
                return this.pLATNOSC_PODMIOT_NIPField;
            }
            set {
                this.pLATNOSC_PODMIOT_NIPField = value;
            }
        }
        
        public string PLAT_ELIXIR_O1 {
            get {
                return this.pLAT_ELIXIR_O1Field;
            }
            set {
                this.pLAT_ELIXIR_O1Field = value;
            }
        }
        
        public string PLAT_ELIXIR_O2 {
            get {
                return this.pLAT_ELIXIR_O2Field;
            }
            set {
                this.pLAT_ELIXIR_O2Field = value;
            }
        }
        
        public string PLAT_ELIXIR_O3 {
            get {
                return this.pLAT_ELIXIR_O3Field;
            }
            set {
                this.pLAT_ELIXIR_O3Field = value;
            }
        }
        
        public string PLAT_ELIXIR_O4 {
            get {
                return this.pLAT_ELIXIR_O4Field;
            }
            set {
                this.pLAT_ELIXIR_O4Field = value;
            }
        }
        
        public string PLAT_FA_Z_PA {
            get {
                return this.pLAT_FA_Z_PAField;
            }
            set {
                this.pLAT_FA_Z_PAField = value;
            }
        }
        
        public string PLAT_VAN_FA_Z_PA {
            get {
                return this.pLAT_VAN_FA_Z_PAField;
            }
            set {
                this.pLAT_VAN_FA_Z_PAField = value;
            }
        }
        
        public string PLAT_SPLIT_PAYMENT {
            get {
                return this.pLAT_SPLIT_PAYMENTField;
            }
            set {
                this.pLAT_SPLIT_PAYMENTField = value;
            }
        }
        
        public decimal PLAT_SPLIT_KWOTA_VAT {
            get {
                return this.pLAT_SPLIT_KWOTA_VATField;
            }
            set {
                this.pLAT_SPLIT_KWOTA_VATField = value;
            }
        }
        
        public string PLAT_SPLIT_NIP {
            get {
                return this.pLAT_SPLIT_NIPField;
            }
            set {
                this.pLAT_SPLIT_NIPField = value;
            }
        }
        
        public string PLAT_SPLIT_NR_DOKUMENTU {
            get {
                return this.pLAT_SPLIT_NR_DOKUMENTUField;
            }
            set {
                this.pLAT_SPLIT_NR_DOKUMENTUField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_ZAKUPU_VAT {
        
        private decimal wERSJAField;
        
        private object bAZA_ZRD_IDField;
        
        private string bAZA_DOC_IDField;
        
        private ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VAT[] rEJESTR_ZAKUPU_VATField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("REJESTR_ZAKUPU_VAT")]
        public ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VAT[] REJESTR_ZAKUPU_VAT {
            get {
                return this.rEJESTR_ZAKUPU_VATField;
            }
            set {
                this.rEJESTR_ZAKUPU_VATField = value;
            }
        }
    }
}

#pragma warning restore 1591

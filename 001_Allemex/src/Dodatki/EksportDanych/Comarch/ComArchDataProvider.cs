using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Allemex.Dodatki.EksportDanych.Comarch
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")] // Wygenerowano w narzędziu XML Schema Definition (Wersja 4.6.1055.0) 
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPOZYCJA
    {
        private byte lpField;
        private byte sTAWKA_VATField;
        private string sTATUS_VATField;
        private decimal nETTOField;
        private decimal vATField;
        private decimal nETTO_SYSField;
        private decimal vAT_SYSField;
        private decimal nETTO_SYS2Field;
        private decimal vAT_SYS2Field;
        private string rODZAJ_ZAKUPUField;
        private string oDLICZENIA_VATField;
        private string kOLUMNA_KPRField;
        private string kOLUMNA_RYCZALTField;
        private string oPIS_POZField;
        private string oPIS_POZ_2Field;

        public byte LP
        {
            get
            {
                return this.lpField;
            }
            set
            {
                this.lpField = value;
            }
        }

        public byte STAWKA_VAT
        {
            get
            {
                return this.sTAWKA_VATField;
            }
            set
            {
                this.sTAWKA_VATField = value;
            }
        }

        public string STATUS_VAT
        {
            get
            {
                return this.sTATUS_VATField;
            }
            set
            {
                this.sTATUS_VATField = value;
            }
        }

        public decimal NETTO
        {
            get
            {
                return this.nETTOField;
            }
            set
            {
                this.nETTOField = value;
            }
        }

        public decimal VAT
        {
            get
            {
                return this.vATField;
            }
            set
            {
                this.vATField = value;
            }
        }

        public decimal NETTO_SYS
        {
            get
            {
                return this.nETTO_SYSField;
            }
            set
            {
                this.nETTO_SYSField = value;
            }
        }

        public decimal VAT_SYS
        {
            get
            {
                return this.vAT_SYSField;
            }
            set
            {
                this.vAT_SYSField = value;
            }
        }

        public decimal NETTO_SYS2
        {
            get
            {
                return this.nETTO_SYS2Field;
            }
            set
            {
                this.nETTO_SYS2Field = value;
            }
        }

        public decimal VAT_SYS2
        {
            get
            {
                return this.vAT_SYS2Field;
            }
            set
            {
                this.vAT_SYS2Field = value;
            }
        }

        public string RODZAJ_ZAKUPU
        {
            get
            {
                return this.rODZAJ_ZAKUPUField;
            }
            set
            {
                this.rODZAJ_ZAKUPUField = value;
            }
        }

        public string ODLICZENIA_VAT
        {
            get
            {
                return this.oDLICZENIA_VATField;
            }
            set
            {
                this.oDLICZENIA_VATField = value;
            }
        }

        public string KOLUMNA_KPR
        {
            get
            {
                return this.kOLUMNA_KPRField;
            }
            set
            {
                this.kOLUMNA_KPRField = value;
            }
        }

        public string KOLUMNA_RYCZALT
        {
            get
            {
                return this.kOLUMNA_RYCZALTField;
            }
            set
            {
                this.kOLUMNA_RYCZALTField = value;
            }
        }

        public string OPIS_POZ
        {
            get
            {
                return this.oPIS_POZField;
            }
            set
            {
                this.oPIS_POZField = value;
            }
        }

        public string OPIS_POZ_2
        {
            get
            {
                return this.oPIS_POZ_2Field;
            }
            set
            {
                this.oPIS_POZ_2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCI
    {
        private ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCIPLATNOSC pLATNOSCField;

        public ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCIPLATNOSC PLATNOSC
        {
            get
            {
                return this.pLATNOSCField;
            }
            set
            {
                this.pLATNOSCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTREJESTRY_ZAKUPU_VATREJESTR_ZAKUPU_VATPLATNOSCIPLATNOSC
    {
        private string iD_ZRODLA_PLATField;
        private string tERMIN_PLATField;
        private string fORMA_PLATNOSCI_PLATField;
        private string fORMA_PLATNOSCI_ID_PLATField;
        private decimal kWOTA_PLATField;
        private CDATA wALUTA_PLATField;
        private CDATA kURS_WALUTY_PLATField;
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

        public string ID_ZRODLA_PLAT
        {
            get
            {
                return this.iD_ZRODLA_PLATField;
            }
            set
            {
                this.iD_ZRODLA_PLATField = value;
            }
        }

        public string TERMIN_PLAT
        {
            get
            {
                return this.tERMIN_PLATField;
            }
            set
            {
                this.tERMIN_PLATField = value;
            }
        }

        public string FORMA_PLATNOSCI_PLAT
        {
            get
            {
                return this.fORMA_PLATNOSCI_PLATField;
            }
            set
            {
                this.fORMA_PLATNOSCI_PLATField = value;
            }
        }

        public string FORMA_PLATNOSCI_ID_PLAT
        {
            get
            {
                return this.fORMA_PLATNOSCI_ID_PLATField;
            }
            set
            {
                this.fORMA_PLATNOSCI_ID_PLATField = value;
            }
        }

        public decimal KWOTA_PLAT
        {
            get
            {
                return this.kWOTA_PLATField;
            }
            set
            {
                this.kWOTA_PLATField = value;
            }
        }

        public CDATA WALUTA_PLAT
        {
            get
            {
                return this.wALUTA_PLATField;
            }
            set
            {
                this.wALUTA_PLATField = value;
            }
        }

        public CDATA KURS_WALUTY_PLAT
        {
            get
            {
                return this.kURS_WALUTY_PLATField;
            }
            set
            {
                this.kURS_WALUTY_PLATField = value;
            }
        }

        public decimal NOTOWANIE_WALUTY_ILE_PLAT
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ILE_PLATField;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ILE_PLATField = value;
            }
        }

        public decimal NOTOWANIE_WALUTY_ZA_ILE_PLAT
        {
            get
            {
                return this.nOTOWANIE_WALUTY_ZA_ILE_PLATField;
            }
            set
            {
                this.nOTOWANIE_WALUTY_ZA_ILE_PLATField = value;
            }
        }

        public decimal KWOTA_PLN_PLAT
        {
            get
            {
                return this.kWOTA_PLN_PLATField;
            }
            set
            {
                this.kWOTA_PLN_PLATField = value;
            }
        }

        public string KIERUNEK
        {
            get
            {
                return this.kIERUNEKField;
            }
            set
            {
                this.kIERUNEKField = value;
            }
        }

        public string PODLEGA_ROZLICZENIU
        {
            get
            {
                return this.pODLEGA_ROZLICZENIUField;
            }
            set
            {
                this.pODLEGA_ROZLICZENIUField = value;
            }
        }

        public string KONTO
        {
            get
            {
                return this.kONTOField;
            }
            set
            {
                this.kONTOField = value;
            }
        }

        public string NIE_NALICZAJ_ODSETEK
        {
            get
            {
                return this.nIE_NALICZAJ_ODSETEKField;
            }
            set
            {
                this.nIE_NALICZAJ_ODSETEKField = value;
            }
        }

        public string PRZELEW_SEPA
        {
            get
            {
                return this.pRZELEW_SEPAField;
            }
            set
            {
                this.pRZELEW_SEPAField = value;
            }
        }

        public string DATA_KURSU_PLAT
        {
            get
            {
                return this.dATA_KURSU_PLATField;
            }
            set
            {
                this.dATA_KURSU_PLATField = value;
            }
        }

        public CDATA WALUTA_DOK
        {
            get
            {
                return this.wALUTA_DOKField;
            }
            set
            {
                this.wALUTA_DOKField = value;
            }
        }

        public string PLATNOSC_TYP_PODMIOTU
        {
            get
            {
                return this.pLATNOSC_TYP_PODMIOTUField;
            }
            set
            {
                this.pLATNOSC_TYP_PODMIOTUField = value;
            }
        }

        public string PLATNOSC_PODMIOT
        {
            get
            {
                return this.pLATNOSC_PODMIOTField;
            }
            set
            {
                this.pLATNOSC_PODMIOTField = value;
            }
        }

        public string PLATNOSC_PODMIOT_ID
        {
            get
            {
                return this.pLATNOSC_PODMIOT_IDField;
            }
            set
            {
                this.pLATNOSC_PODMIOT_IDField = value;
            }
        }

        public string PLATNOSC_PODMIOT_NIP
        {
            get
            {
                return this.pLATNOSC_PODMIOT_NIPField;
            }
            set
            {
                this.pLATNOSC_PODMIOT_NIPField = value;
            }
        }

        public string PLAT_ELIXIR_O1
        {
            get
            {
                return this.pLAT_ELIXIR_O1Field;
            }
            set
            {
                this.pLAT_ELIXIR_O1Field = value;
            }
        }

        public string PLAT_ELIXIR_O2
        {
            get
            {
                return this.pLAT_ELIXIR_O2Field;
            }
            set
            {
                this.pLAT_ELIXIR_O2Field = value;
            }
        }

        public string PLAT_ELIXIR_O3
        {
            get
            {
                return this.pLAT_ELIXIR_O3Field;
            }
            set
            {
                this.pLAT_ELIXIR_O3Field = value;
            }
        }

        public string PLAT_ELIXIR_O4
        {
            get
            {
                return this.pLAT_ELIXIR_O4Field;
            }
            set
            {
                this.pLAT_ELIXIR_O4Field = value;
            }
        }

        public string PLAT_FA_Z_PA
        {
            get
            {
                return this.pLAT_FA_Z_PAField;
            }
            set
            {
                this.pLAT_FA_Z_PAField = value;
            }
        }

        public string PLAT_VAN_FA_Z_PA
        {
            get
            {
                return this.pLAT_VAN_FA_Z_PAField;
            }
            set
            {
                this.pLAT_VAN_FA_Z_PAField = value;
            }
        }

        public string PLAT_SPLIT_PAYMENT
        {
            get
            {
                return this.pLAT_SPLIT_PAYMENTField;
            }
            set
            {
                this.pLAT_SPLIT_PAYMENTField = value;
            }
        }

        public decimal PLAT_SPLIT_KWOTA_VAT
        {
            get
            {
                return this.pLAT_SPLIT_KWOTA_VATField;
            }
            set
            {
                this.pLAT_SPLIT_KWOTA_VATField = value;
            }
        }

        public string PLAT_SPLIT_NIP
        {
            get
            {
                return this.pLAT_SPLIT_NIPField;
            }
            set
            {
                this.pLAT_SPLIT_NIPField = value;
            }
        }

        public string PLAT_SPLIT_NR_DOKUMENTU
        {
            get
            {
                return this.pLAT_SPLIT_NR_DOKUMENTUField;
            }
            set
            {
                this.pLAT_SPLIT_NR_DOKUMENTUField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTROZLICZENIA
    {
        private decimal wERSJAField;
        private object bAZA_ZRD_IDField;
        private string bAZA_DOC_IDField;
        private ROOTROZLICZENIAROZLICZENIE rOZLICZENIEField;

        public decimal WERSJA
        {
            get
            {
                return this.wERSJAField;
            }
            set
            {
                this.wERSJAField = value;
            }
        }

        public object BAZA_ZRD_ID
        {
            get
            {
                return this.bAZA_ZRD_IDField;
            }
            set
            {
                this.bAZA_ZRD_IDField = value;
            }
        }

        public string BAZA_DOC_ID
        {
            get
            {
                return this.bAZA_DOC_IDField;
            }
            set
            {
                this.bAZA_DOC_IDField = value;
            }
        }

        public ROOTROZLICZENIAROZLICZENIE ROZLICZENIE
        {
            get
            {
                return this.rOZLICZENIEField;
            }
            set
            {
                this.rOZLICZENIEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.comarch.pl/cdn/optima/offline")]
    public class ROOTROZLICZENIAROZLICZENIE
    {
        private string iD_ZRODLAField;
        private string nUMER_LEWEGO_DOKUMENTUField;
        private string rOWID_LEWEGOField;
        private string nUMER_PRAWEGO_DOKUMENTUField;
        private string rOWID_PRAWEGOField;
        private string dATA_DOKUMENTUField;
        private string tYP_LEWEGO_DOKUMENTUField;
        private string tYP_PRAWEGO_DOKUMENTUField;
        private decimal kWOTAField;

        public string ID_ZRODLA
        {
            get
            {
                return this.iD_ZRODLAField;
            }
            set
            {
                this.iD_ZRODLAField = value;
            }
        }

        public string NUMER_LEWEGO_DOKUMENTU
        {
            get
            {
                return this.nUMER_LEWEGO_DOKUMENTUField;
            }
            set
            {
                this.nUMER_LEWEGO_DOKUMENTUField = value;
            }
        }

        public string ROWID_LEWEGO
        {
            get
            {
                return this.rOWID_LEWEGOField;
            }
            set
            {
                this.rOWID_LEWEGOField = value;
            }
        }

        public string NUMER_PRAWEGO_DOKUMENTU
        {
            get
            {
                return this.nUMER_PRAWEGO_DOKUMENTUField;
            }
            set
            {
                this.nUMER_PRAWEGO_DOKUMENTUField = value;
            }
        }

        public string ROWID_PRAWEGO
        {
            get
            {
                return this.rOWID_PRAWEGOField;
            }
            set
            {
                this.rOWID_PRAWEGOField = value;
            }
        }

        public string DATA_DOKUMENTU
        {
            get
            {
                return this.dATA_DOKUMENTUField;
            }
            set
            {
                this.dATA_DOKUMENTUField = value;
            }
        }

        public string TYP_LEWEGO_DOKUMENTU
        {
            get
            {
                return this.tYP_LEWEGO_DOKUMENTUField;
            }
            set
            {
                this.tYP_LEWEGO_DOKUMENTUField = value;
            }
        }

        public string TYP_PRAWEGO_DOKUMENTU
        {
            get
            {
                return this.tYP_PRAWEGO_DOKUMENTUField;
            }
            set
            {
                this.tYP_PRAWEGO_DOKUMENTUField = value;
            }
        }

        public decimal KWOTA
        {
            get
            {
                return this.kWOTAField;
            }
            set
            {
                this.kWOTAField = value;
            }
        }
    }

    public class CDATA : IXmlSerializable
    {
        private string text;

        public CDATA() { }

        public CDATA(string text)
        {
            const string CDataOpener = @"<![CDATA[";
            const string CDataCloser = @"]]>";

            if (text == null || !text.Contains("\""))
            {
                string escapedCDataCloser = CDataCloser + @"&gt;" + CDataOpener;
                text = text?.Replace(CDataCloser, escapedCDataCloser);

                this.text = text;
            }
            else throw new ArgumentException("String argument nie moze zawierac znaku apostrof - \"");
        }

        public string Text => text;

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader) => text = reader.ReadElementContentAsString();

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer) => writer.WriteCData(text);

        public override string ToString() => text;
    }
}

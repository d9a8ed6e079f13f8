using System;
using System.Xml.Serialization;

namespace Allemex.Dodatki.JPK.FA_3
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFaktura
    {

        private currCode_Type kodWalutyField;

        private System.DateTime p_1Field;

        private string p_2AField;

        private string p_3AField;

        private string p_3BField;

        private string p_3CField;

        private string p_3DField;

        private MSCountryCode_Type p_4AField;

        private bool p_4AFieldSpecified;

        private string p_4BField;

        private MSCountryCode_Type p_5AField;

        private bool p_5AFieldSpecified;

        private string p_5BField;

        private System.DateTime p_6Field;

        private bool p_6FieldSpecified;

        private decimal p_13_1Field;

        private decimal p_14_1Field;

        private decimal p_14_1WField;

        private bool p_14_1WFieldSpecified;

        private decimal p_13_2Field;

        private decimal p_14_2Field;

        private decimal p_14_2WField;

        private bool p_14_2WFieldSpecified;

        private decimal p_13_3Field;

        private decimal p_14_3Field;

        private decimal p_14_3WField;

        private bool p_14_3WFieldSpecified;

        private decimal p_13_4Field;

        private decimal p_14_4Field;

        private decimal p_14_4WField;

        private bool p_14_4WFieldSpecified;

        private decimal p_13_5Field;

        private bool p_13_5FieldSpecified;

        private decimal p_13_6Field;

        private bool p_13_6FieldSpecified;

        private decimal p_13_7Field;

        private bool p_13_7FieldSpecified;

        private decimal p_15Field;

        private bool p_16Field;

        private bool p_17Field;

        private bool p_18Field;

        private bool p_18AField;

        private bool p_19Field;

        private string p_19AField;

        private string p_19BField;

        private string p_19CField;

        private bool p_20Field;

        private string p_20AField;

        private string p_20BField;

        private bool p_21Field;

        private string p_21AField;

        private string p_21BField;

        private string p_21CField;

        private bool p_22Field;

        private System.DateTime p_22AField;

        private string p_22BField;

        private string p_22CField;

        private bool p_23Field;

        private bool p_106E_2Field;

        private bool p_106E_3Field;

        private string p_106E_3AField;

        private JPKFakturaRodzajFaktury rodzajFakturyField;

        private string przyczynaKorektyField;

        private string nrFaKorygowanejField;

        private string okresFaKorygowanejField;

        private string nrFaZaliczkowejField;

        /// <remarks/>
        public currCode_Type KodWaluty
        {
            get { return this.kodWalutyField; }
            set { this.kodWalutyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_1
        {
            get { return this.p_1Field; }
            set { this.p_1Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_2A
        {
            get { return this.p_2AField; }
            set { this.p_2AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_3A
        {
            get { return this.p_3AField; }
            set { this.p_3AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_3B
        {
            get { return this.p_3BField; }
            set { this.p_3BField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_3C
        {
            get { return this.p_3CField; }
            set { this.p_3CField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_3D
        {
            get { return this.p_3DField; }
            set { this.p_3DField = value; }
        }

        /// <remarks/>
        public MSCountryCode_Type P_4A
        {
            get { return this.p_4AField; }
            set { this.p_4AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4ASpecified
        {
            get { return this.p_4AFieldSpecified; }
            set { this.p_4AFieldSpecified = value; }
        }

        /// <remarks/>
        public string P_4B
        {
            get { return this.p_4BField; }
            set { this.p_4BField = value; }
        }

        /// <remarks/>
        public MSCountryCode_Type P_5A
        {
            get { return this.p_5AField; }
            set { this.p_5AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_5ASpecified
        {
            get { return this.p_5AFieldSpecified; }
            set { this.p_5AFieldSpecified = value; }
        }

        /// <remarks/>
        public string P_5B
        {
            get { return this.p_5BField; }
            set { this.p_5BField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_6
        {
            get { return this.p_6Field; }
            set { this.p_6Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified
        {
            get { return this.p_6FieldSpecified; }
            set { this.p_6FieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_1
        {
            get { return this.p_13_1Field; }
            set { this.p_13_1Field = value; }
        }

        /// <remarks/>
        public decimal P_14_1
        {
            get { return this.p_14_1Field; }
            set { this.p_14_1Field = value; }
        }

        /// <remarks/>
        public decimal P_14_1W
        {
            get { return this.p_14_1WField; }
            set { this.p_14_1WField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_1WSpecified
        {
            get { return this.p_14_1WFieldSpecified; }
            set { this.p_14_1WFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_2
        {
            get { return this.p_13_2Field; }
            set { this.p_13_2Field = value; }
        }

        /// <remarks/>
        public decimal P_14_2
        {
            get { return this.p_14_2Field; }
            set { this.p_14_2Field = value; }
        }

        /// <remarks/>
        public decimal P_14_2W
        {
            get { return this.p_14_2WField; }
            set { this.p_14_2WField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_2WSpecified
        {
            get { return this.p_14_2WFieldSpecified; }
            set { this.p_14_2WFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_3
        {
            get { return this.p_13_3Field; }
            set { this.p_13_3Field = value; }
        }

        /// <remarks/>
        public decimal P_14_3
        {
            get { return this.p_14_3Field; }
            set { this.p_14_3Field = value; }
        }

        /// <remarks/>
        public decimal P_14_3W
        {
            get { return this.p_14_3WField; }
            set { this.p_14_3WField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_3WSpecified
        {
            get { return this.p_14_3WFieldSpecified; }
            set { this.p_14_3WFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_4
        {
            get { return this.p_13_4Field; }
            set { this.p_13_4Field = value; }
        }

        /// <remarks/>
        public decimal P_14_4
        {
            get { return this.p_14_4Field; }
            set { this.p_14_4Field = value; }
        }

        /// <remarks/>
        public decimal P_14_4W
        {
            get { return this.p_14_4WField; }
            set { this.p_14_4WField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_4WSpecified
        {
            get { return this.p_14_4WFieldSpecified; }
            set { this.p_14_4WFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_5
        {
            get { return this.p_13_5Field; }
            set { this.p_13_5Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_5Specified
        {
            get { return this.p_13_5FieldSpecified; }
            set { this.p_13_5FieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_6
        {
            get { return this.p_13_6Field; }
            set { this.p_13_6Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_6Specified
        {
            get { return this.p_13_6FieldSpecified; }
            set { this.p_13_6FieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_13_7
        {
            get { return this.p_13_7Field; }
            set { this.p_13_7Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_7Specified
        {
            get { return this.p_13_7FieldSpecified; }
            set { this.p_13_7FieldSpecified = value; }
        }

        /// <remarks/>
        public decimal P_15
        {
            get { return this.p_15Field; }
            set { this.p_15Field = value; }
        }

        /// <remarks/>
        public bool P_16
        {
            get { return this.p_16Field; }
            set { this.p_16Field = value; }
        }

        /// <remarks/>
        public bool P_17
        {
            get { return this.p_17Field; }
            set { this.p_17Field = value; }
        }

        /// <remarks/>
        public bool P_18
        {
            get { return this.p_18Field; }
            set { this.p_18Field = value; }
        }

        /// <remarks/>
        public bool P_18A
        {
            get { return this.p_18AField; }
            set { this.p_18AField = value; }
        }

        /// <remarks/>
        public bool P_19
        {
            get { return this.p_19Field; }
            set { this.p_19Field = value; }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_19A
        {
            get { return this.p_19AField; }
            set { this.p_19AField = value; }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_19B
        {
            get { return this.p_19BField; }
            set { this.p_19BField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public string P_19C
        {
            get { return this.p_19CField; }
            set { this.p_19CField = value; }
        }

        /// <remarks/>
        public bool P_20
        {
            get { return this.p_20Field; }
            set { this.p_20Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_20A
        {
            get { return this.p_20AField; }
            set { this.p_20AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_20B
        {
            get { return this.p_20BField; }
            set { this.p_20BField = value; }
        }

        /// <remarks/>
        public bool P_21
        {
            get { return this.p_21Field; }
            set { this.p_21Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_21A
        {
            get { return this.p_21AField; }
            set { this.p_21AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_21B
        {
            get { return this.p_21BField; }
            set { this.p_21BField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_21C
        {
            get { return this.p_21CField; }
            set { this.p_21CField = value; }
        }

        /// <remarks/>
        public bool P_22
        {
            get { return this.p_22Field; }
            set { this.p_22Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime P_22A
        {
            get { return this.p_22AField; }
            set { this.p_22AField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_22B
        {
            get { return this.p_22BField; }
            set { this.p_22BField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_22C
        {
            get { return this.p_22CField; }
            set { this.p_22CField = value; }
        }

        /// <remarks/>
        public bool P_23
        {
            get { return this.p_23Field; }
            set { this.p_23Field = value; }
        }

        /// <remarks/>
        public bool P_106E_2
        {
            get { return this.p_106E_2Field; }
            set { this.p_106E_2Field = value; }
        }

        /// <remarks/>
        public bool P_106E_3
        {
            get { return this.p_106E_3Field; }
            set { this.p_106E_3Field = value; }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_106E_3A
        {
            get { return this.p_106E_3AField; }
            set { this.p_106E_3AField = value; }
        }

        /// <remarks/>
        public JPKFakturaRodzajFaktury RodzajFaktury
        {
            get { return this.rodzajFakturyField; }
            set { this.rodzajFakturyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PrzyczynaKorekty
        {
            get { return this.przyczynaKorektyField; }
            set { this.przyczynaKorektyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NrFaKorygowanej
        {
            get { return this.nrFaKorygowanejField; }
            set { this.nrFaKorygowanejField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OkresFaKorygowanej
        {
            get { return this.okresFaKorygowanejField; }
            set { this.okresFaKorygowanejField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NrFaZaliczkowej
        {
            get { return this.nrFaZaliczkowejField; }
            set { this.nrFaZaliczkowejField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/")]
    public class JPKFakturaCtrl
    {

        private string liczbaFakturField;

        private decimal wartoscFakturField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string LiczbaFaktur
        {
            get { return this.liczbaFakturField; }
            set { this.liczbaFakturField = value; }
        }

        /// <remarks/>
        public decimal WartoscFaktur
        {
            get { return this.wartoscFakturField; }
            set { this.wartoscFakturField = value; }
        }
    }

}

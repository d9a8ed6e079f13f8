/*
 * Holds the data of one invoice record, and of the control record that follows the invoice list,
 * in two plain property bags. XmlSerializer maps both bags to elements in the schema namespace
 * named in XmlTypeAttribute. Neither class checks, computes or links its values; each property
 * reads or writes one backing field, and the caller must fill every field before serializing.
 * Whether an element appears in the output depends on four things: the member's type, its
 * *Specified flag, the ShouldSerializeP_22A method and DefaultValueAttribute. Deserializing does
 * the reverse, filling fields and setting the *Specified flags from the elements it finds.
 */
namespace Allemex.Dodatki.JPK.FA_4 {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFaktura {
        
        /// <summary>
        /// KodWaluty has no *Specified companion or ShouldSerialize method, so XmlSerializer writes
        /// whatever value this field holds. An unassigned field is written too, as the default of
        /// TKodWaluty.
        /// </summary>
        private TKodWaluty kodWalutyField;
        
        /// <summary>
        /// P_1 is declared with DataType "date", so XmlSerializer writes only the calendar date and
        /// drops any time of day. P_1 has no *Specified flag, so an unassigned P_1 is still
        /// written, as DateTime.MinValue's date.
        /// </summary>
        private System.DateTime p_1Field;
        
        /// <summary>
        /// The "token" string elements below are left out of the output while their field is null.
        /// An empty string is still written, as an empty element. After deserialization, a field
        /// whose element was absent stays null, because no constructor sets a default.
        /// </summary>
        private string p_2AField;
        
        private string p_3AField;
        
        private string p_3BField;
        
        private string p_3CField;
        
        private string p_3DField;
        
        /// <summary>
        /// P_4A is written only when P_4ASpecified is true. Assigning a value here does not set the
        /// flag, so a country code assigned without also setting P_4ASpecified = true is silently
        /// dropped from the output.
        /// </summary>
        private TKodyKrajowUE p_4AField;
        
        /// <summary>
        /// This flag has XmlIgnore, so it never appears in the XML itself; it only tells
        /// XmlSerializer whether to emit P_4A. When a document containing P_4A is read back, the
        /// serializer sets this flag to true. The same pairing holds for every other
        /// *FieldSpecified field in this class.
        /// </summary>
        private bool p_4AFieldSpecified;
        
        /// <summary>
        /// P_4B is a plain string with no "token" DataType or flag; it is written whenever it is
        /// non-null, independently of P_4A and P_4ASpecified.
        /// </summary>
        private string p_4BField;
        
        /// <summary>
        /// P_5A follows the same rule as P_4A: it is written only together with P_5ASpecified =
        /// true.
        /// </summary>
        private TKodyKrajowUE p_5AField;
        
        private bool p_5AFieldSpecified;
        
        private string p_5BField;
        
        /// <summary>
        /// P_6 is an optional date: it is written, date part only, just when P_6Specified is true.
        /// If the flag is false, whatever date this field holds is ignored on output.
        /// </summary>
        private System.DateTime p_6Field;
        
        private bool p_6FieldSpecified;
        
        /// <summary>
        /// The decimal elements without a *Specified companion (P_13_1 to P_13_5 and P_14_1 to
        /// P_14_4) are always written. One left unassigned appears as 0 rather than being omitted.
        /// Decimals are written in invariant culture and keep their scale: 100.5m becomes "100.5",
        /// and 100.50m becomes "100.50".
        /// </summary>
        private decimal p_13_1Field;
        
        private decimal p_14_1Field;
        
        /// <summary>
        /// The W variants (P_14_1W to P_14_4W) are optional. Each one is written only when its own
        /// *Specified flag is true, regardless of whether the matching P_14_n value is set.
        /// </summary>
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
        
        /// <summary>
        /// Unlike groups 1 to 4, group 5 has no W field. Its P_13_5 is always written, while P_14_5
        /// below is optional.
        /// </summary>
        private decimal p_13_5Field;
        
        private decimal p_14_5Field;
        
        /// <summary>
        /// Setting P_14_5 without P_14_5Specified = true leaves P_14_5 out of the output, even
        /// though the P_13_5 it sits beside is always present.
        /// </summary>
        private bool p_14_5FieldSpecified;
        
        private decimal p_13_6Field;
        
        /// <summary>
        /// P_13_6 and P_13_7 are the only P_13_n values with a flag; each is written only when its
        /// *Specified flag is true, so a zero amount can be sent by setting the flag or left out by
        /// clearing it.
        /// </summary>
        private bool p_13_6FieldSpecified;
        
        private decimal p_13_7Field;
        
        private bool p_13_7FieldSpecified;
        
        /// <summary>
        /// P_15 has no flag, so it is always written, as 0 if never assigned.
        /// </summary>
        private decimal p_15Field;
        
        /// <summary>
        /// The bool elements P_16 to P_23, P_106E_2 and P_106E_3 have no *Specified flags. Each is
        /// always written as "true" or "false", and an untouched one goes out as "false".
        /// </summary>
        private bool p_16Field;
        
        private bool p_17Field;
        
        private bool p_18Field;
        
        private bool p_18AField;
        
        private bool p_19Field;
        
        /// <summary>
        /// P_19A, P_19B and P_19C carry DefaultValue("false"), so XmlSerializer omits each one when
        /// its text equals the string "false". It also omits it when the field is null. For
        /// example, P_19A = "false" produces no element, while P_19A = "x" produces one. Nothing
        /// ties these strings to the P_19 bool; they are written on their own values alone.
        /// </summary>
        private string p_19AField;
        
        private string p_19BField;
        
        private string p_19CField;
        
        /// <summary>
        /// P_20 is independent of P_20A and P_20B: the two strings are written whenever they are
        /// non-null, whatever P_20 holds.
        /// </summary>
        private bool p_20Field;
        
        private string p_20AField;
        
        private string p_20BField;
        
        /// <summary>
        /// P_21 likewise does not gate P_21A, P_21B or P_21C; each string is emitted purely on
        /// being non-null.
        /// </summary>
        private bool p_21Field;
        
        private string p_21AField;
        
        private string p_21BField;
        
        private string p_21CField;
        
        /// <summary>
        /// P_22 also acts as the output switch for P_22A through ShouldSerializeP_22A, so clearing
        /// it removes that date from the XML even when a date is assigned.
        /// </summary>
        private bool p_22Field;
        
        /// <summary>
        /// P_22A has no Specified companion: it is written only with P_22 (ShouldSerializeP_22A).
        /// </summary>
        private System.DateTime p_22AField;
        
        /// <summary>
        /// P_22B and P_22C are not gated by P_22; only P_22A is. Either string is written whenever
        /// it is non-null.
        /// </summary>
        private string p_22BField;
        
        private string p_22CField;
        
        private bool p_23Field;
        
        /// <summary>
        /// P_106E_2 and P_106E_3 are plain bools with no flag, so each is always present in the
        /// output.
        /// </summary>
        private bool p_106E_2Field;
        
        private bool p_106E_3Field;
        
        /// <summary>
        /// P_106E_3A has DefaultValue("false"), like P_19A, so it is dropped when its text is
        /// exactly "false" or when it is null. P_106E_3 does not control it.
        /// </summary>
        private string p_106E_3AField;
        
        /// <summary>
        /// RodzajFaktury has no *Specified flag, so its current value is always written, including
        /// the default value of JPKFakturaRodzajFaktury when never assigned.
        /// </summary>
        private JPKFakturaRodzajFaktury rodzajFakturyField;
        
        /// <summary>
        /// PrzyczynaKorekty, NrFaKorygowanej and OkresFaKorygowanej are ordinary optional strings.
        /// Each appears only when non-null, and nothing here requires them to be set together or
        /// ties them to RodzajFaktury.
        /// </summary>
        private string przyczynaKorektyField;
        
        private string nrFaKorygowanejField;
        
        private string okresFaKorygowanejField;
        
        /// <summary>
        /// NrFaZaliczkowej follows the same rule: it is written only when non-null, with no link to
        /// any other field.
        /// </summary>
        private string nrFaZaliczkowejField;
        
        /// <remarks/>
        public TKodWaluty KodWaluty {
            get {
                return this.kodWalutyField;
            }
            set {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_2A {
            get {
                return this.p_2AField;
            }
            set {
                this.p_2AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3A {
            get {
                return this.p_3AField;
            }
            set {
                this.p_3AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3B {
            get {
                return this.p_3BField;
            }
            set {
                this.p_3BField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3C {
            get {
                return this.p_3CField;
            }
            set {
                this.p_3CField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3D {
            get {
                return this.p_3DField;
            }
            set {
                this.p_3DField = value;
            }
        }
        
        /// <remarks/>
        public TKodyKrajowUE P_4A {
            get {
                return this.p_4AField;
            }
            set {
                this.p_4AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4ASpecified {
            get {
                return this.p_4AFieldSpecified;
            }
            set {
                this.p_4AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_4B {
            get {
                return this.p_4BField;
            }
            set {
                this.p_4BField = value;
            }
        }
        
        /// <remarks/>
        public TKodyKrajowUE P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_5ASpecified {
            get {
                return this.p_5AFieldSpecified;
            }
            set {
                this.p_5AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_1 {
            get {
                return this.p_13_1Field;
            }
            set {
                this.p_13_1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_1 {
            get {
                return this.p_14_1Field;
            }
            set {
                this.p_14_1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_1W {
            get {
                return this.p_14_1WField;
            }
            set {
                this.p_14_1WField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_1WSpecified {
            get {
                return this.p_14_1WFieldSpecified;
            }
            set {
                this.p_14_1WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_2 {
            get {
                return this.p_13_2Field;
            }
            set {
                this.p_13_2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_2 {
            get {
                return this.p_14_2Field;
            }
            set {
                this.p_14_2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_2W {
            get {
                return this.p_14_2WField;
            }
            set {
                this.p_14_2WField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_2WSpecified {
            get {
                return this.p_14_2WFieldSpecified;
            }
            set {
                this.p_14_2WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_3 {
            get {
                return this.p_13_3Field;
            }
            set {
                this.p_13_3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_3 {
            get {
                return this.p_14_3Field;
            }
            set {
                this.p_14_3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_3W {
            get {
                return this.p_14_3WField;
            }
            set {
                this.p_14_3WField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_3WSpecified {
            get {
                return this.p_14_3WFieldSpecified;
            }
            set {
                this.p_14_3WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_4 {
            get {
                return this.p_13_4Field;
            }
            set {
                this.p_13_4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_4 {
            get {
                return this.p_14_4Field;
            }
            set {
                this.p_14_4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_4W {
            get {
                return this.p_14_4WField;
            }
            set {
                this.p_14_4WField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_4WSpecified {
            get {
                return this.p_14_4WFieldSpecified;
            }
            set {
                this.p_14_4WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_5 {
            get {
                return this.p_13_5Field;
            }
            set {
                this.p_13_5Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14_5 {
            get {
                return this.p_14_5Field;
            }
            set {
                this.p_14_5Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_5Specified {
            get {
                return this.p_14_5FieldSpecified;
            }
            set {
                this.p_14_5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_6 {
            get {
                return this.p_13_6Field;
            }
            set {
                this.p_13_6Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_6Specified {
            get {
                return this.p_13_6FieldSpecified;
            }
            set {
                this.p_13_6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13_7 {
            get {
                return this.p_13_7Field;
            }
            set {
                this.p_13_7Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_7Specified {
            get {
                return this.p_13_7FieldSpecified;
            }
            set {
                this.p_13_7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_18A {
            get {
                return this.p_18AField;
            }
            set {
                this.p_18AField = value;
            }
        }
        
        /// <remarks/>
        public bool P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19A {
            get {
                return this.p_19AField;
            }
            set {
                this.p_19AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19B {
            get {
                return this.p_19BField;
            }
            set {
                this.p_19BField = value;
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19C {
            get {
                return this.p_19CField;
            }
            set {
                this.p_19CField = value;
            }
        }
        
        /// <remarks/>
        public bool P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20A {
            get {
                return this.p_20AField;
            }
            set {
                this.p_20AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20B {
            get {
                return this.p_20BField;
            }
            set {
                this.p_20BField = value;
            }
        }
        
        /// <remarks/>
        public bool P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21A {
            get {
                return this.p_21AField;
            }
            set {
                this.p_21AField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21B {
            get {
                return this.p_21BField;
            }
            set {
                this.p_21BField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21C {
            get {
                return this.p_21CField;
            }
            set {
                this.p_21CField = value;
            }
        }
        
        /// <remarks/>
        public bool P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_22A {
            get {
                return this.p_22AField;
            }
            set {
                this.p_22AField = value;
            }
        }
        
        /// <summary>XmlSerializer writes P_22A only while P_22 is true.</summary>
        public bool ShouldSerializeP_22A() {
            // XmlSerializer calls this method only when writing, so P_22 must hold its final value
            // before Serialize runs. When reading, P_22A is filled whenever its element is
            // present, whatever P_22 says, and P_22 is not set from it.
            return this.p_22Field;
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22B {
            get {
                return this.p_22BField;
            }
            set {
                this.p_22BField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22C {
            get {
                return this.p_22CField;
            }
            set {
                this.p_22CField = value;
            }
        }
        
        /// <remarks/>
        public bool P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_106E_2 {
            get {
                return this.p_106E_2Field;
            }
            set {
                this.p_106E_2Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_106E_3 {
            get {
                return this.p_106E_3Field;
            }
            set {
                this.p_106E_3Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_106E_3A {
            get {
                return this.p_106E_3AField;
            }
            set {
                this.p_106E_3AField = value;
            }
        }
        
        /// <remarks/>
        public JPKFakturaRodzajFaktury RodzajFaktury {
            get {
                return this.rodzajFakturyField;
            }
            set {
                this.rodzajFakturyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PrzyczynaKorekty {
            get {
                return this.przyczynaKorektyField;
            }
            set {
                this.przyczynaKorektyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrFaKorygowanej {
            get {
                return this.nrFaKorygowanejField;
            }
            set {
                this.nrFaKorygowanejField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OkresFaKorygowanej {
            get {
                return this.okresFaKorygowanejField;
            }
            set {
                this.okresFaKorygowanejField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrFaZaliczkowej {
            get {
                return this.nrFaZaliczkowejField;
            }
            set {
                this.nrFaZaliczkowejField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaCtrl {
        
        /// <summary>
        /// Nothing in JPKFakturaCtrl derives its values from JPKFaktura objects; the caller must
        /// set both fields to match the invoices it writes. LiczbaFaktur is stored as text mapped
        /// to nonNegativeInteger, so a count of 3 must be assigned as "3". A null value leaves the
        /// element out.
        /// </summary>
        private string liczbaFakturField;
        
        /// <summary>
        /// WartoscFaktur is a decimal with no flag, so it is always written, as 0 if never
        /// assigned. Its scale carries through to the text, so 250.00m is written as "250.00".
        /// </summary>
        private decimal wartoscFakturField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaFaktur {
            get {
                return this.liczbaFakturField;
            }
            set {
                this.liczbaFakturField = value;
            }
        }
        
        /// <remarks/>
        public decimal WartoscFaktur {
            get {
                return this.wartoscFakturField;
            }
            set {
                this.wartoscFakturField = value;
            }
        }
    }
}

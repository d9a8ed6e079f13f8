/*
 * Defines an XPO persistent record for one handover row in section VIII of the waste report. Each
 * row records who received the waste: their name, register identifiers, tax number, address and
 * place of business. It also records the mass passed on, and the percentage and mass of what was
 * produced, split across recycling, energy recovery, other recovery and disposal. Each row hangs
 * under a section VIII parent through a two-sided association, and may also point at another row
 * of the same type through Nadawa. Every persisted setter goes through SetPropertyValue, so XPO
 * tracks the change for the next commit.
 */
namespace Allemex.Dodatki.BDO.Model
{
    using System.ComponentModel;
    using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using Allemex.Dodatki.Model;

    /// <summary>
    /// Optimistic locking adds a lock field that XPO checks on save. If another session changed the
    /// row after it was loaded, the later save throws instead of silently overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Key(true) makes the key generated by the store on first save, so a new row reads Id 0
        /// until it has been committed.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// The UUID is not generated in this class, so it stays null until something assigns it.
        /// Size(40) caps the column at 40 characters.
        /// </summary>
        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// XPO pairs this reference with the parent's collection by the exact Association string.
        /// Setting MiejsceDzialalnosci therefore also places the row in that parent's collection,
        /// and renaming either string breaks the link.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci"), Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>("MiejsceDzialalnosci", ref fMiejsceDzialalnosci, value); }

        }

        string fNazwaInstalacji;
        [DisplayName("NazwaInstalacji"), Size(255)]
        public string NazwaInstalacji
        {
            get { return fNazwaInstalacji; }
            set { SetPropertyValue<string>("NazwaInstalacji", ref fNazwaInstalacji, value); }
        }

        /// <summary>
        /// The receiving party is kept as flat text columns, not as a reference to another record.
        /// Nothing here ties these values to any other record, so they hold exactly what was last
        /// written.
        /// </summary>
        string fPrzejmujacy_Nazwa;
        [DisplayName("Przejmujacy_Nazwa"), Size(512)]
        public string Przejmujacy_Nazwa
        {
            get { return fPrzejmujacy_Nazwa; }
            set { SetPropertyValue<string>("Przejmujacy_Nazwa", ref fPrzejmujacy_Nazwa, value); }
        }

        string fPrzejmujacy_UUID;
        [DisplayName("Przejmujacy_UUID"), Size(40)]
        public string Przejmujacy_UUID
        {
            get { return fPrzejmujacy_UUID; }
            set { SetPropertyValue<string>("Przejmujacy_UUID", ref fPrzejmujacy_UUID, value); }
        }

        /// <summary>
        /// The register number and NIP columns are plain strings capped at 100 and 50 characters.
        /// No format or checksum is checked here.
        /// </summary>
        string fPrzejmujacy_NumerRejestrowy;
        [DisplayName("Przejmujacy_NumerRejestrowy"), Size(100)]
        public string Przejmujacy_NumerRejestrowy
        {
            get { return fPrzejmujacy_NumerRejestrowy; }
            set { SetPropertyValue<string>("Przejmujacy_NumerRejestrowy", ref fPrzejmujacy_NumerRejestrowy, value); }
        }

        string fPrzejmujacy_NIP;
        [DisplayName("Przejmujacy_NIP"), Size(50)]
        public string Przejmujacy_NIP
        {
            get { return fPrzejmujacy_NIP; }
            set { SetPropertyValue<string>("Przejmujacy_NIP", ref fPrzejmujacy_NIP, value); }
        }

        string fPrzejmujacy_Adres;
        [DisplayName("Przejmujacy_Adres"), Size(512)]
        public string Przejmujacy_Adres
        {
            get { return fPrzejmujacy_Adres; }
            set { SetPropertyValue<string>("Przejmujacy_Adres", ref fPrzejmujacy_Adres, value); }
        }

        /// <summary>
        /// The receiver's place of business is stored the same flat way: a UUID, a name, an address
        /// and a register number, each its own column.
        /// </summary>
        string fPrzejmujacy_MPD_UUID;
        [DisplayName("Przejmujacy_MPD_UUID"), Size(40)]
        public string Przejmujacy_MPD_UUID
        {
            get { return fPrzejmujacy_MPD_UUID; }
            set { SetPropertyValue<string>("Przejmujacy_MPD_UUID", ref fPrzejmujacy_MPD_UUID, value); }
        }

        string fPrzejmujacy_MPD_Nazwa;
        [DisplayName("Przejmujacy_MPD_Nazwa"), Size(255)]
        public string Przejmujacy_MPD_Nazwa
        {
            get { return fPrzejmujacy_MPD_Nazwa; }
            set { SetPropertyValue<string>("Przejmujacy_MPD_Nazwa", ref fPrzejmujacy_MPD_Nazwa, value); }
        }

        string fPrzejmujacy_MPD_Adres;
        [DisplayName("Przejmujacy_MPD_Adres"), Size(512)]
        public string Przejmujacy_MPD_Adres
        {
            get { return fPrzejmujacy_MPD_Adres; }
            set { SetPropertyValue<string>("Przejmujacy_MPD_Adres", ref fPrzejmujacy_MPD_Adres, value); }
        }

        string fPrzejmujacy_MPD_NumerRejestrowy;
        [DisplayName("Przejmujacy_MPD_NumerRejestrowy"), Size(100)]
        public string Przejmujacy_MPD_NumerRejestrowy
        {
            get { return fPrzejmujacy_MPD_NumerRejestrowy; }
            set { SetPropertyValue<string>("Przejmujacy_MPD_NumerRejestrowy", ref fPrzejmujacy_MPD_NumerRejestrowy, value); }
        }

        /// <summary>
        /// The mass is a decimal column and starts at 0 on a new row. The non-persistent Ilosc
        /// below reads and writes this same value.
        /// </summary>
        decimal fMasaPrzekazana;
        [DisplayName("MasaPrzekazana")]
        public decimal MasaPrzekazana
        {
            get { return fMasaPrzekazana; }
            set { SetPropertyValue<decimal>("MasaPrzekazana", ref fMasaPrzekazana, value); }
        }

        /// <summary>
        /// Each Wytworzone_ category is stored as a percentage and a mass side by side, and nothing
        /// here derives one from the other. A caller that records 25 percent of a 4.0 mass must
        /// also write the 1.0 mass itself.
        /// </summary>
        decimal fWytworzone_Recykling_Procent;
        [DisplayName("Wytworzone_Recykling_Procent")]
        public decimal Wytworzone_Recykling_Procent
        {
            get { return fWytworzone_Recykling_Procent; }
            set { SetPropertyValue<decimal>("Wytworzone_Recykling_Procent", ref fWytworzone_Recykling_Procent, value); }
        }

        decimal fWytworzone_Recykling_Masa;
        [DisplayName("Wytworzone_Recykling_Masa")]
        public decimal Wytworzone_Recykling_Masa
        {
            get { return fWytworzone_Recykling_Masa; }
            set { SetPropertyValue<decimal>("Wytworzone_Recykling_Masa", ref fWytworzone_Recykling_Masa, value); }
        }

        decimal fWytworzone_OdzyskEnergii_Procent;
        [DisplayName("Wytworzone_OdzyskEnergii_Procent")]
        public decimal Wytworzone_OdzyskEnergii_Procent
        {
            get { return fWytworzone_OdzyskEnergii_Procent; }
            set { SetPropertyValue<decimal>("Wytworzone_OdzyskEnergii_Procent", ref fWytworzone_OdzyskEnergii_Procent, value); }
        }

        decimal fWytworzone_OdzyskEnergii_Masa;
        [DisplayName("Wytworzone_OdzyskEnergii_Masa")]
        public decimal Wytworzone_OdzyskEnergii_Masa
        {
            get { return fWytworzone_OdzyskEnergii_Masa; }
            set { SetPropertyValue<decimal>("Wytworzone_OdzyskEnergii_Masa", ref fWytworzone_OdzyskEnergii_Masa, value); }
        }

        decimal fWytworzone_Odzysk_Procent;
        [DisplayName("Wytworzone_Odzysk_Procent")]
        public decimal Wytworzone_Odzysk_Procent
        {
            get { return fWytworzone_Odzysk_Procent; }
            set { SetPropertyValue<decimal>("Wytworzone_Odzysk_Procent", ref fWytworzone_Odzysk_Procent, value); }
        }

        decimal fWytworzone_Odzysk_Masa;
        [DisplayName("Wytworzone_Odzysk_Masa")]
        public decimal Wytworzone_Odzysk_Masa
        {
            get { return fWytworzone_Odzysk_Masa; }
            set { SetPropertyValue<decimal>("Wytworzone_Odzysk_Masa", ref fWytworzone_Odzysk_Masa, value); }
        }

        decimal fWytworzone_Unieszkodliwianie_Procent;
        [DisplayName("Wytworzone_Unieszkodliwianie_Procent")]
        public decimal Wytworzone_Unieszkodliwianie_Procent
        {
            get { return fWytworzone_Unieszkodliwianie_Procent; }
            set { SetPropertyValue<decimal>("Wytworzone_Unieszkodliwianie_Procent", ref fWytworzone_Unieszkodliwianie_Procent, value); }
        }

        decimal fWytworzone_Unieszkodliwianie_Masa;
        [DisplayName("Wytworzone_Unieszkodliwianie_Masa")]
        public decimal Wytworzone_Unieszkodliwianie_Masa
        {
            get { return fWytworzone_Unieszkodliwianie_Masa; }
            set { SetPropertyValue<decimal>("Wytworzone_Unieszkodliwianie_Masa", ref fWytworzone_Unieszkodliwianie_Masa, value); }
        }

        /// <summary>
        /// The Session overload binds the row to a given session or unit of work, while the
        /// parameterless one uses Session.DefaultSession. AfterConstruction sets no defaults, so a
        /// new row starts with zero masses and percentages and null strings.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {  }

        /// <summary>
        /// Kod is an extra text column of at most 20 characters, separate from the receiver and
        /// installation fields above.
        /// </summary>
        string fKod;
        [DevExpress.Xpo.DisplayName("Kod"), Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        /// <summary>
        /// The mass handed over under the name the report's import gives it (MasaPrzekazana), and the
        /// station's feed row this row is counted against.
        /// </summary>
        [NonPersistent]
        public decimal Ilosc { get => MasaPrzekazana; set => MasaPrzekazana = value; }

        /// <summary>
        /// Nadawa is a plain reference to another row of this same class with no Association, so
        /// XPO keeps no inverse collection for it. Null means no link, and nothing here stops a row
        /// from pointing at itself.
        /// </summary>
        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka fNadawa;
        [DevExpress.Xpo.DisplayName("Nadawa")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka Nadawa
        {
            get { return fNadawa; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka>(nameof(Nadawa), ref fNadawa, value); }
        }
    }
}

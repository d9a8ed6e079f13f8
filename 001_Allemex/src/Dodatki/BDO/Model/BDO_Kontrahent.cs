/*
 * Maps one contractor record to a database table through XPO. Each property writes its field
 * through SetPropertyValue, so the session tracks every change until commit. The aggregated
 * MiejscaDzialalnosci collection holds the child location records, which are linked back by the
 * shared association name. Address correction is not done here: PoprawAdres hands the whole object
 * to BDO_SlownikiController.PoprawAdresKontrahenta.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// OptimisticLocking(true) makes XPO keep a version column for this table, so committing a row
    /// that another session changed after it was loaded raises an error instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    // ReSharper disable once InconsistentNaming
    public class BDO_Kontrahent : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        public BDO_Kontrahent(Session session) : base(session) { }
        /// <summary>
        /// Binds to Session.DefaultSession, and XPO only links objects held by one session, so
        /// children loaded in another session cannot be added to an instance made here.
        /// </summary>
        public BDO_Kontrahent() : base(Session.DefaultSession) { }
        /// <summary>
        /// Sets no defaults, so a new record starts with null strings, false flags, Id 0 and
        /// DateTime.MinValue dates.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Delegates to the controller; a location's PoprawAdres calls this same method with its
        /// owning contractor.
        /// </summary>
        public void PoprawAdres() { Dodatki.BDO.Controller.BDO_SlownikiController.PoprawAdresKontrahenta(this); }

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the value on the first save, so a new object keeps
        /// Id 0 until it is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // The name string must match the property name, because it is used for change
            // notification and to mark the object modified, which happens only when the value
            // differs.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fUUID;
        /// <summary>
        /// Size(40) sets the column length, which fits a UUID in its 36-character text form.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private bool fAktywny;
        [DisplayName("Aktywny")]
        public bool Aktywny
        {
            get { return fAktywny; }
            set { SetPropertyValue("Aktywny", ref fAktywny, value); }
        }

        private string fNazwa;
        [Size(512), DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private string fNumerRejestrowy;
        [Size(100), DisplayName("NumerRejestrowy")]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        private string fNIP;
        [Size(50), DisplayName("NIP")]
        public string NIP
        {
            get { return fNIP; }
            set { SetPropertyValue("NIP", ref fNIP, value); }
        }

        private string fKodPocztowy;
        [Size(255), DisplayName("KodPocztowy")]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); }
        }

        private string fMiejscowosc;
        [Size(512), DisplayName("Miejscowosc")]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue("Miejscowosc", ref fMiejscowosc, value); }
        }

        private string fUlica;
        [Size(512), DisplayName("Ulica")]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue("Ulica", ref fUlica, value); }
        }

        private string fNrDomu;
        [Size(255), DisplayName("NrDomu")]
        public string NrDomu
        {
            get { return fNrDomu; }
            set { SetPropertyValue("NrDomu", ref fNrDomu, value); }
        }

        private string fNrLokalu;
        [Size(255), DisplayName("NrLokalu")]
        public string NrLokalu
        {
            get { return fNrLokalu; }
            set { SetPropertyValue("NrLokalu", ref fNrLokalu, value); }
        }

        private string fWojewodztwo;
        [Size(100), DisplayName("Wojewodztwo")]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }

        private string fBDO_UUID;
        [Size(40), DisplayName("Identyfikator BDO")]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }

        private string fBDO_Adres;
        [Size(255), DisplayName("Adres (BDO)")]
        public string BDO_Adres
        {
            get { return fBDO_Adres; }
            set { SetPropertyValue("BDO_Adres", ref fBDO_Adres, value); }
        }

        private bool fZbierajacyBaterie;
        [DisplayName("Zbierający baterie")]
        public bool ZbierajacyBaterie
        {
            get { return fZbierajacyBaterie; }
            // nameof keeps the notification name in step if the property is renamed, unlike the
            // literal strings above.
            set { SetPropertyValue(nameof(ZbierajacyBaterie), ref fZbierajacyBaterie, value); }
        }

        private DateTime fTerminUmowy_Od;
        /// <summary>
        /// This date is non-nullable, so an unset term reads back as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DisplayName("TerminUmowy_Od")]
        public DateTime TerminUmowy_Od
        {
            get { return fTerminUmowy_Od; }
            set { SetPropertyValue("TerminUmowy_Od", ref fTerminUmowy_Od, value); }
        }

        private DateTime fTerminUmowy_Do;
        [DisplayName("Termin obowiązywania umowy (do)")]
        public DateTime TerminUmowy_Do
        {
            get { return fTerminUmowy_Do; }
            set { SetPropertyValue("TerminUmowy_Do", ref fTerminUmowy_Do, value); }
        }

        private bool fUmowaBezterminowa;
        /// <summary>
        /// Nothing in this class ties this flag to TerminUmowy_Do; both are stored independently.
        /// </summary>
        [DisplayName("Brak terminu obowiązywania umowy")]
        public bool UmowaBezterminowa
        {
            get { return fUmowaBezterminowa; }
            set { SetPropertyValue(nameof(UmowaBezterminowa), ref fUmowaBezterminowa, value); }
        }

        /// <summary>
        /// Aggregated makes XPO delete the child locations together with this contractor. The
        /// association name must equal the one on BDO_Kontrahent_MiejsceDzialanosci.Kontrahent, or
        /// XPO cannot pair the two ends. The collection is loaded on first access.
        /// </summary>
        [AggregatedAttribute, Association("BDO_Kontrahent-BDO_Kontrahent_MiejsceDzialanosci")]
        public XPCollection<BDO_Kontrahent_MiejsceDzialanosci> MiejscaDzialalnosci => GetCollection<BDO_Kontrahent_MiejsceDzialanosci>(nameof(MiejscaDzialalnosci));
    }
}

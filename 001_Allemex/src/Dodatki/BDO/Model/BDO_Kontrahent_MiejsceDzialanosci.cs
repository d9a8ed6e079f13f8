/*
 * Persists one business location that belongs to a BDO_Kontrahent, with its own registry number,
 * address parts and BDO identifiers. Kontrahent is the single-object end of the association whose
 * collection end is BDO_Kontrahent.MiejscaDzialalnosci. Setting it places the location in that
 * contractor's collection, and deleting the contractor deletes the location. Address correction
 * goes through the owning contractor rather than the location.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Uses the same optimistic locking as the parent, so a second concurrent edit to one location
    /// fails on commit instead of being merged.
    /// </summary>
    [OptimisticLocking(true)] 
    // ReSharper disable once InconsistentNaming
    public class BDO_Kontrahent_MiejsceDzialanosci : XPLiteObject
    {
        public BDO_Kontrahent_MiejsceDzialanosci(Session session) : base(session) { }
        /// <summary>
        /// Binds to Session.DefaultSession, so Kontrahent can only be set to a contractor held by
        /// that session.
        /// </summary>
        public BDO_Kontrahent_MiejsceDzialanosci() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Passes the owning contractor, not this location, so the correction works on the parent
        /// record; when Kontrahent is unset, null is passed on.
        /// </summary>
        public void PoprawAdres() { Dodatki.BDO.Controller.BDO_SlownikiController.PoprawAdresKontrahenta(Kontrahent); }

        private int fId;
        /// <summary>
        /// Database-generated on first save and independent of the parent's Id.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private BDO_Kontrahent fKontrahent;
        /// <summary>
        /// This reference column is what ties the row to its contractor. Assigning a different
        /// contractor moves the location from one contractor's collection to the other's.
        /// </summary>
        [Association("BDO_Kontrahent-BDO_Kontrahent_MiejsceDzialanosci"), DisplayName("Kontrahent")]
        public BDO_Kontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        private string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private string fNazwa;
        [DisplayName("Nazwa"), Size(512)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private string fNumerRejestrowy;
        /// <summary>
        /// Allows 255 characters, whereas BDO_Kontrahent.NumerRejestrowy allows 100.
        /// </summary>
        [DisplayName("NumerRejestrowy"), Size(255)]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        private string fKodPocztowy;
        [DisplayName("KodPocztowy"), Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); }
        }

        private string fMiejscowosc;
        [DisplayName("Miejscowosc"), Size(512)]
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
        [DisplayName("NrDomu"), Size(255)]
        public string NrDomu
        {
            get { return fNrDomu; }
            set { SetPropertyValue("NrDomu", ref fNrDomu, value); }
        }

        private string fNrLokalu;
        [DisplayName("NrLokalu"), Size(255)]
        public string NrLokalu
        {
            get { return fNrLokalu; }
            set { SetPropertyValue("NrLokalu", ref fNrLokalu, value); }
        }

        private string fWojewodztwo;
        [DisplayName("Wojewodztwo"), Size(100)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }

        private string fBDO_UUID;
        /// <summary>
        /// Has the same 40-character limit as the contractor's BDO_UUID.
        /// </summary>
        [DisplayName("Identyfikator BDO"), Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }

        private string fBDO_Adres;
        /// <summary>
        /// Limited to 255 characters, which is less than Ulica or Miejscowosc allow on their own.
        /// </summary>
        [DisplayName("Adres (BDO)"), Size(255)]
        public string BDO_Adres
        {
            get { return fBDO_Adres; }
            set { SetPropertyValue("BDO_Adres", ref fBDO_Adres, value); }
        }
    }
}

/*
 * Maps one row of an XPO table of RR VAT invoice series settings to an object with a series code,
 * description, counter, document type and title. GenerujListe loads the rows through a Session,
 * ToString supplies each one's display text, and Wybierz selects one in a ComboBoxEdit by its Id.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// With optimistic locking on, XPO refuses to save an object whose row another session changed
    /// after it was loaded.
    /// </summary>
    [Persistent("dokumenty_faktura_vat_rr_ustawienia")]
    [OptimisticLocking(true)]
    public class FakturaVATRRSeria : XPLiteObject
    {
        private int id;
        private string seria;
        private string opis;
        private int kolejny_numer;
        private int typ_dokumentu;
        private string tytul_dokumentu;

        /// <summary>
        /// Seria "A" with Opis "X" gives "A - X", while a null or empty Opis gives just "A".
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Opis) ? Seria : Seria + " - " + Opis;
        }
        /// <summary>
        /// Key(true) has the key generated on first save, so new objects should leave Id unset.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue(nameof(Id), ref id, value); }
        }
        [Size(255)]
        [Persistent("seria")]
        public string Seria
        {
            get { return seria; }
            set { SetPropertyValue(nameof(Seria), ref seria, value); }
        }
        [Size(255)]
        [Persistent("opis")]
        public string Opis
        {
            get { return opis; }
            set { SetPropertyValue(nameof(Opis), ref opis, value); }
        }
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
        private int fKolejnyNumer;
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }
        private int fTypDokumentu;
        [Size(255)]
        [Persistent("tytul_dokumentu")]
        public string TytulDokumentu
        {
            get { return fTytulDokumentu; }
            set { SetPropertyValue(nameof(TytulDokumentu), ref fTytulDokumentu, value); }
        }
        private string fTytulDokumentu;
        /// <summary>
        /// The collection has no criteria, so it covers every row of this table that the given
        /// session can see.
        /// </summary>
        public static XPCollection<FakturaVATRRSeria> GenerujListe(Session Sesja)
        {
            return new XPCollection<FakturaVATRRSeria>(Sesja);
        }
        /// <summary>Selects in the combo the series whose Id is Seria (none when it lists no such series).</summary>
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            Lista.SelectedItem = null;
            // The loop does not stop at a match, so if several items share the Id the last one
            // stays selected; items of other types are skipped.
            foreach (object Element in Lista.Properties.Items)
                if (Element is FakturaVATRRSeria xSeria && xSeria.Id == Seria)
                    Lista.SelectedItem = xSeria;
        }
        public FakturaVATRRSeria()
        {
        }
        /// <summary>
        /// Binds the object to the given session, through which it is loaded and saved.
        /// </summary>
        public FakturaVATRRSeria(Session session) : base(session) { }
    }
}

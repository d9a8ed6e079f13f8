using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// Maps to the "dokumenty_faktura_vat_rr_ustawienia" table. Optimistic locking makes a save
    /// fail if another session changed the same record after it was loaded.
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

        public override string ToString()
        {
            return null;
        }
        /// <summary>
        /// Key(true) lets XPO generate the id when the record is first saved, so new records should
        /// not set it.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return default(int); }
            set { }
        }
        /// <summary>
        /// Size(255) fixes the column length, so longer text cannot be stored.
        /// </summary>
        [Size(255)]
        [Persistent("seria")]
        public string Seria
        {
            get { return null; }
            set { }
        }
        [Size(255)]
        [Persistent("opis")]
        public string Opis
        {
            get { return null; }
            set { }
        }
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return default(int); }
            set { }
        }
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return default(int); }
            set { }
        }
        [Size(255)]
        [Persistent("tytul_dokumentu")]
        public string TytulDokumentu
        {
            get { return null; }
            set { }
        }
        public static XPCollection<FakturaVATRRSeria> GenerujListe(Session Sesja)
        {
            return null;
        }
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            return;
        }
        /// <summary>
        /// A parameterless constructor binds the object to XPO's default session.
        /// </summary>
        public FakturaVATRRSeria()
        {
        }
    }
}

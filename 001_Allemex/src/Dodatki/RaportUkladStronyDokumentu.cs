using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// A page layout of a document printout, kept under the type name of its report; only
    /// visible layouts are offered and used.
    /// </summary>
    [Persistent("raporty_uklad_strony")]
    public class RaportUkladStronyDokumentu : XPLiteObject
    {
        public RaportUkladStronyDokumentu() { }
        public RaportUkladStronyDokumentu(Session session) : base(session) { }

        private string fTypRaportu;
        [Key]
        [Size(255)]
        public string TypRaportu
        {
            get { return fTypRaportu; }
            set { SetPropertyValue(nameof(TypRaportu), ref fTypRaportu, value); }
        }

        private int fId;
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        private bool fWidoczny;
        public bool Widoczny
        {
            get { return fWidoczny; }
            set { SetPropertyValue(nameof(Widoczny), ref fWidoczny, value); }
        }
    }
}

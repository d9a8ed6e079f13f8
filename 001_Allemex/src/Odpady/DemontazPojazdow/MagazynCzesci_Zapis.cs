/*
 * Maps one row of table magazyn_czesci_zapisy to an XPO object. Each property reads its backing
 * field and writes through SetPropertyValue, which lets the session see the change and save it on
 * commit. Optimistic locking makes a save fail when the row was changed elsewhere after it was
 * loaded, so two editors of the same entry don't silently overwrite each other. Links to
 * contractors, the branch and the dismantled part are held as objects; the source document is kept
 * as two plain numbers.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// An entry of the parts warehouse's stock: the quantity of a dismantled part (MagazynPojazdy_Czesci)
    /// a document put there, with the part's number, symbol, name and VAT rate at that time, and
    /// the document it came from (ZrodloDokumentu: its kind, 14 a scrapping; ZrodloDokumentu_Id).
    /// A stock row, not a warehouse: the warehouses are Allemex.Odpady.Magazyn.
    /// </summary>
    [Persistent("magazyn_czesci_zapisy"), OptimisticLocking(true)]
    public class MagazynCzesci_Zapis : XPLiteObject
    {
        /// <summary>
        /// Backing fields, written only through the property setters; assigning them directly would
        /// skip change tracking and the new value would not be saved.
        /// </summary>
        private int fId;
        private int fIloscNaMagazynie;
        private int fFlagaMagazyn;
        private int fNumer;
        private string fIndex;
        private string fNazwa;
        private string fMiara;
        private decimal fVAT;
        private bool fCzyGrupa;
        private string fPelnyOpis;
        private Kontrahenci.xKontrahent fDostawca;
        private Kontrahenci.xKontrahent fNabywca;
        private bool fPZWyszczegolniony;
        private int fPrzyczynaKorekty;
        private bool fCzyAnulowany;
        private MagazynPojazdy_Czesci fMagazynPojazdy_Czesci;
        private Kontrahenci.DefinicjaOddzialu fOddzial;
        private int fZrodloDokumentu;
        private int fZrodloDokumentu_Id;

        /// <summary>
        /// Without a session the object goes to XPO's default session.
        /// </summary>
        public MagazynCzesci_Zapis() : base() { }
        /// <summary>
        /// The object belongs to this session and is saved when that session commits.
        /// </summary>
        public MagazynCzesci_Zapis(Session session) : base(session) { }

        /// <summary>
        /// Generated on the first save; a new, unsaved entry has Id 0.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public int IloscNaMagazynie { get => fIloscNaMagazynie; set => SetPropertyValue(nameof(IloscNaMagazynie), ref fIloscNaMagazynie, value); }
        public int FlagaMagazyn { get => fFlagaMagazyn; set => SetPropertyValue(nameof(FlagaMagazyn), ref fFlagaMagazyn, value); }
        public int Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        [Size(255)]
        public string Index { get => fIndex; set => SetPropertyValue(nameof(Index), ref fIndex, value); }
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(20)]
        public string Miara { get => fMiara; set => SetPropertyValue(nameof(Miara), ref fMiara, value); }
        public decimal VAT { get => fVAT; set => SetPropertyValue(nameof(VAT), ref fVAT, value); }
        public bool CzyGrupa { get => fCzyGrupa; set => SetPropertyValue(nameof(CzyGrupa), ref fCzyGrupa, value); }
        /// <summary>
        /// Stored in a text column with no length limit, unlike the 255-character ones.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string PelnyOpis { get => fPelnyOpis; set => SetPropertyValue(nameof(PelnyOpis), ref fPelnyOpis, value); }
        /// <summary>
        /// Persistent references are stored as the related record's key; null leaves the column
        /// empty.
        /// </summary>
        public Kontrahenci.xKontrahent Dostawca { get => fDostawca; set => SetPropertyValue(nameof(Dostawca), ref fDostawca, value); }
        public Kontrahenci.xKontrahent Nabywca { get => fNabywca; set => SetPropertyValue(nameof(Nabywca), ref fNabywca, value); }
        public bool PZWyszczegolniony { get => fPZWyszczegolniony; set => SetPropertyValue(nameof(PZWyszczegolniony), ref fPZWyszczegolniony, value); }
        public int PrzyczynaKorekty { get => fPrzyczynaKorekty; set => SetPropertyValue(nameof(PrzyczynaKorekty), ref fPrzyczynaKorekty, value); }
        public bool CzyAnulowany { get => fCzyAnulowany; set => SetPropertyValue(nameof(CzyAnulowany), ref fCzyAnulowany, value); }
        public MagazynPojazdy_Czesci MagazynPojazdy_Czesci { get => fMagazynPojazdy_Czesci; set => SetPropertyValue(nameof(MagazynPojazdy_Czesci), ref fMagazynPojazdy_Czesci, value); }
        public Kontrahenci.DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        /// <summary>
        /// Kind and id together point at the source document; as plain integers they are neither
        /// loaded nor checked by XPO, so a removed document leaves them pointing nowhere.
        /// </summary>
        public int ZrodloDokumentu { get => fZrodloDokumentu; set => SetPropertyValue(nameof(ZrodloDokumentu), ref fZrodloDokumentu, value); }
        public int ZrodloDokumentu_Id { get => fZrodloDokumentu_Id; set => SetPropertyValue(nameof(ZrodloDokumentu_Id), ref fZrodloDokumentu_Id, value); }
    }
}

/*
 * Persists one priced line of a collection contract: the waste code, waste kind, item name, net
 * price, VAT rate and unit, plus a link to its owning contract. UmowaOdbioru.PobierzCene and
 * PobierzPozycje compare the searched values with NazwaTowaru and KodOdpadu, and PobierzCene
 * returns CenaNetto.
 */
using DevExpress.Xpo;

using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Uses the same optimistic locking as the owning contract.
    /// </summary>
    [OptimisticLocking(true)]
    public class UmowaOdbioru_Pozycja : XPLiteObject
    {
        public UmowaOdbioru_Pozycja(Session session) : base(session) { }
        public UmowaOdbioru_Pozycja() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        private string fKodOdpadu;
        /// <summary>
        /// Used to tell waste lines from service lines: subscription, container, password or PAKIET
        /// markers, or the value "T", move a line to the name-only path.
        /// </summary>
        [Size(255)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }

        private string fRodzajOdpadu;
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); } }

        /// <summary>
        /// Compared after trimming and upper-casing, both as a whole and word by word.
        /// </summary>
        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); } }

        /// <summary>
        /// Returned as is by PobierzCene for the first matching line.
        /// </summary>
        private decimal fCenaNetto;
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); } }

        private string fStawkaVAT_Nazwa;
        [Size(255)]
        public string StawkaVAT_Nazwa { get { return fStawkaVAT_Nazwa; } set { SetPropertyValue<string>("StawkaVAT_Nazwa", ref fStawkaVAT_Nazwa, value); } }

        private decimal fStawkaVAT_Stawka;
        public decimal StawkaVAT_Stawka { get { return fStawkaVAT_Stawka; } set { SetPropertyValue<decimal>("StawkaVAT_Stawka", ref fStawkaVAT_Stawka, value); } }

        /// <summary>
        /// The other side of the Pozycje association; setting this field adds the line to that
        /// contract's collection.
        /// </summary>
        private UmowaOdbioru fDokument;
        [Association("UmowaOdbioru-UmowaOdbioru_Pozycja")]
        public UmowaOdbioru Dokument { get { return fDokument; } set { SetPropertyValue<UmowaOdbioru>("Dokument", ref fDokument, value); } }
        
        private string fJednostka;
        [Size(255)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); } }
    }
}

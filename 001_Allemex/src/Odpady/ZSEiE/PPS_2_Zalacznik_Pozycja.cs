/*
 * Stores one line of a PPS_2_Zalacznik attachment as an XPO object: item and waste description,
 * quantity and unit, VAT rate, and net and gross amounts kept separately for the customer and for
 * QUADETEC. Each setter goes through SetPropertyValue, so XPO tracks the change and writes the
 * object when its session saves. The edit dialog sums the amount pairs into the document totals,
 * and Lp decides which lines trigger extra commits on OK.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// XPLiteObject has no optimistic locking by default; this attribute turns it on, so a save
    /// fails when another session has changed the same row since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Zalacznik_Pozycja : XPLiteObject
    {
        int fId;
        PPS_2_Zalacznik fDokument;
        int fLp;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fIloscTowaru;
        string fJednostka;
        bool fBezplatnie;
        decimal fPlatnik_QUADETEC;
        decimal fPlatnik_Klient;
        decimal fWartoscNetto_Klient;
        decimal fWartoscNetto_QUADETEC;
        decimal fWartoscBrutto_Klient;
        decimal fWartoscBrutto_QUADETEC;
        string fStawkaVAT_Nazwa;
        decimal fStawkaVAT_Wartosc;
        string fGrupaTowaru;
        string fUwagi;
        Allemex.Dodatki.RodzajTransportu fRodzajTransportu;
        /// <summary>
        /// Use the session constructor so the line lives in the same session as its document; the
        /// parameterless one uses XPO's default session.
        /// </summary>
        public PPS_2_Zalacznik_Pozycja(Session session) : base(session) { }
        public PPS_2_Zalacznik_Pozycja() : base() { }
        /// <summary>
        /// New objects get no extra defaults: amounts start at 0, strings at null and Bezplatnie at
        /// false.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The database generates the key on insert, so Id is 0 until the first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Association with the parent document; cascading deletion of items belongs on the document's collection side.
        /// </summary>
        [Association("PPS_2_Zalacznik-PPS_2_Zalacznik_Pozycja")]
        public PPS_2_Zalacznik Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PPS_2_Zalacznik>(nameof(Dokument), ref fDokument, value); }
        }

        /// <summary>
        /// Line number within the document; the dialog's OK handler commits again for every line
        /// whose Lp is above 1.
        /// </summary>
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>(nameof(Lp), ref fLp, value); }
        }

        /// <summary>
        /// Size gives the column length in characters: 512 here and for Uwagi, 20 for codes, units
        /// and the VAT name, and 255 for kind and group.
        /// </summary>
        [DisplayName("Nazwa towaru"), Size(512)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        [DisplayName("Kod odpadu"), Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        [Size(255)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }

        [DisplayName("Ilość towaru")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }

        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }

        [DisplayName("Bezpłatnie")]
        public bool Bezplatnie
        {
            get { return fBezplatnie; }
            set { SetPropertyValue<bool>(nameof(Bezplatnie), ref fBezplatnie, value); }
        }

        [DisplayName("Płatnik (QUADETEC)")]
        public decimal Platnik_QUADETEC
        {
            get { return fPlatnik_QUADETEC; }
            set { SetPropertyValue<decimal>(nameof(Platnik_QUADETEC), ref fPlatnik_QUADETEC, value); }
        }

        [DisplayName("Płatnik (Klient)")]
        public decimal Platnik_Klient
        {
            get { return fPlatnik_Klient; }
            set { SetPropertyValue<decimal>(nameof(Platnik_Klient), ref fPlatnik_Klient, value); }
        }

        /// <summary>
        /// The four value fields are summed per document by PodsumujKwoty, and both QUADETEC values
        /// go to the document's BIOSYSTEM totals.
        /// </summary>
        public decimal WartoscNetto_Klient
        {
            get { return fWartoscNetto_Klient; }
            set { SetPropertyValue<decimal>(nameof(WartoscNetto_Klient), ref fWartoscNetto_Klient, value); }
        }

        public decimal WartoscNetto_QUADETEC
        {
            get { return fWartoscNetto_QUADETEC; }
            set { SetPropertyValue<decimal>(nameof(WartoscNetto_QUADETEC), ref fWartoscNetto_QUADETEC, value); }
        }

        public decimal WartoscBrutto_Klient
        {
            get { return fWartoscBrutto_Klient; }
            set { SetPropertyValue<decimal>(nameof(WartoscBrutto_Klient), ref fWartoscBrutto_Klient, value); }
        }

        public decimal WartoscBrutto_QUADETEC
        {
            get { return fWartoscBrutto_QUADETEC; }
            set { SetPropertyValue<decimal>(nameof(WartoscBrutto_QUADETEC), ref fWartoscBrutto_QUADETEC, value); }
        }        

        [Size(20)]
        public string StawkaVAT_Nazwa
        {
            get { return fStawkaVAT_Nazwa; }
            set { SetPropertyValue<string>(nameof(StawkaVAT_Nazwa), ref fStawkaVAT_Nazwa, value); }
        }

        /// <summary>
        /// Numeric rate paired with StawkaVAT_Nazwa.
        /// </summary>
        public decimal StawkaVAT_Wartosc
        {
            get { return fStawkaVAT_Wartosc; }
            set { SetPropertyValue<decimal>(nameof(StawkaVAT_Wartosc), ref fStawkaVAT_Wartosc, value); }
        }

        [Size(255)]
        [DisplayName("Grupa towaru")]
        public string GrupaTowaru
        {
            get { return fGrupaTowaru; }
            set { SetPropertyValue<string>(nameof(GrupaTowaru), ref fGrupaTowaru, value); }
        }

        [Size(512)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue<string>(nameof(Uwagi), ref fUwagi, value); }
        }

        /// <summary>
        /// Stored as the RodzajTransportu type from Allemex.Dodatki.
        /// </summary>
        [DisplayName("Rodzaj transportu")]
        public Allemex.Dodatki.RodzajTransportu RodzajTransportu
        {
            get { return fRodzajTransportu; }
            set { SetPropertyValue<Allemex.Dodatki.RodzajTransportu>(nameof(RodzajTransportu), ref fRodzajTransportu, value); }
        }
    }
}

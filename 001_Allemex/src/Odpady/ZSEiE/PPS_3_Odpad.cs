/*
 * Persists one waste line of a PPS_3 document through XPO, holding references to a warehouse, KEO,
 * KPO entries and equipment group and treatment, plus waste code, kind, quantity, unit, rates,
 * values and flags. Every stored property is set through SetPropertyValue, so XPO tracks the
 * change and committing the owning session writes the row. The line is tied to its document by a
 * named association. IloscMg is the only derived figure, and it needs Magazyn to be set.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// OptimisticLocking on an XPLiteObject makes XPO keep a lock field. A save over a row that was
    /// changed elsewhere after it was loaded then fails instead of overwriting that row.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_3_Odpad : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate the value, so a new line has Id 0 until its session
        /// commits.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue marks the object changed and raises a notification only when the
            // new value differs from the old one. Every setter below follows this pattern.
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        PPS_3 fDokument;
        /// <summary>
        /// The name must match the association on the PPS_3 side for XPO to pair this reference
        /// with that document's collection of lines.
        /// </summary>
        [Association("PPS_3-PPS_3_Odpad")]
        public PPS_3 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<PPS_3>(nameof(Dokument), ref fDokument, value); }
        }
        xKEO fKEO;
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value); }
        }
        string fBDO_KEO_Pozycja;
        /// <summary>
        /// The column holds at most 40 characters, and DisplayName gives the caption shown for it.
        /// </summary>
        [Size(40), DisplayName(@"BDO_KEO_Pozycja")]
        public string BDO_KEO_Pozycja
        {
            get { return fBDO_KEO_Pozycja; }
            set { SetPropertyValue<string>(nameof(BDO_KEO_Pozycja), ref fBDO_KEO_Pozycja, value); }
        }
        Magazyn fMagazyn;
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
        }
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        decimal fKosztKg;
        public decimal KosztKg
        {
            get { return fKosztKg; }
            set { SetPropertyValue<decimal>(nameof(KosztKg), ref fKosztKg, value); }
        }
        decimal fKosztOdbioru;
        public decimal KosztOdbioru
        {
            get { return fKosztOdbioru; }
            set { SetPropertyValue<decimal>(nameof(KosztOdbioru), ref fKosztOdbioru, value); }
        }
        string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
        }
        [NonPersistent, Delayed]
        public decimal IloscMg
        {
            // Reads Magazyn.Przelicznik with no null check, so reading this on a line without a
            // warehouse throws. With Ilosc 2500 and Przelicznik 0.001 the result is 2.5. Because
            // it is NonPersistent, it is never stored or filtered in the database.
            get { return fIlosc * fMagazyn.Przelicznik; }
        }
        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }
        xKPO_Odpady fPozycjaKPO;
        public xKPO_Odpady PozycjaKPO
        {
            get { return fPozycjaKPO; }
            set { SetPropertyValue<xKPO_Odpady>(nameof(PozycjaKPO), ref fPozycjaKPO, value); }
        }
        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }
        string fNumerObcy;
        [Size(255)]
        public string NumerObcy
        {
            get { return fNumerObcy; }
            set { SetPropertyValue<string>(nameof(NumerObcy), ref fNumerObcy, value); }
        }
        xKPO fKPO;
        public xKPO KPO
        {
            get { return fKPO; }
            set { SetPropertyValue<xKPO>(nameof(KPO), ref fKPO, value); }
        }
        /// <summary>
        /// A plain auto-property outside XPO change tracking. It is not saved, so every line loaded
        /// from the database reads false.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }
        decimal fStawkaZakupu;
        public decimal StawkaZakupu
        {
            get { return fStawkaZakupu; }
            set { SetPropertyValue<decimal>(nameof(StawkaZakupu), ref fStawkaZakupu, value); }
        }
        decimal fStawkaSprzedazy;
        public decimal StawkaSprzedazy
        {
            get { return fStawkaSprzedazy; }
            set { SetPropertyValue<decimal>(nameof(StawkaSprzedazy), ref fStawkaSprzedazy, value); }
        }
        decimal fWartoscZakupu;
        /// <summary>
        /// Stored exactly as given. This class never multiplies Ilosc by a rate, so the value
        /// changes only when a caller sets it.
        /// </summary>
        public decimal WartoscZakupu {
            get { return this.fWartoscZakupu; }
            set { this.SetPropertyValue<decimal>(nameof(WartoscZakupu), ref this.fWartoscZakupu, value); }
        }
        decimal fWartoscSprzedazy;
        public decimal WartoscSprzedazy {
            get { return this.fWartoscSprzedazy; }
            set { this.SetPropertyValue<decimal>(nameof(WartoscSprzedazy), ref this.fWartoscSprzedazy, value); }
        }
        bool fOdbiorBezplatny;
        /// <summary>
        /// Neither this flag nor Reklamacja alters any rate or value inside this class; other code
        /// must act on them.
        /// </summary>
        public bool OdbiorBezplatny {
            get { return this.fOdbiorBezplatny; }
            set { SetPropertyValue<bool>(nameof(OdbiorBezplatny), ref fOdbiorBezplatny, value); }
        }
        bool fReklamacja;
        public bool Reklamacja {
            get { return this.fReklamacja; }
            set { SetPropertyValue<bool>(nameof(Reklamacja), ref fReklamacja, value); }
        }
        decimal fStawkaZakupu_Przed;
        /// <summary>
        /// Kept beside StawkaZakupu as a separate column. Nothing in this class copies one into the
        /// other.
        /// </summary>
        public decimal StawkaZakupu_Przed {
            get { return this.fStawkaZakupu_Przed; }
            set { this.SetPropertyValue<decimal>(nameof(StawkaZakupu_Przed), ref fStawkaZakupu_Przed, value); }
        }
        decimal fStawkaSprzedazy_Przed;
        public decimal StawkaSprzedazy_Przed {
            get { return fStawkaSprzedazy_Przed; }
            set { this.SetPropertyValue<decimal>(nameof(StawkaSprzedazy_Przed), ref this.fStawkaSprzedazy_Przed, value); }
        }
        string fNazwaHandlowa;
        [Size(255), DisplayName(@"Nazwa handlowa")]
        public string NazwaHandlowa
        {
            get { return fNazwaHandlowa; }
            set { SetPropertyValue<string>(nameof(NazwaHandlowa), ref fNazwaHandlowa, value); }
        }
        string fAdnotacje;
        /// <summary>Notes on the line; a complaint's lines carry the number of the base order they belong to.</summary>
        [Size(255)]
        public string Adnotacje
        {
            get { return fAdnotacje; }
            set { SetPropertyValue<string>(nameof(Adnotacje), ref fAdnotacje, value); }
        }
        /// <summary>
        /// The parameterless constructor binds to XPO's default session. Code working inside a
        /// given unit of work should use the session overload instead.
        /// </summary>
        public PPS_3_Odpad() { }
        public PPS_3_Odpad(Session session) : base(session) { }
        /// <summary>
        /// Runs only for newly created lines, not for ones loaded from the database. It sets no
        /// defaults, so numbers start at zero, flags at false, and references and strings at null.
        /// </summary>
        public override void AfterConstruction() { }
        TypSprzetu_GrupaSprzetu fTypSprzetu_GrupaSprzetu;
        /// <summary>The equipment group the line's waste comes from.</summary>
        public TypSprzetu_GrupaSprzetu TypSprzetu_GrupaSprzetu
        {
            get { return fTypSprzetu_GrupaSprzetu; }
            set { SetPropertyValue<TypSprzetu_GrupaSprzetu>(nameof(TypSprzetu_GrupaSprzetu), ref fTypSprzetu_GrupaSprzetu, value); }
        }
        TypSprzetu_GrupaSprzetu_SposobTraktowania fTypSprzetu_GrupaSprzetu_SposobTraktowania;
        /// <summary>How the group's equipment is treated: its kind number and the waste code it gives.</summary>
        public TypSprzetu_GrupaSprzetu_SposobTraktowania TypSprzetu_GrupaSprzetu_SposobTraktowania
        {
            get { return fTypSprzetu_GrupaSprzetu_SposobTraktowania; }
            set { SetPropertyValue<TypSprzetu_GrupaSprzetu_SposobTraktowania>(nameof(TypSprzetu_GrupaSprzetu_SposobTraktowania), ref fTypSprzetu_GrupaSprzetu_SposobTraktowania, value); }
        }
    }
}

/*
 * Stores one waste line of an order as an XPO persistent object. Each line holds the waste code
 * and its text, product texts, a price, a quantity in its own unit and in kg and Mg, a VAT label
 * and rate, net, VAT and gross amounts, and type and battery codes with their labels. It also
 * references a parent Zamowienie and xKPO records. Every setter goes through SetPropertyValue, so
 * a changed value raises a change notification and marks the object as modified in its session.
 * Realization rows hang off Realizacja and are saved and deleted together with the line.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO keeps a lock field on the row, so committing a line that another session changed since
    /// it was loaded throws a LockingException instead of silently overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_Odpad : XPLiteObject
    {
        int fId;
        /// <summary>
        /// The key is generated on insert: a new line keeps Id 0 until its session commits.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fUUID;
        /// <summary>
        /// Size sets the database column length, here 40 characters, so a longer value cannot be
        /// stored as is.
        /// </summary>
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        Zamowienie fDokument;
        /// <summary>
        /// The association name must match the one on Zamowienie's collection side; setting
        /// Dokument also adds the line to that order's loaded collection.
        /// </summary>
        [Association(@"Zamowienie-Zamowienie_Odpad")]
        public Zamowienie Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<Zamowienie>("Dokument", ref fDokument, value); }
        }
        string fKomentarz;
        [Size(512)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        int fLp;
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>("Lp", ref fLp, value); }
        }
        string fKodOdpadu;
        [DisplayName("Kod odpadu")]
        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [DisplayName("Rodzaj odpadu")]
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        decimal fCenaNetto;
        [DisplayName("Cena netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }
        decimal fIlosc;
        [DisplayName("Ilość")]
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }
        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }
        string fNazwaTowaru;
        [DisplayName("Nazwa towaru")]
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }
        string fOpisTowaru;
        [DisplayName("Opis towaru")]
        [Size(255)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue<string>("OpisTowaru", ref fOpisTowaru, value); }
        }
        /// <summary>
        /// The VAT label and the numeric rate are separate fields; changing one leaves the other as
        /// it was.
        /// </summary>
        string fStawkaVAT_Nazwa;
        [DisplayName("Stawka VAT (nazwa)")]
        [Size(255)]
        public string StawkaVAT_Nazwa
        {
            get { return fStawkaVAT_Nazwa; }
            set { SetPropertyValue<string>("StawkaVAT_Nazwa", ref fStawkaVAT_Nazwa, value); }
        }
        decimal fStawkaVAT_Wartosc;
        [DisplayName("Stawka VAT (wartość)")]
        public decimal StawkaVAT_Wartosc
        {
            get { return fStawkaVAT_Wartosc; }
            set { SetPropertyValue<decimal>("StawkaVAT_Wartosc", ref fStawkaVAT_Wartosc, value); }
        }
        /// <summary>
        /// Nothing in this class multiplies CenaNetto by Ilosc or applies the VAT rate. The net,
        /// VAT and gross amounts are stored exactly as the caller sets them, so code that changes
        /// price, quantity or rate must recompute all three.
        /// </summary>
        decimal fWartoscNetto;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }
        decimal fWartoscVAT;
        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); }
        }
        decimal fWartoscBrutto;
        [DisplayName("Wartość brutto")]
        public decimal WartoscBrutto
        {
            get { return fWartoscBrutto; }
            set { SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); }
        }
        /// <summary>
        /// Ilosc_Kg and Ilosc_Mg are independent fields: for 1500 kg the caller also has to set 1.5
        /// Mg itself.
        /// </summary>
        decimal fIlosc_Kg;
        [DisplayName("Ilość [kg]")]
        public decimal Ilosc_Kg
        {
            get { return fIlosc_Kg; }
            set { SetPropertyValue<decimal>("Ilosc_Kg", ref fIlosc_Kg, value); }
        }
        decimal fIlosc_Mg;
        [DisplayName("Ilość [Mg]")]
        public decimal Ilosc_Mg
        {
            get { return fIlosc_Mg; }
            set { SetPropertyValue<decimal>("Ilosc_Mg", ref fIlosc_Mg, value); }
        }
        /// <summary>
        /// TypPozycji and RodzajBaterii each carry a separate _Opis text; changing a code keeps the
        /// old description until the caller updates it.
        /// </summary>
        int fTypPozycji;
        public int TypPozycji
        {
            get { return fTypPozycji; }
            set { SetPropertyValue<int>("TypPozycji", ref fTypPozycji, value); }
        }
        string fTypPozycji_Opis;
        [Size(255)]
        public string TypPozycji_Opis
        {
            get { return fTypPozycji_Opis; }
            set { SetPropertyValue<string>("TypPozycji_Opis", ref fTypPozycji_Opis, value); }
        }
        int fRodzajBaterii;
        public int RodzajBaterii
        {
            get { return fRodzajBaterii; }
            set { SetPropertyValue<int>("RodzajBaterii", ref fRodzajBaterii, value); }
        }
        string fRodzajBaterii_Opis;
        [Size(255)]
        public string RodzajBaterii_Opis
        {
            get { return fRodzajBaterii_Opis; }
            set { SetPropertyValue<string>("RodzajBaterii_Opis", ref fRodzajBaterii_Opis, value); }
        }
        string fDodatkowe;
        [Size(255)]
        public string Dodatkowe
        {
            get { return fDodatkowe; }
            set { SetPropertyValue<string>("Dodatkowe", ref fDodatkowe, value); }
        }
        /// <summary>
        /// KPO and PozycjaKPO are plain references without an association, so the referenced
        /// records get no collection back to this line, and deleting the line leaves them in place.
        /// </summary>
        xKPO fKPO;
        public xKPO KPO
        {
            get { return fKPO; }
            set { SetPropertyValue<xKPO>("KPO", ref fKPO, value); }
        }
        xKPO_Odpady fPozycjaKPO;
        public xKPO_Odpady PozycjaKPO
        {
            get { return fPozycjaKPO; }
            set { SetPropertyValue<xKPO_Odpady>("PozycjaKPO", ref fPozycjaKPO, value); }
        }
        /// <summary>
        /// ProcentRealizacji and IloscZrealizowana are stored values that this class never
        /// recalculates from Realizacja.
        /// </summary>
        decimal fProcentRealizacji;
        [DisplayName("Procent realizacji")]
        public decimal ProcentRealizacji
        {
            get { return fProcentRealizacji; }
            set { SetPropertyValue<decimal>("ProcentRealizacji", ref fProcentRealizacji, value); }
        }
        decimal fIloscZrealizowana;
        [DisplayName("Ilość zrealizowana [kg]")]
        public decimal IloscZrealizowana
        {
            get { return fIloscZrealizowana; }
            set { SetPropertyValue<decimal>("IloscZrealizowana", ref fIloscZrealizowana, value); }
        }
        /// <summary>
        /// Aggregated makes the realization rows part of this line: XPO saves and deletes them with
        /// it. The association name must match the reference on Zamowienie_Odpad_Realizacja.
        /// </summary>
        [Aggregated, Association(@"Zamowienie_Odpad-Zamowienie_Odpad_Realizacja")]
        public XPCollection<Zamowienie_Odpad_Realizacja> Realizacja { get { return GetCollection<Zamowienie_Odpad_Realizacja>("Realizacja"); } }

        /// <summary>
        /// Runs only for objects created in code, not for rows loaded from the database; a new line
        /// gets no defaults, so numbers start at 0 and strings at null.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Binds the line to the given session; XPO cannot link objects from different sessions, so
        /// create lines in the same session as their Zamowienie.
        /// </summary>
        public Zamowienie_Odpad(Session session) : base(session) { }
        /// <summary>
        /// Without a session argument XPO uses its default session.
        /// </summary>
        public Zamowienie_Odpad() : base() { }
    }
}

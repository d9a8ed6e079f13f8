/*
 * Stores one stocked part, taken from a dismantled vehicle, as an XPO row with its stored fields,
 * alias columns worked out from received and issued counts, child collections of issues, photos
 * and features, and label printing. Zaksieguj is the way a document's lines enter stock: it
 * matches the document's existing rows by line key, refreshes or creates them, lets the caller
 * fill the rest, saves them, and deletes leftover rows that have nothing issued. Stock left is
 * IloscPrzyjeta minus IloscWydana in IloscSztuk, Wartosc, WartoscKatalogowa, MasaRazem and
 * Dostepna alike. The label methods pick a photo, turn its path into a thumbnail path and hand
 * text fields to a printing object. SprawdzWydruki is a static sweep, in its own unit of work,
 * that queues and prints labels for parts repriced moments ago.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using DevExpress.Xpo.DB;
using System.Data;
using System.IO;
using Allemex.Allegro.Model;
using Allemex.Odpady.Wydruki;
using System.Diagnostics;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Optimistic locking is on, so saving a row that another session changed after it was loaded
    /// fails instead of silently overwriting it; being an XPLiteObject, the class carries only the
    /// explicit Id key declared below.
    /// </summary>
    [OptimisticLockingAttribute(true), PersistentAttribute("magazyn_pojazdy_przetwarzanie_czesci")]
    public class MagazynPojazdy_Czesci : XPLiteObject
    {
        /// <summary>
        /// Backing fields for the properties below; each is written only through SetPropertyValue,
        /// so XPO tracks the change and raises property-changed.
        /// </summary>
        private int fId;
        private MagazynCzesci_Polka fPolka;
        private int fMagazyn;
        private int fIdDokumentu;
        private int fTypDokumentu;
        private int fIdPozycjiDokumentu;
        private DateTime fDataPrzyjecia;
        private int fRokProdukcji;
        private string fMarka;
        private string fModel;
        private string fTyp;
        private string fKategoria;
        private string fNazwaCzesci;
        private string fRodzajCzesci;
        private string fNumerRejestracyjny;
        private int fIloscPrzyjeta;
        private int fTypCzesci;
        private int fIloscWydana;
        private decimal fIloscWydana_Masa;
        private decimal fCenaNetto;
        private int fIloscPrzecen;
        private DateTime fOstatniaPrzecena;
        private decimal fCenaBrutto;
        private decimal fWartoscNetto;
        private decimal fMasaCzesci;
        private string fUwagi;
        private string fZaswiadczenie;
        private decimal fCenaKatalogowa;
        private string fRodzajPaliwa;
        private string fPolozenie;
        private string fKodKreskowy;
        private string fNazwaPliku;
        private bool fWydrukowanoEtykiete;
        private Aukcja fAukcja;
        private int fFlaga;
        private string fWprowadzil;
        private string fZmodyfikowal;
        private string fRodzajNadwozia;
        private int fIloscDrzwi;
        private int fMocKM;
        private string fKolor;
        private string fPojemnoscSilnika_Opis;
        private bool fZakupiona;
        private string fNumerSeryjny;
        private string fKomentarz;
        private bool fSklep_Wyslana;
        private bool fSklep_Usunieta;

        public MagazynPojazdy_Czesci() : base() { }
        /// <summary>
        /// Code working inside a unit of work, as Zaksieguj does, must use this constructor with
        /// its Session; the parameterless form binds to XPO's default session.
        /// </summary>
        public MagazynPojazdy_Czesci(Session session) : base(session) { }
        /// <summary>
        /// No defaults are set here, so a new part starts with zero counts, zero prices, false
        /// flags and null texts.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Books a document's part lines to the parts stock (the PDP's parts, the BO's lines): one row a line,
        /// found by the document (IdDokumentu, TypDokumentu) and the line's key (IdPozycjiDokumentu) or made,
        /// given the line's part, pieces, prices and mass, then the rest by Wypelnij, and saved; the document's
        /// rows of lines gone are deleted, unless something was already issued from them.
        /// </summary>
        public static void Zaksieguj<T>(Session Sesja, int IdDokumentu, int TypDokumentu, System.Collections.Generic.IEnumerable<T> Pozycje, Action<T, MagazynPojazdy_Czesci> Wypelnij) where T : IPozycjaCzesci
        {
            // Loads the rows already booked from this document with InTransaction evaluation, so
            // rows created or changed in the same session but not yet committed are found too; the
            // list then serves as the set of rows still unmatched.
            var Pozostale = new XPCollection<MagazynPojazdy_Czesci>(PersistentCriteriaEvaluationBehavior.InTransaction, Sesja,
                DevExpress.Data.Filtering.CriteriaOperator.Parse("IdDokumentu = ? And TypDokumentu = ?", IdDokumentu, TypDokumentu)).ToList();
            foreach (T Czesc in Pozycje)
            {
                // Matching uses only the line's Id; if two rows share one IdPozycjiDokumentu, Find
                // takes the first and the other stays in Pozostale for the deletion pass.
                var Zapis = Pozostale.Find(z => z.IdPozycjiDokumentu == Czesc.Id);
                // Taking the match out of Pozostale keeps it from being deleted; a new row gets
                // the document keys and its creator only here, so later runs never overwrite
                // Wprowadzil.
                if (Zapis != null) Pozostale.Remove(Zapis);
                else Zapis = new MagazynPojazdy_Czesci(Sesja) { IdDokumentu = IdDokumentu, TypDokumentu = TypDokumentu, IdPozycjiDokumentu = Czesc.Id, Wprowadzil = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa };
                Zapis.NazwaCzesci = Czesc.NazwaCzesci;
                Zapis.RodzajCzesci = Czesc.RodzajCzesci;
                Zapis.TypCzesci = Czesc.TypCzesci;
                Zapis.IloscPrzyjeta = Czesc.IloscSztuk;
                Zapis.CenaNetto = Czesc.CenaNetto;
                Zapis.CenaKatalogowa = Czesc.CenaKatalogowa;
                // Stored once at booking: 3 pieces at 40.00 net give 120.00, whatever is issued
                // later; the Wartosc alias instead prices only the pieces left.
                Zapis.WartoscNetto = Czesc.CenaNetto * Czesc.IloscSztuk;
                Zapis.MasaCzesci = Czesc.MasaSztuki;
                Zapis.Uwagi = Czesc.Uwagi;
                Zapis.RodzajPaliwa = Czesc.RodzajPaliwa;
                Zapis.KodKreskowy = Czesc.KodKreskowy;
                // The callback runs after the common fields, so it fills the vehicle data and may
                // also override any field set above.
                Wypelnij(Czesc, Zapis);
                // Set after the callback, so the logged-in user's name wins over anything Wypelnij
                // wrote; it is null when nobody is logged in.
                Zapis.Zmodyfikowal = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
                // In a UnitOfWork this only queues the row and the caller commits; in a plain
                // Session it writes at once.
                Zapis.Save();
            }
            // What is left are rows whose line no longer appears in Pozycje; a row whose
            // IloscWydana is not 0 is kept with its last data.
            foreach (var Zapis in Pozostale)
                if (Zapis.IloscWydana == 0) Zapis.Delete();
        }

        /// <summary>
        /// The key is generated by the database on save, so a new object's Id is 0 until then,
        /// which also shows in Oid, Identyfikator and the Etykieta_ name in Drukuj.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// The part's key under the name the reports pass on (Oid).
        /// </summary>
        [NonPersistent]
        public int Oid => Id;

        /// <summary>
        /// The part's key under the name the history window passes on.
        /// </summary>
        [NonPersistent]
        public int Identyfikator => Id;

        /// <summary>
        /// The part's VAT rate in percent, as its gross price stands to its net price (23 for
        /// 100.00 and 123.00); 0 for a part without a net price.
        /// </summary>
        [NonPersistent]
        public decimal VAT => CenaNetto == 0 ? 0 : System.Math.Round((CenaBrutto / CenaNetto - 1) * 100);

        /// <summary>
        /// A reference to the shelf row, stored as that row's key; Magazyn_Lokalizacja reads it.
        /// </summary>
        [DisplayName("Półka")]
        public MagazynCzesci_Polka Polka
        {
            get { return fPolka; }
            set { SetPropertyValue("Polka", ref fPolka, value); }
        }

        /// <summary>
        /// A plain integer, not a reference, so XPO loads no warehouse object through it.
        /// </summary>
        [Persistent("id_magazynu")]
        public int Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        /// <summary>
        /// Together with TypDokumentu this pair identifies the source document; Zaksieguj filters
        /// on both, and RecznieDodana tests only whether this is above 0.
        /// </summary>
        [Persistent("id_dokumentu")]
        public int IdDokumentu
        {
            get { return fIdDokumentu; }
            set { SetPropertyValue("IdDokumentu", ref fIdDokumentu, value); }
        }

        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); }
        }

        /// <summary>
        /// The document line's Id; within one document Zaksieguj pairs rows and lines by this value
        /// alone.
        /// </summary>
        [Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu
        {
            get { return fIdPozycjiDokumentu; }
            set { SetPropertyValue("IdPozycjiDokumentu", ref fIdPozycjiDokumentu, value); }
        }

        /// <summary>
        /// The label methods treat a very early default date as unset and format later dates as
        /// year-month-day.
        /// </summary>
        [Persistent("data_przyjecia")]
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue("DataPrzyjecia", ref fDataPrzyjecia, value); }
        }

        [Persistent("rok_produkcji")]
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue("RokProdukcji", ref fRokProdukcji, value); }
        }

        [Size(255)]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue("Marka", ref fMarka, value); }
        }

        [Size(255)]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue("Model", ref fModel, value); }
        }

        [Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        [Size(255)]
        public string Kategoria
        {
            get { return fKategoria; }
            set { SetPropertyValue("Kategoria", ref fKategoria, value); }
        }

        [Persistent("nazwa_czesci"), Size(255)]
        public string NazwaCzesci
        {
            get { return fNazwaCzesci; }
            set { SetPropertyValue("NazwaCzesci", ref fNazwaCzesci, value); }
        }

        [Size(255), Persistent("rodzaj_czesci")]
        public string RodzajCzesci
        {
            get { return fRodzajCzesci; }
            set { SetPropertyValue("RodzajCzesci", ref fRodzajCzesci, value); }
        }

        [Size(255)]
        public string NumerRejestracyjny 
        { 
            get { return fNumerRejestracyjny; } 
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        /// <summary>
        /// Pieces received; together with IloscWydana it gives the stock left used by every
        /// count-based alias below.
        /// </summary>
        [Persistent("ilosc_przyjeta")]
        public int IloscPrzyjeta
        {
            get { return fIloscPrzyjeta; }
            set { SetPropertyValue("IloscPrzyjeta", ref fIloscPrzyjeta, value); }
        }

        [Persistent("typ_czesci")]
        public int TypCzesci
        {
            get { return fTypCzesci; }
            set { SetPropertyValue("TypCzesci", ref fTypCzesci, value); }
        }

        /// <summary>
        /// Pieces issued; Zaksieguj deletes a row dropped from its document only while this is 0.
        /// </summary>
        [Persistent("ilosc_wydana")]
        public int IloscWydana
        {
            get { return fIloscWydana; }
            set { SetPropertyValue("IloscWydana", ref fIloscWydana, value); }
        }

        /// <summary>
        /// Mass issued; Masa subtracts it from MasaCzesci.
        /// </summary>
        public decimal IloscWydana_Masa
        {
            get { return fIloscWydana_Masa; }
            set { SetPropertyValue("IloscWydana_Masa", ref fIloscWydana_Masa, value); }
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        [DisplayName("IloscPrzecen")]
        public int IloscPrzecen
        {
            get { return fIloscPrzecen; }
            set { SetPropertyValue("IloscPrzecen", ref fIloscPrzecen, value); }
        }

        /// <summary>
        /// SprawdzWydruki reads this to find parts repriced within the last three minutes.
        /// </summary>
        [DisplayName("OstatniaPrzecena")]
        public DateTime OstatniaPrzecena
        {
            get { return fOstatniaPrzecena; }
            set { SetPropertyValue("OstatniaPrzecena", ref fOstatniaPrzecena, value); }
        }

        /// <summary>
        /// Set apart from CenaNetto; the VAT property derives the rate from the pair.
        /// </summary>
        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue("CenaBrutto", ref fCenaBrutto, value); }
        }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Zaksieguj fills it with one piece's mass; MasaRazem multiplies it by pieces left, while
        /// Masa subtracts the issued mass from it directly.
        /// </summary>
        public decimal MasaCzesci
        {
            get { return fMasaCzesci; }
            set { SetPropertyValue("MasaCzesci", ref fMasaCzesci, value); }
        }

        [Size(1024)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        [Size(255), DisplayName("Zaświadczenie")]
        // Pole symuluje wypełnienie etykiety '0' z programu DPSDemontaż
        public string Zaswiadczenie
        {
            get { return fZaswiadczenie; }
            set { SetPropertyValue("Zaswiadczenie", ref fZaswiadczenie, value); }
        }

        public decimal CenaKatalogowa
        {
            get { return fCenaKatalogowa; }
            set { SetPropertyValue("CenaKatalogowa", ref fCenaKatalogowa, value); }
        }

        [Size(50)]
        public string RodzajPaliwa 
        { 
            get { return fRodzajPaliwa; } 
            set { SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value); }
        }

        [Size(255)]
        public string Polozenie
        {
            get { return fPolozenie; }
            set { SetPropertyValue("Polozenie", ref fPolozenie, value); }
        }

        [Size(255)]
        public string KodKreskowy
        {
            get { return fKodKreskowy; }
            set { SetPropertyValue("KodKreskowy", ref fKodKreskowy, value); }
        }

        /// <summary>
        /// Drukuj overwrites it with the template's Nazwa, and the label methods pass it on as
        /// ZdjecieSciezka.
        /// </summary>
        [Size(255)]
        public string NazwaPliku
        {
            get { return fNazwaPliku; }
            set { SetPropertyValue("NazwaPliku", ref fNazwaPliku, value); }
        }

        /// <summary>
        /// SprawdzWydruki picks only parts with this false and sets it when it creates a new print
        /// job for them.
        /// </summary>
        public bool WydrukowanoEtykiete
        {
            get { return fWydrukowanoEtykiete; }
            set { SetPropertyValue("WydrukowanoEtykiete", ref fWydrukowanoEtykiete, value); }
        }

        public Aukcja Aukcja
        {
            get { return fAukcja; }
            set { SetPropertyValue("Aukcja", ref fAukcja, value); }
        }

        /// <summary>
        /// SprawdzWydruki handles only parts whose Flaga is 0.
        /// </summary>
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        /// <summary>
        /// Set only when Zaksieguj creates the row; Zmodyfikowal is rewritten on each booking.
        /// </summary>
        [Size(255)]
        public string Wprowadzil
        {
            get { return fWprowadzil; }
            set { SetPropertyValue("Wprowadzil", ref fWprowadzil, value); }
        }

        [Size(255)]
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        [Size(255)]
        public string RodzajNadwozia
        {
            get { return fRodzajNadwozia; }
            set { SetPropertyValue("RodzajNadwozia", ref fRodzajNadwozia, value); }
        }

        public int IloscDrzwi
        {
            get { return fIloscDrzwi; }
            set { SetPropertyValue("IloscDrzwi", ref fIloscDrzwi, value); }
        }

        public int MocKM
        {
            get { return fMocKM; }
            set { SetPropertyValue("MocKM", ref fMocKM, value); }
        }

        [Size(255)]
        public string Kolor
        {
            get { return fKolor; }
            set { SetPropertyValue("Kolor", ref fKolor, value); }
        }

        [Size(255)]
        public string PojemnoscSilnika_Opis
        {
            get { return fPojemnoscSilnika_Opis; }
            set { SetPropertyValue("PojemnoscSilnika_Opis", ref fPojemnoscSilnika_Opis, value); }
        }

        public bool Zakupiona
        {
            get { return fZakupiona; }
            set { SetPropertyValue("Zakupiona", ref fZakupiona, value); }
        }

        [Size(255)]
        public string NumerSeryjny
        {
            get { return fNumerSeryjny; }
            set { SetPropertyValue("NumerSeryjny", ref fNumerSeryjny, value); }
        }
        
        /// <summary>
        /// Unlimited size maps to the database's large-text column type, unlike the 255-character
        /// fields.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Delayed, so the history rows are loaded only when the collection is first read.
        /// </summary>
        [Association("MagazynPojazdy_Czesci-Czesc_Aukcja"), DelayedAttribute()]
        public XPCollection<Czesc_Aukcja> Historia
        {
            get { return GetCollection<Czesc_Aukcja>("Historia"); }
        }

        /// <summary>
        /// The alias formula can be used in criteria and sorting on the server, and EvaluateAlias
        /// computes it in memory here; 5 received and 2 issued give 3.
        /// </summary>
        [PersistentAlias("IloscPrzyjeta-IloscWydana")]
        public int IloscSztuk
        {
            get { return Convert.ToInt32(EvaluateAlias("IloscSztuk")); }
        }

        /// <summary>
        /// Unlike the count-based aliases this subtracts issued mass, not pieces: MasaCzesci 10
        /// with 4 issued gives 6.
        /// </summary>
        [PersistentAlias("MasaCzesci - IloscWydana_Masa")]
        public decimal Masa
        {
            get { return Convert.ToDecimal(EvaluateAlias("Masa")); }
        }

        /// <summary>
        /// Prices only what is left: 5 received, 2 issued, 40.00 net give 120.00.
        /// </summary>
        [PersistentAlias("(IloscPrzyjeta-IloscWydana)*CenaNetto")]
        public decimal Wartosc
        {
            get { return Convert.ToDecimal(EvaluateAlias("Wartosc")); }
        }

        [PersistentAlias("(IloscPrzyjeta-IloscWydana)*CenaKatalogowa")]
        public decimal WartoscKatalogowa
        {
            get { return Convert.ToDecimal(EvaluateAlias("WartoscKatalogowa")); }
        }

        /// <summary>
        /// Yields 'Tak' when IdDokumentu is above 0 and 'Nie' for 0 or a negative value.
        /// </summary>
        [PersistentAlias("Iif(IdDokumentu>0, 'Tak', 'Nie')")]
        public string RecznieDodana
        {
            get { return Convert.ToString(EvaluateAlias("RecznieDodana")); }
        }

        /// <summary>
        /// Pieces left times one piece's mass: 3 pieces of 2.5 give 7.5.
        /// </summary>
        [PersistentAlias("MasaCzesci * (IloscPrzyjeta-IloscWydana)")]
        public decimal MasaRazem
        {
            get { return Convert.ToDecimal(EvaluateAlias("MasaRazem")); }
        }

        public bool Sklep_Wyslana
        {
            get { return fSklep_Wyslana; }
            set { SetPropertyValue("Sklep_Wyslana", ref fSklep_Wyslana, value); }
        }

        public bool Sklep_Usunieta
        {
            get { return fSklep_Usunieta; }
            set { SetPropertyValue("Sklep_Usunieta", ref fSklep_Usunieta, value); }
        }

        [NonPersistent, DelayedAttribute()]
        public bool Dostepna
        {
            get 
            {
                // Computed in memory from the two counts, so unlike IloscSztuk it cannot be used
                // in database criteria; more issued than received also reads false.
                return (IloscPrzyjeta - IloscWydana) > 0;
            }
        }

        [NonPersistent, DelayedAttribute()]
        public string Magazyn_Lokalizacja
        {
            get
            {
                string result = "";

                // Looks the shelf up again by its Id with InTransaction evaluation, so a shelf
                // that is new in this session is found too; a shelf that cannot be found yields
                // empty text.
                if (this.Polka != null && Session.FindObject<MagazynCzesci_Polka>(PersistentCriteriaEvaluationBehavior.InTransaction, new DevExpress.Data.Filtering.BinaryOperator("Id", this.Polka.Id)) is MagazynCzesci_Polka OMagazynPolka)
                {
                    // The name is returned only when that shelf itself has a Polka reference set;
                    // otherwise the text stays empty.
                    if (OMagazynPolka.Polka != null)
                        result = OMagazynPolka.Nazwa;
                }

                return result;
            }
        }

        /// <summary>
        /// Aggregated, so deleting a part also deletes its issue records; delayed, so they load on
        /// first read.
        /// </summary>
        [DevExpress.Xpo.Aggregated, Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Wydanie"), DelayedAttribute()]
        public XPCollection<MagazynPojazdy_Czesci_Wydanie> Wydania
        {
            get { return GetCollection<MagazynPojazdy_Czesci_Wydanie>("Wydania"); }
        }

        private MagazynPojazdy_Czesci_Wydanie fOstatniSprzedaz;
        /// <summary>The part's last sale; cleared when that sale is deleted.</summary>
        public MagazynPojazdy_Czesci_Wydanie OstatniSprzedaz
        {
            get { return fOstatniSprzedaz; }
            set { SetPropertyValue("OstatniSprzedaz", ref fOstatniSprzedaz, value); }
        }

        /// <summary>
        /// Aggregated, so deleting a part also deletes its photo records; the label methods read
        /// each photo's NazwaPliku and Miniatura.
        /// </summary>
        [Aggregated, Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Zdjecie"), DelayedAttribute()]
        public XPCollection<MagazynPojazdy_Czesci_Zdjecie> Zdjecia
        {
            get { return GetCollection<MagazynPojazdy_Czesci_Zdjecie>("Zdjecia"); }
        }

        /// <summary>
        /// Aggregated, so deleting a part also deletes its feature values.
        /// </summary>
        [Aggregated, Association("MagazynPojazdy_Czesci-MagazynPojazdy_Czesci_Cechy"), DelayedAttribute()]
        public XPCollection<MagazynPojazdy_Czesci_Cechy> Cechy
        {
            get { return GetCollection<MagazynPojazdy_Czesci_Cechy>("Cechy"); }
        }

        /// <summary>
        /// The part's value of the feature with that Id (the listing texts use features 2, 7, 10,
        /// 11, 15 and 51), or null when the part has none.
        /// </summary>
        MagazynPojazdy_Czesci_Cechy PobierzCeche(int IdCechy)
        {
            // Reads the delayed Cechy collection, loading it on first call; values without a Cecha
            // are skipped, and if several share a feature the first in collection order wins.
            return Cechy.FirstOrDefault(c => c.Cecha != null && c.Cecha.Id == IdCechy);
        }

        /// <summary>
        /// Each property searches the collection again on every read; nothing is cached.
        /// </summary>
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha2 => PobierzCeche(2);
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha7 => PobierzCeche(7);
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha10 => PobierzCeche(10);
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha11 => PobierzCeche(11);
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha15 => PobierzCeche(15);
        [NonPersistent] public MagazynPojazdy_Czesci_Cechy Cecha51 => PobierzCeche(51);

        /// <summary>
        /// Prints the custom layout, with name, make and model trimmed and upper-cased. Any of these
        /// three fields that is null prints as empty text.
        /// </summary>
        public void DrukujEtykiete()
        {
            // The public entry point only delegates to the private custom layout.
            DrukujEtykiete_DYMOLabelWriter450Duo();
        }

        private void DrukujEtykiete_DYMOLabelWriter450Duo()
        {
            string DataStr_Przyjecia = "";

            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            /** 
             *  *** eksport pliku powinien być wyłączony ! ***
             *  eksport pliku powinni sobie zrobić w przypadku allegro.pl
             *  to samo dotyczy eksportu etykiet sklepowych na stronę www
             **/
            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.Where(x => x.Miniatura == true).FirstOrDefault();
            // Falls back to the first photo in collection order when none is marked Miniatura; no
            // sort by Id is applied here.
            if (OZdjecie == null)
                OZdjecie = Zdjecia.FirstOrDefault();

            string foto = "";
            // Turns the stored path into the thumbnail path by replacing each '/misc' with
            // 'miniatury'; a path without '/misc' passes unchanged, and no photo leaves foto
            // empty.
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            // The null-coalescing keeps a null field from throwing on Trim; trimming before or
            // after upper-casing gives the same text.
            OWydruki.NazwaCzesci = (NazwaCzesci ?? "").Trim().ToUpper();
            OWydruki.MarkaPojazdu = (Marka ?? "").ToUpper().Trim();
            OWydruki.ModelPojazdu = (Model ?? "").ToUpper().Trim();
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.DrukujNiestandardowa();
        }
        /// <summary>
        /// The five fixed-size methods share the same steps and differ only in the layout call at
        /// the end; they pass the texts as stored, null included, and add Zaswiadczenie.
        /// </summary>
        public void DrukujEtykiete_57x40()
        {
            string DataStr_Przyjecia = "";

            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            // Takes the photo with the lowest Id, whether or not it is marked Miniatura.
            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            OWydruki.NazwaCzesci = NazwaCzesci;
            OWydruki.MarkaPojazdu = Marka;
            OWydruki.ModelPojazdu = Model;
            OWydruki.Zaswiadczenie = Zaswiadczenie;
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.Drukuj57x42();
            //** ETYKIETA 57x40 KONIEC
        }
        /// <summary>
        /// Same steps as DrukujEtykiete_57x40, ending in Drukuj55x42.
        /// </summary>
        public void DrukujEtykiete_55x40()
        {
            string DataStr_Przyjecia = "";

            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            OWydruki.NazwaCzesci = NazwaCzesci;
            OWydruki.MarkaPojazdu = Marka;
            OWydruki.ModelPojazdu = Model;
            OWydruki.Zaswiadczenie = Zaswiadczenie;
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.Drukuj55x42();
        }
        /// <summary>
        /// Same steps as DrukujEtykiete_57x40, ending in Drukuj60x42.
        /// </summary>
        public void DrukujEtykiete_60x40()
        {
            string DataStr_Przyjecia = "";

            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            OWydruki.NazwaCzesci = NazwaCzesci;
            OWydruki.MarkaPojazdu = Marka;
            OWydruki.ModelPojazdu = Model;
            OWydruki.Zaswiadczenie = Zaswiadczenie;
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.Drukuj60x42();
        }
        /// <summary>
        /// Same steps as DrukujEtykiete_57x40, ending in Drukuj68x45.
        /// </summary>
        public void DrukujEtykiete_68x45()
        {
            string DataStr_Przyjecia = "";

            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            OWydruki.NazwaCzesci = NazwaCzesci;
            OWydruki.MarkaPojazdu = Marka;
            OWydruki.ModelPojazdu = Model;
            OWydruki.Zaswiadczenie = Zaswiadczenie;
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.Drukuj68x45();
            //** ETYKIETA 68x45 KONIEC
        }
        /// <summary>
        /// Same steps as DrukujEtykiete_57x40, ending in Drukuj96x30.
        /// </summary>
        public void DrukujEtykiete_100x30()
        {
            string DataStr_Przyjecia = "";
            if (DataPrzyjecia > new DateTime(1900, 1, 1))
                DataStr_Przyjecia = DataPrzyjecia.ToString("yyyy-MM-dd");

            //** ETYKIETA 100x30
            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            Wydruki_LabelWriter450Duo OWydruki = new Wydruki_LabelWriter450Duo();
            OWydruki.NazwaCzesci = NazwaCzesci;
            OWydruki.MarkaPojazdu = Marka;
            OWydruki.ModelPojazdu = Model;
            OWydruki.Zaswiadczenie = Zaswiadczenie;
            OWydruki.ZdjecieLokalne = foto;
            OWydruki.ZdjecieSciezka = NazwaPliku;
            OWydruki.Eksportuj = false;
            OWydruki.Drukuj96x30();
            //** ETYKIETA 100x30 KONIEC
        }

        /// <summary>
        /// Always returns the built template; with both flags false it prints without preview, with
        /// only Podglad it leaves showing to the caller, and with Eksportuj it writes a PDF and a
        /// photo copy into a folder named by UUID.
        /// </summary>
        public EtykietaCzesci_Szablon Drukuj(bool Podglad = false, bool Eksportuj = false, string UUID = "")
        {
            // Prefers the Miniatura photo with the lowest Id, then the lowest-Id photo overall.
            MagazynPojazdy_Czesci_Zdjecie OZdjecie = Zdjecia.Where(x => x.Miniatura == true).OrderBy(x => x.Id).FirstOrDefault();
            if (OZdjecie == null)
                OZdjecie = Zdjecia.OrderBy(x => x.Id).FirstOrDefault();

            string foto = "";
            if (OZdjecie != null && OZdjecie.NazwaPliku != null)
                foto = OZdjecie.NazwaPliku.Replace("/misc", "miniatury");

            EtykietaCzesci_Szablon OWydruk = new EtykietaCzesci_Szablon();
            // Uses the key, so a part not yet saved is named Etykieta_0.
            OWydruk.DisplayName = $"Etykieta_{Id}";
            // Changes this persistent field on the part; it reaches the database only when the
            // caller saves the part.
            NazwaPliku = OWydruk.Nazwa;
            OWydruk.NazwaCzesci = NazwaCzesci;
            OWydruk.Marka = Marka;
            OWydruk.Model = Model;
            OWydruk.Zaswiadczenie = Zaswiadczenie;
            OWydruk.Zdjecie = foto;
            // Null when nobody is logged in.
            OWydruk.Wprowadzil = Allemex.Dodatki.Uzytkownik.Zalogowany?.PelnaNazwa;
            
            // With both flags true the label is exported but not printed.
            if (!Podglad && !Eksportuj)
                OWydruk.WydrukujBezPodgladu();
            

            if (Eksportuj)
            {
                // The folder path is built by plain concatenation, so FolderDokumenty must end
                // with a separator for Etykiety to land inside it.
                string SciezkaEtykieta = $"{DarConfig.Config.FolderDokumenty}Etykiety/{UUID}/";
                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(SciezkaEtykieta))
                    Directory.CreateDirectory(SciezkaEtykieta);

                OWydruk.FormatEksportu = DevExpress.XtraPrinting.ExportFormat.Html;
                OWydruk.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                OWydruk.ExportOptions.Html.EmbedImagesInHTML = true;
                OWydruk.ExportOptions.Html.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
                OWydruk.ExportOptions.Html.ExportWatermarks = true;
                // The file is always named etykieta.pdf inside the UUID folder.
                OWydruk.ExportToPdf(SciezkaEtykieta + "etykieta.pdf");
                
                OWydruk.Wprowadzil = Allemex.Dodatki.Uzytkownik.Zalogowany?.PelnaNazwa;

                if (OZdjecie != null)
                {
                    string nazwapliku = OZdjecie.NazwaPliku;
                    // Maps '/mini' back to '/misc' to reach the full-size file, which is copied
                    // only if it exists, replacing a copy of the same name.
                    string nazwapliku2 = OZdjecie.NazwaPliku.Replace("/mini", "/misc");

                    if (File.Exists(nazwapliku2))
                        File.Copy(nazwapliku2, SciezkaEtykieta + Path.GetFileName(nazwapliku2), true);
                }
            }

            return OWydruk;
        }

        /// <summary>
        /// Runs in its own UnitOfWork on the default data layer, apart from any caller's session;
        /// exceptions are written to debug output and swallowed after rollback.
        /// </summary>
        public static void SprawdzWydruki()
        {
            UnitOfWork UoW = null;

            try
            {
                DateTime TimeSprawdz = DateTime.Now.AddDays(-3);

                UoW = new UnitOfWork(XpoDefault.DataLayer);
                // The collection loads every part, and the Where below filters in memory, not in
                // the database.
                XPCollection<MagazynPojazdy_Czesci> cczesci24 = new XPCollection<MagazynPojazdy_Czesci>(UoW);

                // Candidates were repriced and received on or after a fixed cutoff, have Flaga 0,
                // and have no label printed yet.
                foreach (MagazynPojazdy_Czesci mpcz in cczesci24.Where(w => w.OstatniaPrzecena >= new DateTime(2024, 1, 1) && w.DataPrzyjecia >= new DateTime(2024, 1, 1) && w.Flaga == 0 && w.WydrukowanoEtykiete == false))
                {
                    // Only a part repriced in the last three minutes goes on: repriced at 10:00,
                    // it qualifies until just before 10:03.
                    if (DateTime.Now < mpcz.OstatniaPrzecena.AddMinutes(3))
                    {
                        // Reuses the oldest unfinished job for this part from the shared queue, if
                        // there is one.
                        EtykietaDrukJob EtyJob = EtykietaDrukJob.Kolejka.Where(x => x.IdObiektuDrukowanego == mpcz.Id && x.Wykonany == false && x.TypObiektuDrukowanego == EtykietaJobType.CzescSamochodowa).OrderBy(x => x.Id).FirstOrDefault();

                        // A job is built and the part marked printed only when no pending job
                        // exists; with a pending job the flag is left as it was.
                        if (EtyJob == null)
                        {
                            EtyJob = new EtykietaDrukJob();
                            EtyJob.DataDodania = DateTime.Now;
                            EtyJob.IdObiektuDrukowanego = mpcz.Id;
                            // Builds the job's label through PobierzEtykiete for the USB printer
                            // type.
                            EtyJob.WydrukEtykiety = EtyJob.PobierzEtykiete(Wydruki_LabelWriter450Duo.TypDrukarki_wTMS.fUSB, 62, 100);
                            EtyJob.TypObiektuDrukowanego = EtykietaJobType.CzescSamochodowa;
                            EtyJob.Ilosc = 1;
                            mpcz.WydrukowanoEtykiete = true;
                        }

                        // Printing runs for both new and reused jobs.
                        EtyJob.WydrukEtykiety.DrukujEtykiete();
                    }
                }

                // Commits the flags set in the loop; if printing throws, the catch rolls back and
                // no flag from this run is saved.
                UoW.CommitChanges();
                Debug.WriteLine("CLOSE DB MagazynPojazdy_Czesci");
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex);

                if (UoW != null)
                    UoW.RollbackTransaction();
            }
        }
    }

    /// <summary>A document's part line as the parts stock takes it (MagazynPojazdy_Czesci.Zaksieguj): a PDP's part, a BO's line.</summary>
    public interface IPozycjaCzesci
    {
        /// <summary>
        /// Key of the line within its document; Zaksieguj stores it as IdPozycjiDokumentu and
        /// matches rows on it.
        /// </summary>
        int Id { get; }
        string NazwaCzesci { get; }
        string RodzajCzesci { get; }
        int TypCzesci { get; }
        /// <summary>
        /// Pieces on the line; Zaksieguj books it as IloscPrzyjeta and multiplies it by CenaNetto
        /// for WartoscNetto.
        /// </summary>
        int IloscSztuk { get; }
        decimal CenaNetto { get; }
        decimal CenaKatalogowa { get; }
        /// <summary>
        /// Mass of one piece, booked as MasaCzesci.
        /// </summary>
        decimal MasaSztuki { get; }
        string Uwagi { get; }
        string RodzajPaliwa { get; }
        string KodKreskowy { get; }
    }
}

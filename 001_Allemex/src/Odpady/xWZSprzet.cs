/*
 * Stores a release document and its aggregated lines through XPO, keeping the header's net value
 * and stock cost as sums over the lines. Przelicz recomputes those sums. WywolajSkutekMagazynowy
 * posts the lines to stock by saving one MagazynSprzet_Wydanie record per line and giving each
 * line a warehouse and cost; OdwolajSkutekMagazynowy deletes those records and clears the lines
 * again. Zapisz recomputes first, refuses to save when some line sits in a warehouse while the
 * document is neither posted, KPO-marked nor marked without stock effect, and otherwise commits
 * the session. Drukuj throws unless the document's Id is found in its session, and Popraw
 * recalculates and saves every stored document in one unit of work.
 */
namespace Allemex.Odpady
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    
    using Allemex.Dodatki;
    using Allemex.Dodatki.Slowniki;
    using kon = Allemex.Kontrahenci;
    
    /// <summary>
    /// Wydanie zewnętrzne towaru na sprzedaż
    /// </summary>
    [PersistentAttribute("dokumenty_wz_sprzet")]
    [OptimisticLocking(true)]
    public class xWZSprzet : XPLiteObject
    {
        
        private int fId;
        
        private bool fKPO;
        
        private Allemex.Ustawienia.xPieczatka fFirma;
        
        private string fNumerRejestracyjny;
        
        private xWZSprzet_SeriaDokumentow fSeria;
        
        private Allemex.Odpady.Magazyn fMagazyn;
        
        private bool fBezMagazynu;
        
        private kon.xKontrahent fKontrahent;
        
        private kon.xKontrahent fTransportujacy;
        
        private string fNazwaKierowcy;
        
        private string fPeselKierowcy;
        
        private string fDowodKierowcy;
        
        private string fPojazd;
        
        private string fNumerRejestracyjnyPojazdu;
        
        private string fNumer;

        private DateTime fDataWystawienia;

        private string fKomentarz;
        
        private string fWystawil;

        private decimal fIloscTowaru;

        private decimal fWartoscNetto;
        
        private string fWartoscSlownie;

        private decimal fKosztMagazynowy;
        
        private string fNumerFVAT;

        private DateTime fDataFaktury;

        private int fTypDokumentu;

        private int fIdDokumentu;

        private bool fZaksiegowano;

        private int fFlaga;

        private kon.DefinicjaOddzialu fOddzial;
        
        /// <summary>
        /// Marked NonPersistent, so XPO neither loads nor stores it; the list lives only as long as
        /// this object instance.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia = new List<int>();
        
        /// <summary>
        /// Hidden from debugger views; it backs Nowy, which is likewise never stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fNowy;
        
        /// <summary>
        /// Binds the object to the given session, which is the session Zapisz, Drukuj and the stock
        /// methods later save, query and commit through.
        /// </summary>
        public xWZSprzet(Session session) : 
                base(session)
        {
        }
        
        /// <summary>
        /// In XPO a parameterless constructor places the object in the default session rather than
        /// one passed in.
        /// </summary>
        public xWZSprzet()
        {
        }
        
        /// <summary>
        /// Left empty, so a new document starts with plain field defaults: zero amounts, false
        /// flags, null references and DateTime.MinValue dates.
        /// </summary>
        public override void AfterConstruction()
        {
        }
        
        /// <summary>Brings every stored release in line with its lines: its net value and stock cost summed again (Przelicz).</summary>
        public static void Popraw()
        {
            // A UnitOfWork holds all changes until CommitChanges, so an exception anywhere in the
            // loop leaves the stored documents unchanged.
            using (var sesja = new UnitOfWork())
            {
                // Loads every document of this type; each one's lines are read when Przelicz first
                // touches Pozycje.
                foreach (xWZSprzet dokument in new XPCollection<xWZSprzet>(sesja))
                {
                    dokument.Przelicz();
                    // In a unit of work Save only marks the object as changed; the actual write
                    // happens at the commit below.
                    dokument.Save();
                }
                sesja.CommitChanges();
            }
        }
        
        /// <summary>
        /// Zysk
        /// </summary>
        [PersistentAlias("WartoscNetto-KosztMagazynowy")]
        public decimal Zysk
        {
            get
            {
                // Computed in memory exactly like the PersistentAlias above, so filters and sorts
                // evaluated in the database agree with this getter; for example, net 1000 and
                // stock cost 750 give 250.
                return (this.WartoscNetto - this.KosztMagazynowy);
            }
        }
        
        /// <summary>Zapisuje dokument w bazie danych.</summary>
        /// <returns>True i dokument zostaje zapisany; False i dokument NIE zostaje zapisany.</returns>
        public bool Zapisz()
        {
            // Wyliczanie wszystkiego.
            Przelicz();
            // Refused only when at least one line has a warehouse while the document is not
            // posted, not KPO and not BezMagazynu; with no lines, or no line in a warehouse, the
            // save always proceeds.
            if ((!KPO && !Zaksiegowano && !BezMagazynu && Pozycje.Where(NaMagazynie).Any())) {
                MessageBox.Show("Dokument nie jest zaksięgowany na magazynie. Błąd programu.");
                // Nothing is written, but the totals Przelicz just set stay changed on the object
                // in memory.
                return false;
            }
            // Zapis w bazie.
            Session.Save(this);
            // The commit covers the whole session, so other objects changed in it, such as lines
            // or stock issue records, are written together with this document.
            Session.CommitTransaction();
            return true;
        }
        
        /// <summary>Drukuje dokument.</summary>
        /// <param name="Podglad">Czy ma zostać wyświetlony podgląd.</param>
        public void Drukuj(
                    bool Podglad,
                    string UUID)
        {
            // Sprawdzenie, czy dokument istnieje w bazie.
            if ((Session.FindObject(typeof(xWZSprzet), new GroupOperator(GroupOperatorType.And, new BinaryOperator("Id", Id, BinaryOperatorType.Equal))) == null)) {
                // Reached when the Id lookup in the session finds no matching document, so an Id
                // that matches no stored row never reaches the template printer.
                throw new KeyNotFoundException("Wybrany dokument nie istnieje w bazie danych.");
            }
            // Drukowanie dokumentu.
            Allemex.Dodatki.DrukowanieDokumentow.DrukujSzablon(this, Session as UnitOfWork, UUID, Podglad);
        }
        
        /// <summary>Creates the folder of the printout templates (DrukujSzablon) when missing.</summary>
        public static void SprawdzWydruki()
        {
            // CreateDirectory does nothing when the folder already exists and creates any missing
            // parent folders along the way.
            System.IO.Directory.CreateDirectory(Allemex.Odpady.Faktury.Sesje.Urzad.KatalogSzablonow);
        }

        /// <summary>
        /// Puts the document on stock: each line leaves the document's warehouse as an outside
        /// issue of its quantity at its source net price (its stock cost), and the document is
        /// marked posted. A document without a warehouse, marked without stock effect or already
        /// posted is left as it is.
        /// </summary>
        public void WywolajSkutekMagazynowy()
        {
            // Zaksiegowano is set at the end of a successful run, so a second call returns here
            // instead of creating a second set of stock issues.
            if (Magazyn == null || BezMagazynu || Zaksiegowano) return;
            foreach (xWZSprzetPozycja p in Pozycje)
            {
                // Each issue carries the document Id and the WZSprzet type, the pair
                // OdwolajSkutekMagazynowy searches by; it is dated with the document's issue date
                // and priced at the line's source net price.
                new Allemex.Dodatki.MagazynSprzet_Wydanie(Session) { IdMagazynu = Magazyn.Id, DokumentId = Id, TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.WZSprzet, IdPozycjiDokumentu = p.Id, DataWydania = DataWystawienia, WydanaMasa = p.IloscTowaru, CenaNetto = p.ZrodlowaCenaNetto }.Save();
                // Giving the line a warehouse makes NaMagazynie count it, both in the cost sum of
                // Przelicz and in the check of Zapisz.
                p.Magazyn = Magazyn;
                // Stock cost is quantity times source net price, for example 120 × 3.50 = 420.
                p.KosztMagazynowy = p.IloscTowaru * p.ZrodlowaCenaNetto;
            }
            Zaksiegowano = true;
            // Runs after the lines received their warehouses, so the document's KosztMagazynowy
            // now sums the costs just set.
            Przelicz();
        }

        /// <summary>Takes the document off stock: its issues are deleted, its lines lie in no warehouse and it is no longer posted.</summary>
        public void OdwolajSkutekMagazynowy()
        {
            // Deletes every issue record with this document Id and type, whichever warehouse it
            // came from; unlike posting, there is no guard on Zaksiegowano, so it also runs on a
            // document that was never posted.
            Session.Delete(new XPCollection<Allemex.Dodatki.MagazynSprzet_Wydanie>(Session, CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, (int)Allemex.Dodatki.TypDokumentu.WZSprzet)).ToList());
            foreach (xWZSprzetPozycja p in Pozycje)
            {
                // Without a warehouse the line drops out of NaMagazynie, so Przelicz below yields
                // a stock cost of 0 for it.
                p.Magazyn = null;
                p.KosztMagazynowy = 0;
            }
            Zaksiegowano = false;
            Przelicz();
        }
        
        /// <summary>Przelicza wartości na zakładce "Podsumowanie".</summary>
        public void Przelicz()
        {
            // Net value sums every line, but stock cost sums only lines that have a warehouse;
            // lines with net 100 and 50, costs 80 (in a warehouse) and 30 (none), give net 150 and
            // cost 80, and an empty document gives 0 for both.
            this.WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            this.KosztMagazynowy = this.Pozycje.Where(NaMagazynie).Sum(p => p.KosztMagazynowy);
        }
        
        /// <summary>Identyfiktor w bazie danych.</summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return this.fId;
            }
            // Key(true) has the database generate the value on first save; before that the Id of a
            // new document is 0.
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }
        
        /// <summary>
        /// One of the three flags that let Zapisz save a document whose lines are in a warehouse
        /// without it being posted.
        /// </summary>
        public bool KPO
        {
            get
            {
                return this.fKPO;
            }
            set
            {
                SetPropertyValue(nameof(KPO), ref fKPO, value);
            }
        }
        
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get
            {
                return this.fFirma;
            }
            set
            {
                SetPropertyValue(nameof(Firma), ref fFirma, value);
            }
        }
        
        [Size(255)]
        public string NumerRejestracyjny
        {
            get
            {
                return this.fNumerRejestracyjny;
            }
            set
            {
                SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value);
            }
        }
        
        /// <summary>Seria dokumentów</summary>
        [Persistent("id_serii")]
        public xWZSprzet_SeriaDokumentow Seria
        {
            get
            {
                return this.fSeria;
            }
            set
            {
                SetPropertyValue(nameof(Seria), ref fSeria, value);
            }
        }
        
        /// <summary>
        /// The warehouse the stock issues are taken from; while it is null WywolajSkutekMagazynowy
        /// does nothing.
        /// </summary>
        [Persistent("id_magazynu")]
        public Allemex.Odpady.Magazyn Magazyn
        {
            get
            {
                return this.fMagazyn;
            }
            set
            {
                SetPropertyValue(nameof(Magazyn), ref fMagazyn, value);
            }
        }
        
        /// <summary>
        /// When set, WywolajSkutekMagazynowy posts nothing and Zapisz skips its stock check.
        /// </summary>
        [DisplayName("Nie wywo\u0142uj skutku magazynowego")]
        public bool BezMagazynu
        {
            get
            {
                return this.fBezMagazynu;
            }
            set
            {
                SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value);
            }
        }
        
        /// <summary>Główny kontrahent.</summary>
        [Persistent("kontrahent_id")]
        public kon.xKontrahent Kontrahent
        {
            get
            {
                return this.fKontrahent;
            }
            set
            {
                SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value);
            }
        }
        
        /// <summary>Transportujący.</summary>
        public kon.xKontrahent Transportujacy
        {
            get
            {
                return this.fTransportujacy;
            }
            set
            {
                SetPropertyValue(nameof(Transportujacy), ref fTransportujacy, value);
            }
        }
        
        /// <summary>Nazwa kierowcy.</summary>
        [Size(255)]
        public string NazwaKierowcy
        {
            get
            {
                return this.fNazwaKierowcy;
            }
            set
            {
                SetPropertyValue(nameof(NazwaKierowcy), ref fNazwaKierowcy, value);
            }
        }
        
        /// <summary>PESEL kierowcy.</summary>
        [Size(255)]
        public string PeselKierowcy
        {
            get
            {
                return this.fPeselKierowcy;
            }
            set
            {
                SetPropertyValue(nameof(PeselKierowcy), ref fPeselKierowcy, value);
            }
        }
        
        /// <summary>Numer dowodu kierowcy.</summary>
        [Size(255)]
        public string DowodKierowcy
        {
            get
            {
                return this.fDowodKierowcy;
            }
            set
            {
                SetPropertyValue(nameof(DowodKierowcy), ref fDowodKierowcy, value);
            }
        }
        
        /// <summary>Numer lub opis pojazdu.</summary>
        [Size(255)]
        public string Pojazd
        {
            get
            {
                return this.fPojazd;
            }
            set
            {
                SetPropertyValue(nameof(Pojazd), ref fPojazd, value);
            }
        }
        
        /// <summary>Numer rejestracyjny pojazdu.</summary>
        [Size(255)]
        public string NumerRejestracyjnyPojazdu
        {
            get
            {
                return this.fNumerRejestracyjnyPojazdu;
            }
            set
            {
                SetPropertyValue(nameof(NumerRejestracyjnyPojazdu), ref fNumerRejestracyjnyPojazdu, value);
            }
        }
        
        [Persistent("numer")]
        [Size(255)]
        public string Numer
        {
            get
            {
                return this.fNumer;
            }
            set
            {
                SetPropertyValue(nameof(Numer), ref fNumer, value);
            }
        }
        
        /// <summary>
        /// Also used as the issue date of each stock record created when the document is posted.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return this.fDataWystawienia;
            }
            set
            {
                SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }
        
        [Size(255)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get
            {
                return this.fKomentarz;
            }
            set
            {
                SetPropertyValue(nameof(Komentarz), ref fKomentarz, value);
            }
        }
        
        /// <summary>Wystawił.</summary>
        [Persistent("wystawil")]
        [Size(255)]
        public string Wystawil
        {
            get
            {
                return this.fWystawil;
            }
            set
            {
                SetPropertyValue(nameof(Wystawil), ref fWystawil, value);
            }
        }
        
        /// <summary>Suma ilości towaru.</summary>
        [Persistent("ilosc_towaru")]
        [DisplayName("Ilo\u015B\u0107 towaru [kg]")]
        public decimal IloscTowaru
        {
            // Przelicz leaves this total unchanged, unlike WartoscNetto and KosztMagazynowy.
            get
            {
                return this.fIloscTowaru;
            }
            set
            {
                SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value);
            }
        }
        
        /// <summary>Suma ilości towaru w Mg.</summary>
        [DisplayName("Ilo\u015B\u0107 towaru [Mg]")]
        [PersistentAlias("IloscTowaru / 1000")]
        public decimal IloscTowaruMg
        {
            get
            {
                // Decimal division keeps the fraction, so 2500 kg reads as 2.5 Mg.
                return Convert.ToDecimal(this.fIloscTowaru / 1000);
            }
        }
        
        [Persistent("wartosc_netto")]
        [DisplayName("Warto\u015B\u0107 netto")]
        public decimal WartoscNetto
        {
            // Overwritten by Przelicz, which Zapisz calls before every save, so a value set here
            // by hand does not survive saving.
            get
            {
                return this.fWartoscNetto;
            }
            set
            {
                SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
            }
        }
        
        /// <summary>Wartość netto słownie.</summary>
        [DisplayName("Warto\u015B\u0107 s\u0142ownie")]
        [Size(-1)]
        public string WartoscSlownie
        {
            get
            {
                return this.fWartoscSlownie;
            }
            set
            {
                SetPropertyValue(nameof(WartoscSlownie), ref fWartoscSlownie, value);
            }
        }
        
        /// <summary>Suma wartości magazynowej towaru.</summary>
        [DisplayName("Koszt magazynowy")]
        [Persistent("koszt_magazynowy")]
        public decimal KosztMagazynowy
        {
            // Overwritten by Przelicz with the sum over lines that have a warehouse; it is 0 after
            // OdwolajSkutekMagazynowy.
            get
            {
                return this.fKosztMagazynowy;
            }
            set
            {
                SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value);
            }
        }
        
        [Size(255)]
        [Persistent("numer_fvat")]
        public string NumerFVAT
        {
            get
            {
                return this.fNumerFVAT;
            }
            set
            {
                SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value);
            }
        }
        
        [DisplayName("Data faktury")]
        public DateTime DataFaktury
        {
            get
            {
                return this.fDataFaktury;
            }
            set
            {
                SetPropertyValue(nameof(DataFaktury), ref fDataFaktury, value);
            }
        }
        
        public int TypDokumentu
        {
            get
            {
                return this.fTypDokumentu;
            }
            set
            {
                SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value);
            }
        }
        
        public int IdDokumentu
        {
            get
            {
                return this.fIdDokumentu;
            }
            set
            {
                SetPropertyValue(nameof(IdDokumentu), ref fIdDokumentu, value);
            }
        }
        
        public bool Zaksiegowano
        {
            // Set only by the two stock methods here; while true, WywolajSkutekMagazynowy refuses
            // to post again and Zapisz accepts lines lying in a warehouse.
            get
            {
                return this.fZaksiegowano;
            }
            set
            {
                SetPropertyValue(nameof(Zaksiegowano), ref fZaksiegowano, value);
            }
        }
        
        public int Flaga
        {
            get
            {
                return this.fFlaga;
            }
            set
            {
                SetPropertyValue(nameof(Flaga), ref fFlaga, value);
            }
        }
        
        [DisplayName("Oddzia\u0142")]
        public kon.DefinicjaOddzialu Oddzial
        {
            get
            {
                return this.fOddzial;
            }
            set
            {
                SetPropertyValue(nameof(Oddzial), ref fOddzial, value);
            }
        }
        
        /// <summary>
        /// Aggregated makes the lines part of the document in XPO, so they are saved and deleted
        /// together with it.
        /// </summary>
        [Association("xWZSprzet-xWZSprzetPozycja")]
        [Aggregated()]
        public XPCollection<xWZSprzetPozycja> Pozycje
        {
            get
            {
                return GetCollection<xWZSprzetPozycja>("Pozycje");
            }
        }
        
        [NonPersistent()]
        [Delayed()]
        public bool Nowy
        {
            get
            {
                return this.fNowy;
            }
            // Assigns the field directly without SetPropertyValue, so changing it raises no change
            // notification and marks nothing for saving.
            set
            {
                this.fNowy = value;
            }
        }
        
        /// <summary>
        /// The single test of whether a line is on stock, shared by Przelicz for the cost sum and
        /// by Zapisz for its save check.
        /// </summary>
        private bool NaMagazynie(xWZSprzetPozycja p)
        {
            return p.Magazyn != null;
        }
    }
}

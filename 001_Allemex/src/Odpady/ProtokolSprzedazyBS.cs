/*
 * Stores a sales protocol as an XPO object with its lines (PozycjeKW) and corrections (Korekty),
 * and answers stock questions through static methods that sum line quantities for one warehouse,
 * goods name, waste code and unit before a given date. The four static methods differ only in
 * their criteria: two cover waste and two cover equipment, which also matches group and kind
 * numbers. The instance actions (approval reset, stock-effect cancel, correction) change fields,
 * call Save, and commit only when the object's session is a UnitOfWork. Wyswietl_Lub_Dodaj opens a
 * window over a fresh UnitOfWork, so edits there stay apart from the caller's session until that
 * unit commits.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraLayout;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Security.Cryptography;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Data.Sql;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Menu;
using System.Windows.Forms;
using DevExpress.Xpo.Metadata;
using DevExpress.Printing.Core.PdfExport.Metafile;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Printing.Core.PdfExport;
using System.Runtime.InteropServices.ComTypes;
using Allemex.Odpady;
using Allemex.Kontrahenci;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO checks a lock field on save, so committing a record that
    /// another session changed meanwhile fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolSprzedazyBS : XPLiteObject
    {
        #region Pola i obiekty tymczasowe

        /// <summary>
        /// Kept only in memory: XPO neither stores nor loads it, so it starts empty for every
        /// instance.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia = new List<int>();

        #endregion Pola i obiekty tymczasowe

        #region Zmienne

        /// <summary>
        /// XPO uses the session constructor when it loads or creates the object in a given session;
        /// the parameterless one uses the default session.
        /// </summary>
        public ProtokolSprzedazyBS(Session session) : base(session) { }
        public ProtokolSprzedazyBS() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        [NonPersistent]
        public string Blad { get; set; }

        public bool ZapiszMagazyn()
        {
            return true;
        }

        public void GenerujKPO(UnitOfWork sesja)
        {
            return;
        }

        /// <summary>
        /// The criteria use positional ? placeholders, filled in order: MagazynId, false, false,
        /// NazwaTowaru, KodOdpadu, Jednostka, Data, so reordering the string or the arguments
        /// silently mismatches them. DataUtworzenia &lt; Data is strict, so protocols dated exactly
        /// at Data are left out.
        /// </summary>
        public static decimal NiezatwierdzonaIlosc_Odpady(Session sesja, string NazwaTowaru, string KodOdpadu, string Jednostka, int MagazynId, DateTime Data)
        {
            CriteriaOperator warunki = CriteriaOperator.Parse("Obiekt.Magazyn.Id=? AND (Zbiorcza_KPO=? OR Dokument_Zatwierdzony=?) AND this[^.Dokument_Zatwierdzony == 1] Is Null AND Obiekt.NazwaTowaru=? AND Obiekt.KodOdpadu=? AND Obiekt.Jednostka=? AND Obiekt.ProtokolSprzedazyBS.DataUtworzenia<?",
                                                              MagazynId, false, false, NazwaTowaru, KodOdpadu, Jednostka, Data);

            // Pobierz komplet danych
            XPCollection<ProtokolSprzedazyBS_PozycjaKW> kolekcja = new XPCollection<ProtokolSprzedazyBS_PozycjaKW>(sesja, warunki, new SortProperty("ProtokolSprzedazyBS.DataUtworzenia", SortingDirection.Ascending));

            // Starting at zero means that no matching lines give 0, not an error.
            decimal ilosc = 0;
            foreach (ProtokolSprzedazyBS_PozycjaKW pozycja in kolekcja)
            {
                ilosc += pozycja.Ilosc;
            }

            return ilosc;
        }

        public static decimal NiezatwierdzonaIlosc_Sprzet(Session sesja, string NazwaTowaru, string NumerGrupy, string NumerRodzaju, string KodOdpadu, string Jednostka, int MagazynId, DateTime Data)
        {
            // (abs(Rozchod)>0 or approved) AND not approved reduces to: a nonzero Rozchod on a
            // protocol that is not approved. For example, a line with Rozchod -3 on an open
            // protocol counts, while a line on an approved protocol never does, whatever its
            // Rozchod.
            CriteriaOperator warunki = CriteriaOperator.Parse("Obiekt.Magazyn.Id=? AND (abs(Obiekt.Rozchod)>0 or Obiekt.ProtokolSprzedazyBS.Dokument_Zatwierdzony=1) AND Obiekt.ProtokolSprzedazyBS.Dokument_Zatwierdzony<>1 AND Obiekt.NazwaTowaru=? AND Obiekt.NumerGrupy=? AND Obiekt.NumerRodzaju=? AND Obiekt.KodOdpadu=? AND Obiekt.Jednostka=? AND Obiekt.ProtokolSprzedazyBS.DataUtworzenia<?",
                                                              MagazynId, NazwaTowaru, NumerGrupy, NumerRodzaju, KodOdpadu, Jednostka, Data);

            // Pobierz komplet danych
            XPCollection<ProtokolSprzedazyBS_PozycjaKW> kolekcja = new XPCollection<ProtokolSprzedazyBS_PozycjaKW>(sesja, warunki, new SortProperty("ProtokolSprzedazyBS.DataUtworzenia", SortingDirection.Ascending));

            decimal ilosc = 0;
            foreach (ProtokolSprzedazyBS_PozycjaKW pozycja in kolekcja)
            {
                ilosc += pozycja.Ilosc;
            }

            return ilosc;
        }

        public static decimal Stan_Odpady(Session sesja, string NazwaTowaru, string KodOdpadu, string Jednostka, int MagazynId, DateTime Data)
        {
            // There is no approval filter: lines of approved and unapproved protocols alike are
            // summed, as long as the protocol is dated before Data.
            CriteriaOperator warunki = CriteriaOperator.Parse("Obiekt.Magazyn.Id=? AND Obiekt.NazwaTowaru=? AND Obiekt.KodOdpadu=? AND Obiekt.Jednostka=? AND Obiekt.ProtokolSprzedazyBS.DataUtworzenia<?",
                                                              MagazynId, NazwaTowaru, KodOdpadu, Jednostka, Data);

            // Pobierz komplet danych
            XPCollection<ProtokolSprzedazyBS_PozycjaKW> kolekcja = new XPCollection<ProtokolSprzedazyBS_PozycjaKW>(sesja, warunki, new SortProperty("ProtokolSprzedazyBS.DataUtworzenia", SortingDirection.Ascending));

            decimal ilosc = 0;
            foreach (ProtokolSprzedazyBS_PozycjaKW pozycja in kolekcja)
            {
                ilosc += pozycja.Ilosc;
            }

            return ilosc;
        }

        public static decimal Stan_Sprzet(Session sesja, string NazwaTowaru, string NumerGrupy, string NumerRodzaju, string KodOdpadu, string Jednostka, int MagazynId, DateTime Data)
        {
            // Unlike NiezatwierdzonaIlosc_Sprzet, only lines of approved protocols count here, and
            // Rozchod is not checked.
            CriteriaOperator warunki = CriteriaOperator.Parse("Obiekt.Magazyn.Id=? AND Obiekt.ProtokolSprzedazyBS.Dokument_Zatwierdzony=1 AND Obiekt.NazwaTowaru=? AND Obiekt.NumerGrupy=? AND Obiekt.NumerRodzaju=? AND Obiekt.KodOdpadu=? AND Obiekt.Jednostka=? AND Obiekt.ProtokolSprzedazyBS.DataUtworzenia<?",
                                                              MagazynId, NazwaTowaru, NumerGrupy, NumerRodzaju, KodOdpadu, Jednostka, Data);

            // Pobierz komplet danych
            XPCollection<ProtokolSprzedazyBS_PozycjaKW> kolekcja = new XPCollection<ProtokolSprzedazyBS_PozycjaKW>(sesja, warunki, new SortProperty("ProtokolSprzedazyBS.DataUtworzenia", SortingDirection.Ascending));

            decimal ilosc = 0;
            foreach (ProtokolSprzedazyBS_PozycjaKW pozycja in kolekcja)
            {
                ilosc += pozycja.Ilosc;
            }

            return ilosc;
        }

        /// <summary>The protocol: number, date and parties, then its lines with their quantities and the total; previewed or printed.</summary>
        public void Drukuj(bool Podglad, Session sesja)
        {
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = "Protokół sprzedaży " + Numer };
            // The invoice contractor takes precedence over Kontrahent. The Where filter removes
            // only empty entries, and the labelled ones are never empty (a missing Transportujacy
            // still gives "Transportujący: "), so in practice only a null or empty Komentarz is
            // dropped.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, new[] { "Protokół sprzedaży " + Numer, "Data: " + DataUtworzenia.ToShortDateString(),
                "Kontrahent: " + (Kontrahent_Faktura ?? Kontrahent)?.Nazwa, "Transportujący: " + Transportujacy?.Nazwa, "Miejsce przeznaczenia: " + MiejscePrzeznaczenia, Komentarz }.Where(t => !string.IsNullOrEmpty(t)));
            wydruk.DodajWiersz("Nazwa towaru", "Kod odpadu", "Magazyn", "Ilość", "Jedn.");
            // N3 prints three decimals in the current culture; for example, 1234.5 shows as 1
            // 234,500 under a Polish culture.
            foreach (ProtokolSprzedazyBS_PozycjaKW p in PozycjeKW) wydruk.DodajWiersz(p.NazwaTowaru, p.KodOdpadu, p.NazwaMagazynu, p.MasaTowaru.ToString("N3"), p.Jednostka);
            // With no lines, the total row reads 0.000.
            wydruk.DodajWiersz("Razem", "", "", PozycjeKW.Sum(p => p.MasaTowaru).ToString("N3"), "");
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }


        #endregion Zmienne

        #region Artykul

        /// <summary>
        /// Key(true) makes the database generate Id when the object is first saved; before that a
        /// new object's Id is 0.
        /// </summary>
        [KeyAttribute(true)]
        public int Id { get; set; }

        [Size(255)]
        public string UUID { get; set; }

        [Size(255)]
        public string Numer { get; set; }

        public int NumerZSerii { get; set; }

        public DateTime DataUtworzenia { get; set; }

        public KwitWagowyBS KwitWagowy { get; set; }

        [Size(255)]
        public string DokumentZrodlowy_UUID { get; set; }

        [Size(255)]
        public string DokumentZrodlowy_Numer { get; set; }

        public DateTime DokumentZrodlowy_Data { get; set; }

        public xKontrahent Kontrahent { get; set; }

        public xKontrahent Kontrahent_Faktura { get; set; }

        public xKontrahent Transportujacy { get; set; }

        /// <summary>
        /// Size(-1) maps to an unlimited-length text column rather than a 255-character one.
        /// </summary>
        [Size(-1)]
        public string MiejscePrzeznaczenia { get; set; }

        [Size(255)]
        public string NumerZlecenia { get; set; }

        [Size(-1)]
        public string Uwagi { get; set; }

        [Size(255)]
        public string NumerRejestracyjny { get; set; }

        [Size(255)]
        public string Kierowca_Imie { get; set; }

        [Size(255)]
        public string Kierowca_Nazwisko { get; set; }

        [Size(255)]
        public string Kierowca_DowodOsobisty { get; set; }

        [Size(255)]
        public string Kierowca_PESEL { get; set; }

        public Status_PS_BS Status { get; set; }

        public ProtokolSprzedazyBS_Seria Seria { get; set; }

        public bool Rozchod_Zatwierdzony { get; set; }

        [Size(255)]
        public string Rozchod_Zatwierdzajacy { get; set; }

        public DateTime Rozchod_DataZatwierdzenia { get; set; }

        public bool Dokument_Zatwierdzony { get; set; }

        [Size(255)]
        public string Dokument_Zatwierdzajacy { get; set; }

        public DateTime Dokument_DataZatwierdzenia { get; set; }

        /// <summary>
        /// The initializer applies only to objects created in code; loaded objects take the stored
        /// value.
        /// </summary>
        public bool SkutekMagazynowy { get; set; } = true;

        public decimal KosztMagazynowy { get; set; }

        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial { get; set; }

        public bool KPO { get; set; }
        public bool Zbiorcza_KPO { get; set; }

        [NonPersistent]
        public bool Nowy { get; set; }

        /// <summary>
        /// Aggregated makes the lines part of the protocol: XPO deletes them together with it.
        /// </summary>
        [Association("ProtokolSprzedazyBS-ProtokolSprzedazyBS_PozycjaKW"), Aggregated]
        public XPCollection<ProtokolSprzedazyBS_PozycjaKW> PozycjeKW
        {
            get { return GetCollection<ProtokolSprzedazyBS_PozycjaKW>("PozycjeKW"); }
        }

        [NonPersistent]
        public List<ProtokolSprzedazyBS_PozycjaKW_Opis> OpisyPozycjiWZ { get; set; }

        public bool JestRW { get; set; }
        public bool JestPW { get; set; }

        public decimal Ilosc_Razem { get; set; }

        public bool DodanyRecznie { get; set; }
        public bool JestKorekta { get; set; }

        [Size(-1)]
        public string Adnotacje { get; set; }

        [DisplayName("Rodzaj transakcji")]
        public RodzajTransakcjiPS RodzajTransakcji { get; set; }

        [DisplayName("Flaga")]
        public int Flaga { get; set; }

        [Size(255)]
        [DisplayName("Komentarz")]
        public string Komentarz { get; set; }

        #endregion Artykul    

        #region Korekty

        /// <summary>
        /// Aggregated, so the corrections are deleted together with the protocol they belong to.
        /// </summary>
        [Aggregated]
        [Association("ProtokolSprzedazyBS-ProtokolSprzedazyBS_Korekta")]
        public XPCollection<ProtokolSprzedazyBS_Korekta> Korekty
        {
            get { return GetCollection<ProtokolSprzedazyBS_Korekta>("Korekty"); }
        }

        #endregion Korekty
        
        #region ZapiszMagazyn

        private bool PomijajStanMagazynowyOdpadow(Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            // FindMember looks the member up in XPO metadata. If it is not registered there, the
            // record is skipped, so stock is updated only when the member exists and holds
            // true-free data.
            if (p.XPClassInfo.FindMember("NieAktualizujStanuMagazynowego") == null) return true;
            // == true treats any value other than true as "do not skip".
            if (p.NieAktualizujStanuMagazynowego == true) return true;

            return false;
        }

        private bool PomijajStanMagazynowySprzetu(Allemex.Dodatki.MagazynSprzet_Wydanie p)
        {
            if (p.XPClassInfo.FindMember("NieAktualizujStanuMagazynowego") == null) return true;
            if (p.NieAktualizujStanuMagazynowego == true) return true;

            return false;
        }

        private bool PomijajIlosciMagazynuSprzetu(Allemex.Dodatki.MagazynSprzet_Wydanie p)
        {
            // Same rule as above, for the quantity flag of the equipment record.
            if (p.XPClassInfo.FindMember("NieAktualizujMagazynuIlosci") == null) return true;
            if (p.NieAktualizujMagazynuIlosci == true) return true;

            return false;
        }

        private bool PomijajIlosciMagazynuOdpadow(Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            // Same rule as above, for the quantity flag of the waste record.
            if (p.XPClassInfo.FindMember("NieAktualizujMagazynuIlosci") == null) return true;
            if (p.NieAktualizujMagazynuIlosci == true) return true;

            return false;
        }
        #endregion
    
        public Magazyn WZ_Magazyn_CentralnyLubObrot { get; set; }

        /// <summary>
        /// Exposes the XPO session under the name the list and window use; it is not stored.
        /// </summary>
        [NonPersistent]
        public Session Sesja => Session;

        #region Lista

        /// <summary>The warehouse location of the issue: the contractor's registered office.</summary>
        [Size(-1)]
        public string SiedzibaMagazynu { get; set; }

        /// <summary>
        /// The contractor as the list sets it: setting it (again) takes the contractor and derives
        /// the header's transaction kind from the contractor's.
        /// </summary>
        [NonPersistent]
        public xKontrahent Kontrahent_
        {
            get => Kontrahent;
            set
            {
                Kontrahent = value;
                // The cast goes through int, so the two enums are matched by numeric value and
                // must keep the same numbering. Setting null clears the contractor but leaves
                // RodzajTransakcji as it was.
                if (value != null) RodzajTransakcji = (RodzajTransakcjiPS)(int)value.RodzajTransakcji;
            }
        }

        /// <summary>The protocol's transaction approval (Dokument_/Rozchod_Zatwierdzony and its Flaga) is kept on the protocol itself.</summary>
        [NonPersistent]
        public ProtokolSprzedazyBS ZatwierdzenieTransakcji => this;

        /// <summary>Opens the protocol in its window, in a unit of work of its own.</summary>
        public static ProtokolSprzedazyBS_Okno Wyswietl_Lub_Dodaj(ProtokolSprzedazyBS Protokol)
        {
            // The new UnitOfWork uses the default data layer; re-fetching by Id loads a separate
            // copy, so the window never edits the caller's instance.
            UnitOfWork Sesja = new UnitOfWork();
            // If the protocol is null or its Id is not found (for example, 0 for an unsaved one),
            // a new protocol is created instead.
            ProtokolSprzedazyBS Model = Protokol == null ? null : Sesja.GetObjectByKey<ProtokolSprzedazyBS>(Protokol.Id);
            if (Model == null)
            {
                // A new protocol gets the current time and a fresh GUID string; it is not saved
                // until the window commits.
                Model = new ProtokolSprzedazyBS(Sesja) { Nowy = true, DataUtworzenia = DateTime.Now, UUID = Guid.NewGuid().ToString() };
            }
            ProtokolSprzedazyBS_Okno Okno = new ProtokolSprzedazyBS_Okno { Sesja = Sesja, xModel = Model };
            Okno.Show();
            return Okno;
        }

        /// <summary>Opens a new protocol in its window.</summary>
        public static ProtokolSprzedazyBS_Okno Wyswietl_Nowy() => Wyswietl_Lub_Dodaj(null);

        /// <summary>
        /// Calls the stock effect off: the protocol no longer affects stock (its posting,
        /// ZapiszMagazyn, writes no warehouse records as given, so none are left to remove).
        /// </summary>
        public void OdwolajSkutekMagazynowy()
        {
            // Save marks the change. The commit runs only for a UnitOfWork; under a plain Session,
            // Save alone writes the object.
            SkutekMagazynowy = false;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }

        /// <summary>
        /// Makes a correction of the protocol; with Pozycje_Jako_Wzorzec its lines start as copies
        /// of the protocol's lines (new quantity = the old one).
        /// </summary>
        public ProtokolSprzedazyBS_Korekta Koryguj(xTrybKorekty Tryb)
        {
            // The correction is linked to this protocol through Oryginal, which also adds it to
            // Korekty.
            var Korekta = new ProtokolSprzedazyBS_Korekta(Session) { Oryginal = this, DataWystawienia = DateTime.Now, Nowy = true, UUID = Guid.NewGuid().ToString() };
            if (Tryb == xTrybKorekty.Pozycje_Jako_Wzorzec)
            {
                foreach (ProtokolSprzedazyBS_PozycjaKW p in PozycjeKW)
                {
                    // Each copy keeps the source line's UUID in UUID_KorygowanejPozycji and starts
                    // with MasaTowaru_Nowa equal to MasaTowaru. For example, a 2.500 line gives a
                    // correction line reading 2.500 old and 2.500 new until someone edits it.
                    new ProtokolSprzedazyBS_Korekta_Pozycja(Session)
                    {
                        Dokument = Korekta, UUID = Guid.NewGuid().ToString(), UUID_KorygowanejPozycji = p.UUID,
                        NazwaTowaru = p.NazwaTowaru, KodTowaru = p.KodTowaru, KodOdpadu = p.KodOdpadu, RodzajOdpadu = p.RodzajOdpadu,
                        Jednostka = p.Jednostka, MasaTowaru = p.MasaTowaru, MasaTowaru_Nowa = p.MasaTowaru, CenaNetto = p.CenaNetto,
                        WartoscNetto = p.WartoscNetto, NumerGrupy = p.NumerGrupy, NazwaGrupy = p.NazwaGrupy, NumerRodzaju = p.NumerRodzaju,
                        NazwaRodzaju = p.NazwaRodzaju, ZuzytySprzet = p.ZuzytySprzet, Magazyn = p.Magazyn
                    }.Save();
                }
            }
            // The correction, its lines and the JestKorekta flag are saved in the same session, so
            // one commit writes them all.
            Korekta.Save();
            JestKorekta = true;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
            return Korekta;
        }

        /// <summary>The protocol's printout in preview.</summary>
        public void Export() => Drukuj(true, Session);

        /// <summary>The protocol's printout sent to the printer.</summary>
        public void Print() => Drukuj(false, Session);

        /// <summary>Takes the approval of the issue back, so the protocol can be changed again.</summary>
        public void OdblokujZmiany()
        {
            // DateTime.MinValue stands for "no approval date", because the property is not
            // nullable.
            Rozchod_Zatwierdzony = false;
            Rozchod_Zatwierdzajacy = null;
            Rozchod_DataZatwierdzenia = DateTime.MinValue;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }

        /// <summary>Takes the approval of the document back and opens it again.</summary>
        public void CofnijZatwierdzony()
        {
            // Only the document approval is cleared; the Rozchod_ approval fields are left as they
            // are.
            Dokument_Zatwierdzony = false;
            Dokument_Zatwierdzajacy = null;
            Dokument_DataZatwierdzenia = DateTime.MinValue;
            Status = Status_PS_BS.Otwarty;
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }

        #endregion Lista
    }
}

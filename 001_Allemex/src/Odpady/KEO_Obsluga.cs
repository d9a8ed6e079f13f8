using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A company (an installation) a balance document of a waste record card names.</summary>
    public class xFirma : XPLiteObject
    {
        public xFirma() : base() { }
        public xFirma(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        DefinicjaOddzialu fNumer;
        /// <summary>The branch the company is.</summary>
        public DefinicjaOddzialu Numer { get { return fNumer; } set { SetPropertyValue<DefinicjaOddzialu>("Numer", ref fNumer, value); } }
        string fGUS_REGON;
        public string GUS_REGON { get { return fGUS_REGON; } set { SetPropertyValue<string>("GUS_REGON", ref fGUS_REGON, value); } }
        string fKodPocztowy;
        public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); } }
    }

    /// <summary>A product: the waste of a code as the balance documents name it.</summary>
    public class xProdukt : XPLiteObject
    {
        public xProdukt() : base() { }
        public xProdukt(Session session) : base(session) { }

        /// <summary>Whether the waste is collected selectively.</summary>
        public enum SelektywnyDefinicja { Selektywny, Nieselektywny }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }
        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }
        string fKodCN;
        public string KodCN { get { return fKodCN; } set { SetPropertyValue<string>("KodCN", ref fKodCN, value); } }
        string fKodOdpadu;
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
        bool fKodOdpadu_Ex;
        public bool KodOdpadu_Ex { get { return fKodOdpadu_Ex; } set { SetPropertyValue<bool>("KodOdpadu_Ex", ref fKodOdpadu_Ex, value); } }

        /// <summary>The products of a session's waste codes.</summary>
        public class Kody
        {
            readonly Session Sesja;
            public Kody(Session Sesja) { this.Sesja = Sesja; }

            /// <summary>Adds a product for each waste code the record cards use that has none yet (numbered and named by the card), and stores them.</summary>
            public void ImportujAktualne()
            {
                HashSet<string> znane = new HashSet<string>(new XPCollection<xProdukt>(Sesja).Select(p => p.KodOdpadu));
                foreach (xKEO karta in new XPCollection<xKEO>(Sesja).Where(k => !string.IsNullOrEmpty(k.KodOdpadu)))
                {
                    if (!znane.Add(karta.KodOdpadu)) continue;
                    new xProdukt(Sesja) { Numer = karta.KodOdpadu, Nazwa = karta.RodzajOdpadu, KodOdpadu = karta.KodOdpadu, KodOdpadu_Ex = karta.KodOdpadu_Ex, KodCN = karta.KodCN }.Save();
                }
                if (Sesja is UnitOfWork uow) uow.CommitChanges();
            }
        }
    }

    /// <summary>The price level the waste of a balance shipment is taken at.</summary>
    public enum jakPoziomCen { PoCenieDomyślnym, PoCenieZakupu, PoCenieSprzedazy }

    /// <summary>What a waste record card is made of: the equipment report of the card, and the export of the yearly report's table.</summary>
    public static class KPO_KEO
    {
        /// <summary>The report sets of a card's composition.</summary>
        public enum ZestawRaportow { Raport_KEO_Sprzet, Raport_KEO_Sprzet_Frakcja }

        /// <summary>Opens the card's equipment report on the main window's tab.</summary>
        public static void Wyswietl_Zlozenie(xKEO Karta, ZestawRaportow Zestaw)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Raporty.Raport_KEO_Sprzet { KEO = Karta });
        }

        /// <summary>The card's composition over its period (its calendar year).</summary>
        public static void Wyswietl_Zlozenie_Okres(xKEO Karta)
        {
            Wyswietl_Zlozenie(Karta, ZestawRaportow.Raport_KEO_Sprzet);
        }

        /// <summary>
        /// Writes table 7 of section XIII of the yearly report into the reports' folder: a line per
        /// active card (code, kind, received, processed, transferred, stock), separated by semicolons.
        /// </summary>
        public static string Eksportuj_Dzial_XIII_Tabela7()
        {
            StringBuilder tabela = new StringBuilder("Kod odpadu;Rodzaj odpadu;Przyjęto [Mg];Przetworzono [Mg];Przekazano [Mg];Stan magazynowy [Mg]\r\n");
            foreach (xKEO karta in new XPCollection<xKEO>(Program.Session, new BinaryOperator("Nieaktywna", false)))
                tabela.AppendLine(string.Join(";", karta.KodOdpadu, karta.RodzajOdpadu, karta.BDO_Razem_Przyjeto, karta.BDO_Razem_Przetworzono, karta.BDO_Razem_Przekazano, karta.BDO_StanMagazynowy));
            string folder = GlownyDodatek.Folder_RaportyOdpady;
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, "Dzial_XIII_Tabela7_" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv");
            File.WriteAllText(plik, tabela.ToString(), Encoding.UTF8);
            return plik;
        }
    }

    /// <summary>Archival waste record cards: those of past years.</summary>
    public static class KEO_Archiwalne
    {
        /// <summary>Marks the cards of the years before the current one as archival, and stores them.</summary>
        public static void Oznacz_KEO()
        {
            foreach (xKEO karta in new XPCollection<xKEO>(Program.Session).Where(k => k.Rok > 0 && k.Rok < DateTime.Today.Year && !k.Archiwalna))
            {
                karta.Archiwalna = true;
                karta.Save();
            }
            if (Program.Session is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>Deletes the archival cards that may be deleted.</summary>
        public static void UsunRekordyArchiwalne()
        {
            Program.Session.Delete(new XPCollection<xKEO>(Program.Session, new BinaryOperator("Archiwalna", true)).Where(k => k.KEO_MoznaUsunac()).ToList());
            if (Program.Session is UnitOfWork uow) uow.CommitChanges();
        }
    }

    /// <summary>The hypothetical balance of the current year's cards.</summary>
    public static class KEO_HipoteticznyBilans
    {
        public const string NazwaBilansu = "Bilans hipotetyczny";

        /// <summary>Gives each card of the current year a balance row (made anew) of the mass available on it at the end of the year.</summary>
        public static void UtworzBilansRoczny()
        {
            int rok = DateTime.Today.Year;
            foreach (xKEO karta in new XPCollection<xKEO>(Program.Session).Where(k => k.Rok == rok).ToList())
            {
                karta.Session.Delete(karta.Bilans.Where(b => b.Nazwa == NazwaBilansu && b.Rok == rok).ToList());
                karta.KEO_WyliczDostepnaMase();
                xKEO_Bilans bilans = new xKEO_Bilans(karta.Session)
                {
                    Dokument = karta, Nazwa = NazwaBilansu, Rok = rok, RodzajDokumentu = Allemex.DaneWspolne.TypDokumentu.KEO, Okres = Allemex.DaneWspolne.Okres.Okres_Rok,
                    Data = new DateTime(rok, 12, 31), Masa = karta.DostepnaMasa, DostepnaMasa = karta.DostepnaMasa, KodOdpadu = karta.KodOdpadu, RodzajOdpadu = karta.RodzajOdpadu
                };
                bilans.Save();
            }
            if (Program.Session is UnitOfWork uow) uow.CommitChanges();
        }
    }
}

namespace Allemex.Odpady.Ustawienia
{
    /// <summary>Where the document lists keep their layouts.</summary>
    public static class Sciezki
    {
        public static string KatalogUkladow => Path.Combine(Program.SciezkaStartowa, "Konfiguracja", "Uklady");
        public static string Odpady_KEO_Lista_ResetLayoutPath => Path.Combine(KatalogUkladow, "Odpady_KEO_Lista_Reset.xml");
    }

    /// <summary>Which stored layout a window applies: its module, its container and the layout's kinds.</summary>
    public static class Ogolne
    {
        public const string Ustawienia_OdpadyMaterialowe_ModulGlownyText = "OdpadyMaterialowe";
        public static string ModulGlownyUstawien { get; set; }
        public static string OknoKontenerUstawien { get; set; }
        public static string LayoutWstZachowany { get; set; }
        public static string LayoutWstDomyslny { get; set; }
        public static string LayoutWstadd { get; set; }
        public static string LayoutWstPliki { get; set; }
        public static string LayoutWstDomyslnyResetuj { get; set; }
        /// <summary>The list view the layout is applied to.</summary>
        public static DevExpress.XtraGrid.Views.Grid.GridView Kontener { get; set; }
    }

    /// <summary>Applies the stored layouts.</summary>
    public static class Okno
    {
        /// <summary>The file of a layout of the chosen module and container.</summary>
        public static string PlikUkladu(string Rodzaj) => Path.Combine(Sciezki.KatalogUkladow, Ogolne.ModulGlownyUstawien ?? "", (Ogolne.OknoKontenerUstawien ?? "") + "_" + Rodzaj + ".xml");

        /// <summary>Gives the container the window's default layout when one is stored (the column set the window was made with otherwise), and stores it as the kept layout.</summary>
        public static void Zastosuj(Form Okno)
        {
            if (Ogolne.Kontener == null) return;
            string domyslny = PlikUkladu(Ogolne.LayoutWstDomyslny);
            if (File.Exists(domyslny)) Ogolne.Kontener.RestoreLayoutFromXml(domyslny);
            Directory.CreateDirectory(Path.GetDirectoryName(PlikUkladu(Ogolne.LayoutWstZachowany)));
            Ogolne.Kontener.SaveLayoutToXml(PlikUkladu(Ogolne.LayoutWstZachowany));
        }
    }

    /// <summary>The data the lists are narrowed to.</summary>
    public static class Dane
    {
        /// <summary>The code prefix of the branch the lists show ("BRAK-ODDZIALU": documents of no branch; empty: all).</summary>
        public static string Oddzial_KodPrefix { get; set; } = "";
    }
}

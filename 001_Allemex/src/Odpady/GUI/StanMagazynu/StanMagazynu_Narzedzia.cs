using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using Microsoft.Win32;

namespace Allemex.Odpady.GUI.StanMagazynu
{
    /// <summary>What the stock windows read of the application: the program's session.</summary>
    public static class OpcjeAplikacji
    {
        public static Session SesjaDomyslna => Program.Session;
    }

    /// <summary>
    /// The wait shown while a stock list loads in the background: the wait cursor from the call
    /// until the list given the handle is ready.
    /// </summary>
    public static class PlatformyWindows
    {
        public static class KiU_Tlo
        {
            public static Oczekiwanie UstawOczekiwanie() => new Oczekiwanie();
        }

        public sealed class Oczekiwanie
        {
            readonly SynchronizationContext watekOkien = SynchronizationContext.Current;

            internal Oczekiwanie() { Application.UseWaitCursor = true; }

            /// <summary>Ends the wait on the thread that began it.</summary>
            public void Zakoncz()
            {
                if (watekOkien != null)
                    watekOkien.Post(_ => Application.UseWaitCursor = false, null);
                else
                    Application.UseWaitCursor = false;
            }
        }
    }

    /// <summary>The choice of a folder, with the settings the stock windows give it.</summary>
    public class dxFolderDialog
    {
        public string Description { get; set; }
        public bool ShowNewFolderButton { get; set; }
        public string SelectedPath { get; set; }

        public DialogResult ShowDialog()
        {
            using (var okno = new FolderBrowserDialog { Description = Description, ShowNewFolderButton = ShowNewFolderButton, SelectedPath = SelectedPath ?? "" })
            {
                DialogResult wynik = okno.ShowDialog();
                if (wynik == DialogResult.OK)
                    SelectedPath = okno.SelectedPath;
                return wynik;
            }
        }
    }

    /// <summary>The stock lists of a warehouse at a day, read from the receipts and their issues.</summary>
    public static class Tools
    {
        const string KluczCheckboxow = @"Software\Allemex\Checkboxy\";

        /// <summary>
        /// Ticks the check items of the bars as kept for the window (HKCU\Software\Allemex\Checkboxy\window);
        /// an item never kept stays as it is.
        /// </summary>
        public static void WczytajKonfiguracjeCheckboxow(DevExpress.XtraBars.BarManager Paski)
        {
            using (RegistryKey klucz = Registry.CurrentUser.OpenSubKey(KluczCheckboxow + Paski.Form?.Name))
            {
                if (klucz == null)
                    return;
                foreach (DevExpress.XtraBars.BarItem element in Paski.Items)
                    if (element is DevExpress.XtraBars.BarCheckItem pole && pole.Name != null && klucz.GetValue(pole.Name) is string zaznaczenie)
                        pole.Checked = bool.Parse(zaznaczenie);
            }
        }

        public static IEnumerable<Magazyn> PobierzListeMagazynow(Session Sesja) => Magazyn.GenerujListe(Sesja);

        /// <summary>
        /// One row per waste (name, code and unit) received into the warehouse up to the day: what
        /// was received and issued by then. Ends the wait it is given.
        /// </summary>
        public static List<StanMagazynuOdpady_ViewModel> PobierzListeStanuMagazynuOdpady(Session Sesja, DateTime DataStanu, PlatformyWindows.Oczekiwanie Oczekiwanie, int IdMagazynu)
        {
            return Zestawienie(Oczekiwanie, () => new XPCollection<MagazynOdpady_Przyjecie>(Sesja).Where(p => p.IdMagazynu == IdMagazynu && p.DataPrzyjecia <= DataStanu),
                p => new { p.NazwaTowaru, p.KodOdpadu, p.Jednostka },
                (g, i) => new StanMagazynuOdpady_ViewModel
                {
                    Lp = i + 1, NazwaTowaru = g.First().NazwaTowaru, KodOdpadu = g.First().KodOdpadu, Jednostka = g.First().Jednostka,
                    RodzajOdpadu = g.First().RodzajOdpadu, CenaNettoKg = g.First().CenaNetto, MagazynId = IdMagazynu, DataDoDatetime = DataStanu,
                    Przyjeto = g.Sum(p => p.Masa), Wydano = g.Sum(p => p.Wydania.Where(w => w.Data <= DataStanu).Sum(w => w.WydanaMasa))
                });
        }

        /// <summary>
        /// One row per equipment group and kind (with its code and unit) received into the
        /// warehouse up to the day: what was received and issued by then. Ends the wait it is given.
        /// </summary>
        public static List<StanMagazynuSprzet_ViewModel> PobierzListeStanuMagazynuSprzet(Session Sesja, DateTime DataStanu, PlatformyWindows.Oczekiwanie Oczekiwanie, int IdMagazynu)
        {
            return Zestawienie(Oczekiwanie, () => new XPCollection<MagazynSprzet_Przyjecie>(Sesja).Where(p => p.IdMagazynu == IdMagazynu && p.DataPrzyjecia <= DataStanu),
                p => new { p.NumerGrupy, p.NumerRodzaju, p.KodOdpadu, p.Jednostka },
                (g, i) => new StanMagazynuSprzet_ViewModel
                {
                    Lp = i + 1, NazwaSprzetu = g.First().NazwaRodzaju, NazwaGrupy = g.First().NazwaGrupy, NazwaRodzaju = g.First().NazwaRodzaju,
                    NumerGrupy = g.First().NumerGrupy, NumerRodzaju = g.First().NumerRodzaju, KodOdpadu = g.First().KodOdpadu, Jednostka = g.First().Jednostka,
                    RodzajOdpadu = g.First().RodzajOdpadu, CenaNettoKg = g.First().CenaNetto, MagazynId = IdMagazynu, DataDoDatetime = DataStanu,
                    Przyjeto = g.Sum(p => p.Masa), Wydano = g.Sum(p => p.Wydania.Where(w => w.DataWydania <= DataStanu).Sum(w => w.WydanaMasa))
                });
        }

        /// <summary>The receipts grouped by the key, one row each; the wait ends when the rows are made or the reading fails.</summary>
        static List<TWiersz> Zestawienie<TPrzyjecie, TWiersz>(PlatformyWindows.Oczekiwanie Oczekiwanie, Func<IEnumerable<TPrzyjecie>> Przyjecia, Func<TPrzyjecie, object> Klucz, Func<IGrouping<object, TPrzyjecie>, int, TWiersz> Wiersz)
        {
            try
            {
                return Przyjecia().ToList().GroupBy(Klucz).Select(Wiersz).ToList();
            }
            finally
            {
                Oczekiwanie?.Zakoncz();
            }
        }

        /// <summary>The list's column layout kept on this computer under the key (Allemex.Uniwersalne.LokalneUstawieniaListy).</summary>
        public static void ZapiszRozmiarKomorkiListy(DevExpress.XtraGrid.Views.Grid.GridView Widok, string Klucz) => Allemex.Uniwersalne.LokalneUstawieniaListy.Zapisz(Widok, Klucz);

        public static void OdczytajRozmiarKomorkiListy(DevExpress.XtraGrid.Views.Grid.GridView Widok, string Klucz) => Allemex.Uniwersalne.LokalneUstawieniaListy.Odczytaj(Widok, Klucz);

        /// <summary>The window's place, size and state kept between openings (Allemex.Raporty.OknoStanPlikIni).</summary>
        public static void ZapiszLokalizacjaOkna(Form Okno) => Allemex.Raporty.OknoStanPlikIni.ZapiszStanOkna(Okno);

        public static void OdczytajLokalizacjaOkna(Form Okno) => Allemex.Raporty.OknoStanPlikIni.OdtworzStanOkna(Okno);

        const string PlikEksportu = @"Konfiguracja\okna.ini";
        static readonly Dictionary<DevExpress.XtraBars.BarSubItem, DevExpress.XtraBars.BarItem> OstatnioUzyte = new Dictionary<DevExpress.XtraBars.BarSubItem, DevExpress.XtraBars.BarItem>();

        /// <summary>Keeps the name of the export menu's item used last (in the window's section of Konfiguracja\okna.ini).</summary>
        public static void ZapiszOstatniUzytyMenuEksportu(DevExpress.XtraBars.BarSubItem Menu)
        {
            if (OstatnioUzyte.TryGetValue(Menu, out DevExpress.XtraBars.BarItem element))
                UstawieniaProgramu.Zapisz_Dane(PlikEksportu, Menu.Manager?.Form?.Name ?? "", Menu.Name + ".Ostatni", element.Name);
        }

        /// <summary>
        /// From now on remembers the menu's item the user uses, and puts the one kept last time on the
        /// bar, beside the menu.
        /// </summary>
        public static void OdczytajOstatniUzytyMenuEksportu(DevExpress.XtraBars.BarSubItem Menu, DevExpress.XtraBars.Bar Pasek)
        {
            var elementy = Menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item).ToList();
            foreach (var element in elementy)
                element.ItemClick += (s, e) => OstatnioUzyte[Menu] = e.Item;
            string nazwa = UstawieniaProgramu.Pobierz_Dane(PlikEksportu, Menu.Manager?.Form?.Name ?? "", Menu.Name + ".Ostatni");
            var ostatni = elementy.FirstOrDefault(e => e.Name == nazwa);
            if (ostatni != null)
                Pasek.AddItem(ostatni);
        }

        /// <summary>The last part of a code kept under its groups ("17/17 04/17 04 05" gives "17 04 05").</summary>
        public static string OstatniElement(string Kod) => Kod?.Split('/').Last();

        /// <summary>The text made fit for a file name: each character a file name can't hold becomes "_".</summary>
        public static string EskportujCiagZnakow(string Tekst)
        {
            char[] niedozwolone = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string((Tekst ?? "").Select(z => niedozwolone.Contains(z) ? '_' : z).ToArray());
        }
    }

    public enum TypOpcji
    {
        OpcjaPoziomiaEksportuPDF
    }

    /// <summary>The options the stock lists are written to PDF with.</summary>
    public class OpcjaPoziomiaEksportuPDF
    {
        public DevExpress.XtraPrinting.PdfExportOptions Opcje { get; set; } = new DevExpress.XtraPrinting.PdfExportOptions();
    }

    /// <summary>
    /// What the stock windows read of the warehouse: the system level's settings, and the waste
    /// receipts of the program's session (Allemex.Dodatki.MagazynOdpady_Przyjecie) seen as stock
    /// positions, each with its goods, waste code, unit and delivery under the receipt's Id.
    /// </summary>
    public static class UchwytSP
    {
        public static PoziomSystemu PoziomSystemu { get; } = new PoziomSystemu();
        public static PoziomOdpadu PoziomOdpadu { get; } = new PoziomOdpadu();
        public static PoziomSprzetu PoziomSprzetu { get; } = new PoziomSprzetu();

        internal static IEnumerable<MagazynOdpady_Przyjecie> Przyjecia => new XPCollection<MagazynOdpady_Przyjecie>(OpcjeAplikacji.SesjaDomyslna);

        static MagazynOdpady_Przyjecie Przyjecie(int Id) => OpcjeAplikacji.SesjaDomyslna.GetObjectByKey<MagazynOdpady_Przyjecie>(Id);

        /// <summary>Each receipt with the mass still left on it.</summary>
        public static List<PozycjaMagazynowa> ListaPozycjMagazynowych => Przyjecia.Select(p => new PozycjaMagazynowa { IdPozycjiSrodka = p.Id, Pozostalo = p.PozostalaMasa }).ToList();

        public static PozycjaMagazynuSprzet PozycjaMagazynuSprzet(int Id)
        {
            var p = Przyjecie(Id);
            return p == null ? null : new PozycjaMagazynuSprzet { Id = p.Id, DataUtworzenia = p.DataUtworzenia, DataWytworzenia = p.DataWytworzenia, DataPrzyjecia = p.DataPrzyjecia, Ilosc = p.Masa, IdSprzetu = p.Id, IdSrodkaTransportu = p.Id };
        }

        /// <summary>The delivery the receipt came with: its number and counterparty.</summary>
        public static SrodekTransportu PozycjaSrodkaTransportu(int Id)
        {
            var p = Przyjecie(Id);
            return p == null ? null : new SrodekTransportu { Numer = p.IdDostawy, Kontrahent = string.IsNullOrEmpty(p.Kontrahent) ? null : new KontrahentDostawy { DisplayText = p.Kontrahent } };
        }
    }

    public class PozycjaMagazynowa
    {
        public int IdPozycjiSrodka { get; set; }
        public decimal Pozostalo { get; set; }
    }

    public class PozycjaMagazynuSprzet
    {
        public int Id { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public DateTime DataWytworzenia { get; set; }
        public DateTime DataPrzyjecia { get; set; }
        public decimal Ilosc { get; set; }
        public int IdSprzetu { get; set; }
        public int IdSrodkaTransportu { get; set; }
    }

    public class SrodekTransportu
    {
        public string Numer { get; set; }
        public KontrahentDostawy Kontrahent { get; set; }
    }

    public class KontrahentDostawy
    {
        public string DisplayText { get; set; }
    }

    /// <summary>The goods of the receipts: name and net price per kg.</summary>
    public class PoziomSprzetu
    {
        public List<Sprzet> PobierzListeSprzetu() => UchwytSP.Przyjecia.Select(p => new Sprzet { Id = p.Id, Nazwa = p.NazwaTowaru, CenaNettoKg = p.CenaNetto, IdOdpadu = p.Id }).ToList();
    }

    public class Sprzet
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public decimal CenaNettoKg { get; set; }
        public int IdOdpadu { get; set; }
    }

    /// <summary>The waste codes and units of the receipts.</summary>
    public class PoziomOdpadu
    {
        public List<Odpad> PobierzListeOdpadow() => UchwytSP.Przyjecia.Select(p => new Odpad { Id = p.Id, Kod = p.KodOdpadu, IdJednostki = p.Id }).ToList();

        public Jednostka PobierzJednostke(int Id)
        {
            var p = OpcjeAplikacji.SesjaDomyslna.GetObjectByKey<MagazynOdpady_Przyjecie>(Id);
            return p == null ? null : new Jednostka { Nazwa = p.Jednostka };
        }
    }

    public class Odpad
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public int IdJednostki { get; set; }
    }

    public class Jednostka
    {
        public string Nazwa { get; set; }
    }

    public class PoziomSystemu
    {
        /// <summary>The option of the kind asked for; none is kept in this program, so it has its defaults.</summary>
        public object PobierzOpcjePoziomu(TypOpcji Typ) => new OpcjaPoziomiaEksportuPDF();
    }
}

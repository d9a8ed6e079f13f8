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

    /// <summary>The settings of the system level the stock windows read.</summary>
    public static class UchwytSP
    {
        public static PoziomSystemu PoziomSystemu { get; } = new PoziomSystemu();
    }

    public class PoziomSystemu
    {
        /// <summary>The option of the kind asked for; none is kept in this program, so it has its defaults.</summary>
        public object PobierzOpcjePoziomu(TypOpcji Typ) => new OpcjaPoziomiaEksportuPDF();
    }
}

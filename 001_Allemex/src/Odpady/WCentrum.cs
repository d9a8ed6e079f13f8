using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The windows open in the centre of the program, reached by the windows that act on them.</summary>
    public static class WCentrum
    {
        /// <summary>The open list of decisions (null when it is not open).</summary>
        public static ListaDecyzjiOkno Formatka_ListaDecyzji_Okno => Application.OpenForms.OfType<ListaDecyzjiOkno>().LastOrDefault();

        private static UnitOfWork sesja;

        /// <summary>
        /// The program's unit of work the central windows read and store their documents in, over
        /// the program's connection (a new one when the program connects to another database).
        /// </summary>
        public static UnitOfWork Sesja => sesja != null && sesja.DataLayer == XpoDefault.DataLayer ? sesja : (sesja = new UnitOfWork(XpoDefault.DataLayer));

        /// <summary>The integrators' functions of the menu.</summary>
        public static class Menu_Integratory
        {
            /// <summary>Gives each waste opening balance without a branch its warehouse's branch, or the default branch when it has no warehouse.</summary>
            public static void PrzypisanieOddzialowDoDokumentow()
            {
                var domyslny = Sesja.FindObject<Kontrahenci.DefinicjaOddzialu>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Domyslny = true"));
                foreach (BOOdpady dokument in Sesja.Query<BOOdpady>().Where(d => d.Oddzial == null).ToList())
                    dokument.Oddzial = dokument.Magazyn?.Oddzial ?? domyslny;
                Sesja.CommitTransaction();
            }
        }

        /// <summary>The window searching a stock operation by the code in Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego_.</summary>
        public static class Okno_Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego
        {
            /// <summary>Shows the waste stock receipts of the document whose number is searched.</summary>
            public static void WyszukajIWyswietlDokument()
            {
                Allemex.Dodatki.Biuro.PodgladOperacjiMagazynowej(Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego_.KodWyszukanejOperacji);
            }
        }

        /// <summary>Printouts of any part of a window.</summary>
        public static class DRaporty
        {
            /// <summary>Prints the grid (or shows its preview) under the title, in the orientation.</summary>
            public static void WydrukujDowolnySkladnikOrazIkony_1(DevExpress.XtraGrid.Views.Grid.GridView Widok, bool Podglad, DevExpress.XtraPrinting.PageOrientation Orientacja, string Tytul)
            {
                var orientacja = Orientacja == DevExpress.XtraPrinting.PageOrientation.Landscape ? DZCWydrukOrientacja.Poziomo : DZCWydrukOrientacja.Pionowo;
                if (Podglad) Widok.PodgladWydruku(orientacja, Tytul, "", "");
                else Widok.DrukujPrzegladListy(orientacja, Tytul, "", "");
            }
        }

        /// <summary>The layouts of the windows' grids, kept in files under the window's name.</summary>
        public static class Ustawienia
        {
            private static IEnumerable<KeyValuePair<string, DevExpress.XtraGrid.Views.Grid.GridView>> Widoki(Form Okno)
            {
                int i = 0;
                foreach (var siatka in Wszystkie(Okno).OfType<DevExpress.XtraGrid.GridControl>())
                    if (siatka.MainView is DevExpress.XtraGrid.Views.Grid.GridView widok)
                        yield return new KeyValuePair<string, DevExpress.XtraGrid.Views.Grid.GridView>(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Allemex", "Formatki", Okno.Name + "." + i++ + ".xml"), widok);
            }

            private static IEnumerable<Control> Wszystkie(Control Rodzic) => Rodzic.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Wszystkie(c)));

            /// <summary>Puts back the saved layouts; a missing file is an error only when Wymagany.</summary>
            public static void WczytajFormatkeZPliku(Form Okno, bool Wymagany)
            {
                foreach (var widok in Widoki(Okno))
                {
                    if (File.Exists(widok.Key)) widok.Value.RestoreLayoutFromXml(widok.Key);
                    else if (Wymagany) throw new FileNotFoundException("Brak zapisanego układu okna.", widok.Key);
                }
            }

            public static void ZapiszFormatkeDoPliku(Form Okno)
            {
                foreach (var widok in Widoki(Okno))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(widok.Key));
                    widok.Value.SaveLayoutToXml(widok.Key);
                }
            }

            /// <summary>Deletes the saved layouts, so the window opens as designed next time.</summary>
            public static void UsunFormatkeZPliku(Form Okno)
            {
                foreach (var widok in Widoki(Okno)) File.Delete(widok.Key);
            }
        }
    }
}

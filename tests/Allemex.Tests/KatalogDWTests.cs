/*
 * Tests the DW waste list and the goods catalogue. Each test runs through a local NaSesji that
 * points both XpoDefault.DataLayer and XpoDefault.Session at a new store from NowaWarstwa, runs
 * the body inside OnSta and restores both defaults afterwards. Pozycja seeds DW lines, and
 * Odpadowiadajac-style helpers are avoided: Odpowiadajac answers the modal questions a button
 * raises from a timer while the click runs. Results are read back through a new Session on the
 * same layer, so they reflect what was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The DW waste list (ListaDWOdpady_Okno) and the goods catalogue, run through their own code on a
    /// fresh XPO store.
    /// </summary>
    public class KatalogDWTests
    {
        /// <summary>
        /// The data layer is swapped before the session because the new session is built on it;
        /// finally restores both even if the body throws.
        /// </summary>
        static void NaSesji(Action<Session> body)
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try { OnSta(() => body(XpoDefault.Session)); }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        /// <summary>Answers each question the window asks (and closes its messages) while the action runs.</summary>
        static void Odpowiadajac(DialogResult Odpowiedz, Form Okno, Action Akcja)
        {
            // Ticks every 100 ms inside any modal loop, and each tick sets DialogResult on a modal
            // form other than Okno, which closes it. The timer keeps running, so a later question
            // is answered too, until it is disposed once Akcja returns.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var pytanie = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Okno && f.Modal);
                if (pytanie != null) pytanie.DialogResult = Odpowiedz;
            };
            zegar.Start();
            Akcja();
            zegar.Dispose();
        }

        static xDWOdpady_Pozycja Pozycja(Session sesja, string kod)
        {
            // Each seeded line has quantity 1.5 and today's date and is saved straight away in the
            // given session, so the window finds it on load.
            var p = new xDWOdpady_Pozycja(sesja) { KodOdpadu = kod, IloscTowaru = 1.5m, DataWystawienia = DateTime.Today };
            p.Save();
            return p;
        }

        [Fact]
        public void DwListShowsTheStoredLinesAndFlagsTheTickedOnes()
        {
            NaSesji(sesja =>
            {
                Pozycja(sesja, "15 01 01");
                Pozycja(sesja, "15 01 02");
                using (var okno = new ListaDWOdpady_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var dane = Field<XPCollection>(okno, "Dane");
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                    // Only this line gets the helper tick, so after a Yes answer it should be the
                    // only one whose Flaga is stored as true.
                    dane.Cast<xDWOdpady_Pozycja>().Single(p => p.KodOdpadu == "15 01 02").Zaznaczony_pomocniczy = true;
                    Odpowiadajac(DialogResult.Yes, okno, () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UstawFlage").PerformClick());
                }
                // ToDictionary needs distinct codes, which holds because each test seeds different
                // ones.
                var zapisane = new XPCollection<xDWOdpady_Pozycja>(new Session(sesja.DataLayer)).ToDictionary(p => p.KodOdpadu, p => p.Flaga);
                Assert.False(zapisane["15 01 01"]);
                Assert.True(zapisane["15 01 02"]);
            });
        }

        [Fact]
        public void DwListShowsItsOwnColumnsAndReadingTheRowsAgainMakesNoneOfTheirFields()
        {
            NaSesji(sesja =>
            {
                Pozycja(sesja, "15 01 01");
                using (var okno = new ListaDWOdpady_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal("Numer", widok.VisibleColumns[0].Caption);
                    // Resetting the view clears its columns for a layout this installation holds no copy of.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuUstawienia_Resetuj").PerformClick();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    Assert.Equal(1, widok.RowCount);
                    // The row is still there after the refresh even though the view no longer has
                    // any columns.
                    Assert.Empty(widok.Columns);
                }
            });
        }

        [Fact]
        public void DwListArchivesTheTickedLinesWhenRowsAreSelected()
        {
            NaSesji(sesja =>
            {
                Pozycja(sesja, "15 01 01");
                Pozycja(sesja, "15 01 02");
                using (var okno = new ListaDWOdpady_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    // A row is selected so the archive action runs on the ticked lines; only 15 01
                    // 01 is ticked, so only it is expected to be archived.
                    widok.SelectRow(0);
                    Field<XPCollection>(okno, "Dane").Cast<xDWOdpady_Pozycja>().Single(p => p.KodOdpadu == "15 01 01").Zaznaczony_pomocniczy = true;
                    Odpowiadajac(DialogResult.OK, okno, () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuSpecjalne_Archiwalny_Oznacz").PerformClick());
                }
                var zapisane = new XPCollection<xDWOdpady_Pozycja>(new Session(sesja.DataLayer)).ToDictionary(p => p.KodOdpadu, p => p.Archiwum);
                Assert.True(zapisane["15 01 01"]);
                Assert.False(zapisane["15 01 02"]);
            });
        }

        [Fact]
        public void GoodsCatalogueListsTheGoodsAndAddsANewOne()
        {
            NaSesji(sesja =>
            {
                new Towar(sesja) { KodTowaru = "T1", NazwaTowaru = "Złom stalowy", CenaNetto = 1.2m }.Save();
                using (var okno = new KatalogTowarow_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("Złom stalowy", widok.GetRowCellValue(0, "Nazwa"));
                    // Add is expected to store a good named Nowy towar and focus its row, which is
                    // why the count goes from 1 to 2 and the store check below finds it.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").PerformClick();
                    Assert.Equal(2, widok.RowCount);
                    Assert.Equal("Nowy towar", ((Towar)widok.GetFocusedRow()).NazwaTowaru);
                }
                Assert.Equal(new[] { "Nowy towar", "Złom stalowy" }, new XPCollection<Towar>(new Session(sesja.DataLayer)).Select(t => t.NazwaTowaru).OrderBy(n => n).ToArray());
            });
        }

        [Fact]
        public void CsvPriceImportPricesTheGoodsOfTheCodeAndAddsTheOthers()
        {
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // The file is written in code page 1250 with semicolon-separated fields; one price
            // uses a decimal comma (2,50) and the other a dot (7.5), and both are expected to be
            // read as 2.5 and 7.5.
            System.IO.File.WriteAllText(plik, "T1;Złom stalowy;2,50\r\nT9;Aluminium;7.5\r\n", System.Text.Encoding.GetEncoding(1250));
            NaSesji(sesja =>
            {
                // T1 already exists with another name and price, so the import is expected to
                // update it, while T9 is expected to be added as a new good.
                new Towar(sesja) { KodTowaru = "T1", NazwaTowaru = "Złom", CenaNetto = 1.2m }.Save();
                using (var okno = new KatalogTowarow_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The file dialog gets the file's path and opens it.
                    var zegar = new Timer { Interval = 200 };
                    zegar.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal);
                        if (dialog == null) return;
                        // The timer is stopped before the dialog is filled in, so the path is only
                        // typed once.
                        zegar.Stop();
                        All(dialog).OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuImportuj_CSV_1").PerformClick();
                    zegar.Dispose();
                    Assert.Equal(2, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").RowCount);
                }
                var towary = new XPCollection<Towar>(new Session(sesja.DataLayer)).ToDictionary(t => t.KodTowaru);
                Assert.Equal(2.5m, towary["T1"].CenaNetto);
                Assert.Equal("Złom stalowy", towary["T1"].NazwaTowaru);
                Assert.Equal(7.5m, towary["T9"].CenaNetto);
            });
            // The temp file is removed only after NaSesji has restored the defaults.
            System.IO.File.Delete(plik);
        }
    }
}

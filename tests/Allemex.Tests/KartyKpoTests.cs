/*
 * Drives the KPO card window and the annex seven list end to end on a new store, checking stored
 * records, collected messages and printed previews. The first test issues two cards in a loop,
 * each with its own unit of work. A timer answers the contractor picker and another helper
 * collects message texts. The second test fills two annexes in different ways, previews each in a
 * different language, then copies the first through Wystaw kopię. Previews are collected in a list
 * and asserted after the session ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card editor (xKPO_Okno) on a new database: issuer message, numbering, equipment lines, mass, printouts.</summary>
    public class KartyKpoTests
    {
        [Fact]
        public void CardsOnANewDatabaseAreNumberedInTheDefaultSeriesWithTheirMassEquipmentAndPrintouts()
        {
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                using (var uow = new UnitOfWork(warstwa))
                {
                    // The store gets one waste code, one product under it, one equipment kind and
                    // one default warehouse, and the later Single calls rely on there being
                    // exactly one of each.
                    new xKodOdpadu(uow) { Kod = "160214", Rodzaj = "Zużyte urządzenia" };
                    new Towar(uow) { KodTowaru = "T1", NazwaTowaru = "Lodówki", KodOdpadu = "160214" };
                    new Sprzet(uow) { Nazwa = "Pralka", NumerGrupy = "1", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = "2", NazwaRodzaju = "Pralki" };
                    new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Magazyn główny", Domyslny = true };
                    uow.CommitChanges();
                }
                var komunikaty = new List<string>();
                var podglady = new List<string>();
                OnSta(() =>
                {
                    // Message texts are handed to komunikaty.Add, and the two messages asserted at
                    // the end must be among them.
                    using (var zegar = KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (var odpowiedz = new Timer { Interval = 100 })
                    {
                        // The contractor picker is answered with Zmień.
                        odpowiedz.Tick += (s, e) =>
                        {
                            if (Application.OpenForms.OfType<xKontrahent_Wybierz>().FirstOrDefault() is Form dialog) dialog.DialogResult = DialogResult.No;
                        };
                        // The timer ticks every 100 ms, so the picker is answered while its dialog
                        // is open.
                        odpowiedz.Start();
                        foreach (var masa in new[] { 120m, 80m })
                        {
                            var sesjaKarty = new UnitOfWork(warstwa);
                            var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                            // Numer and KartaPrzekazania are cleared so that the numbers asserted
                            // at the end come from saving in this window.
                            karta.Numer = null;
                            karta.KartaPrzekazania = null;
                            using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                            {
                                okno.Show();
                                Application.DoEvents();
                                okno.Wykryj_KEO();
                                // Opening the contractor link raises the picker that the timer
                                // answers with No.
                                Field<HyperLinkEdit>(okno, "Link_Kontrahent_Wybierz").ShowBrowser();
                                Field<TextEdit>(okno, "KodOdpadu_Szukaj").Text = "160214";
                                // The method is set through the button's caption.
                                Field<SimpleButton>(okno, "PrzyciskWybierzMetode").Text = "R12";
                                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Odpad").EditValue = new XPCollection<Towar>(sesjaKarty).Single().Id;
                                Field<CalcEdit>(okno, "IloscTowaru_Odpad").Value = masa;
                                Field<SimpleButton>(okno, "Przycisk_Odpady_Dodaj").PerformClick();
                                // The equipment tab is selected and events are pumped before its
                                // controls are used.
                                Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "Zakladki").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "Zakladka_Sprzet");
                                Application.DoEvents();
                                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Sprzet").EditValue = new XPCollection<Sprzet>(sesjaKarty).Single().Id;
                                Field<CalcEdit>(okno, "IloscTowaru_Sprzet").Value = 5m;
                                Field<SimpleButton>(okno, "Przycisk_Sprzet_Dodaj").PerformClick();
                                // The Zbiorcza entry is found by its caption under the preview
                                // submenu, and Single fails if it is missing or appears twice.
                                var zbiorcza = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukuj_Standard_Podglad").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "Zbiorcza");
                                ((DevExpress.XtraBars.BarButtonItem)zbiorcza.Item).PerformClick();
                                // The preview is taken as the last open form, and its first text
                                // box holds the printout text.
                                var podglad = Application.OpenForms.Cast<Form>().Last();
                                podglady.Add(All(podglad).OfType<TextBox>().First().Text);
                                podglad.Close();
                                // OK must close the window with DialogResult.OK for each of the
                                // two cards.
                                Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                                Assert.Equal(DialogResult.OK, okno.DialogResult);
                            }
                        }
                    }
                });
                // Each message must have been seen at least once over the two cards.
                Assert.Contains(komunikaty, k => k.Contains("Ustawienia → Konfiguracja"));
                Assert.Contains(komunikaty, k => k.StartsWith("Karta nie ma jeszcze kontrahenta"));
                // At least one summary printout must list the product and its code with 120 kg.
                Assert.Contains(podglady, p => p.Contains("KARTA PRZEKAZANIA ODPADU (zbiorcza)") && p.Contains("Lodówki 160214: 120 kg"));
                var karty = new XPCollection<xKPO>(new Session(warstwa)).OrderBy(k => k.Id).ToList();
                string rok = DateTime.Today.Year.ToString();
                // Cards ordered by Id get numbers 1 and 2 in the default series for the current
                // year.
                Assert.Equal(new[] { "1/KPO/P/" + rok, "2/KPO/P/" + rok }, karty.Select(k => k.Numer).ToArray());
                // After numbers 1 and 2, the series' Przyjecia counter stands at 3.
                Assert.Equal(3, new XPCollection<xKPO_SeriaDokumentow>(new Session(warstwa)).Single().Przyjecia_KolejnyNumer);
                var sprzet = karty[0].Sprzet.Cast<xKPO_Sprzet>().Single();
                Assert.Equal(("Wielkogabarytowe", "Pralki", 5m), (sprzet.NazwaGrupy, sprzet.NazwaRodzaju, sprzet.Masa));
                // Each card keeps its own waste mass, 120 and 80, plus the 5 of equipment.
                Assert.Equal(new[] { (120m, 5m), (80m, 5m) }, karty.Select(k => (k.MasaOdpadow, k.MasaSprzetu)).ToArray());
            });
        }

        [Fact]
        public void AnnexSevenTakesItsRecordCardAndPreviewsItsFormInPolishWithGermanAndInEnglish()
        {
            var podglady = new List<string>();
            NaSesji(sesja =>
            {
                // The store gets one record card and one waste code, and each annex takes the
                // first entry of the list it is offered.
                new xKEO(sesja) { Numer = "KEO/7" }.Save();
                new xKodOdpadu(sesja) { Kod = "170405", Rodzaj = "Żelazo i stal" }.Save();
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        foreach (var (numer, podglad) in new[] { ("Z7/1", "MenuDrukuj_Podglad_PLDE"), ("Z7/2", "MenuDrukuj_Podglad_EN") })
                        {
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                            var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                            Field<TextEdit>(okno, "Numer").Text = numer;
                            Field<TextEdit>(okno, "KodOdpadu_Krajowy").Text = "17 04 05";
                            // Z7/1 takes the record card from the list dialog, while Z7/2 takes
                            // its code from the catalogue and its process from the methods' list.
                            if (numer == "Z7/1")
                                PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                                    () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuKartaEwidencji_KEO").PerformClick());
                            else
                            {
                                // The code from the catalogue, the process from the methods' list.
                                PpoOknoTests.ZDialogiem<xKodOdpadu_Szukaj>(f => { f.GridView1.FocusedRowHandle = 0; f.DialogResult = DialogResult.Yes; },
                                    () => Field<HyperLinkEdit>(okno, "Link_WybierzKodOdpadu").ShowBrowser());
                                PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                                    () => Field<SimpleButton>(okno, "Przycisk_ProcesOdzysku_Wybierz").PerformClick());
                            }
                            // The chosen button decides the language: Polish with German for Z7/1,
                            // English for Z7/2.
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, podglad).PerformClick();
                            var formularz = Application.OpenForms.Cast<Form>().Last();
                            podglady.Add(All(formularz).OfType<TextBox>().First().Text);
                            formularz.Close();
                            KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                        }
                        // Wystaw kopię: the focused annex copied into a new one, without its number.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Odswiez").PerformClick();
                        // The grid is read after the refresh, so both saved annexes are there to
                        // search.
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Zalacznik7)widok.GetRow(i)).Numer == "Z7/1");
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_WystawKopie").PerformClick();
                        var kopia = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        // A null Text counts as empty.
                        Assert.Equal("", Field<TextEdit>(kopia, "Numer").Text ?? "");
                        Field<TextEdit>(kopia, "Numer").Text = "Z7/3";
                        KontenerOknoTests.Obsluz(kopia, "PrzyciskZapisz_Click");
                    }
                }));
                // Sorted by number, the list is Z7/1, Z7/2, Z7/3, and the indexes below rely on
                // that order.
                var zapisane = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).OrderBy(z => z.Numer).ToList();
                // Z7/2 has no record card, while the copy Z7/3 carries KEO/7 over from Z7/1.
                Assert.Equal(new[] { "KEO/7", null, "KEO/7" }, zapisane.Select(z => z.KartaEwidencji).ToArray());
                // The copy also keeps the code typed into Z7/1.
                Assert.Equal("17 04 05", zapisane[2].KodOdpadu_Krajowy);
                Assert.Equal("KEO/7", zapisane[0].KEO.Numer);
                // The catalogue pick replaced the typed code and filled the kind, and the first
                // entry of the methods' list gave R1.
                Assert.Equal(("170405", "Żelazo i stal", "R1"), (zapisane[1].KodOdpadu_Krajowy, zapisane[1].RodzajOdpadu_Krajowy, zapisane[1].ProcesOdzysku));
            });
            // Previews are checked after the session ends: the first in Polish with German, the
            // second in English with the catalogue code.
            Assert.Contains("ANHANG VII", podglady[0]);
            Assert.Contains("nr Z7/1", podglady[0]);
            Assert.Contains("kod krajowy / nationaler Code 17 04 05", podglady[0]);
            Assert.Contains("ANNEX VII - Information accompanying shipments of waste, no. Z7/2", podglady[1]);
            Assert.Contains("national code 170405", podglady[1]);
        }
    }
}

/*
 * Drives two editing windows through their real controls on a UI thread: the equipment intake line
 * window and the DPO window. Each test builds rows with XPO units of work and opens the window
 * through Pokaz or PokazDPO. It then acts on controls fetched by field name and checks the
 * controls. Where something was saved, it reads it back through a fresh unit of work. Dialogs a
 * click opens are answered by a WinForms timer started before the click, whose ticks also run
 * inside a modal dialog's message loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The equipment intake line window (PZSprzetPozycja_Okno) and the DPO window (DPOOkno).</summary>
    public class DpoOknoTests
    {
        /// <summary>
        /// Opens the intake line window over the given line inside OnSta. Application.DoEvents
        /// pumps the messages queued by Show, such as Load, before Dzialaj acts, and the window is
        /// disposed when Dzialaj returns or throws.
        /// </summary>
        static void Pokaz(PZSprzetPozycja linia, Action<PZSprzetPozycja_Okno> Dzialaj) => OnSta(() =>
        {
            using (var okno = new PZSprzetPozycja_Okno { xModel = linia })
            {
                okno.Show();
                Application.DoEvents();
                Dzialaj(okno);
            }
        });

        [Fact]
        public void PickingEquipmentWithoutItsOwnCodeTakesTheCodeOfItsKindFromTheGeneralDefinitions()
        {
            // A random kind number keeps definition and equipment rows left by earlier runs on the
            // shared default data layer from matching this test's kind.
            string rodzaj = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var uow = new UnitOfWork();
            // The equipment gets no waste code of its own, so the only source of the expected code
            // is this general-definition row with index 14 whose description is the kind number.
            new PoleDefinicji(uow) { Indeks = 14, Opis = rodzaj, Wartosc = "20 01 35*" };
            var sprzet = new Sprzet(uow) { Nazwa = "Lodówka " + rodzaj, NumerGrupy = "1", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = rodzaj, NazwaRodzaju = "Chłodziarki", RodzajOdpadu = "Zużyte urządzenia" };
            uow.CommitChanges();
            // The line lives in a second unit of work, so the equipment picked was saved through
            // another one and must be found in the database.
            Pokaz(new PZSprzetPozycja(new UnitOfWork()), okno =>
            {
                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").Wybierz(sprzet);
                Assert.Equal("Wielkogabarytowe", Field<TextEdit>(okno, "NazwaGrupy").Text);
                Assert.Equal(rodzaj, Field<TextEdit>(okno, "NumerRodzaju").Text);
                // Group and kind come from the equipment itself, while the code shown must be the
                // one from the definition row.
                Assert.Equal("20 01 35*", Field<TextEdit>(okno, "KodOdpadu_Info").Text);
                Assert.Equal("Zużyte urządzenia", Field<MemoEdit>(okno, "RodzajOdpadu_Info").Text);
            });
        }

        [Fact]
        public void OkStoresTheChosenOriginAndAnEuOriginHidesTheCommission()
        {
            var uow = new UnitOfWork();
            var linia = new PZSprzetPozycja(uow) { NazwaSprzetu = "Pralka" };
            Pokaz(linia, okno =>
            {
                // The index is taken from the enum value, so the combo's items are assumed to be
                // in the enum's order.
                Field<ComboBoxEdit>(okno, "ZrodloPochodzenia").SelectedIndex = (int)ZrodloPochodzenia.UE;
                Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
            });
            // The window works on the line's own unit of work and the test commits it. The line is
            // then reloaded through a new unit of work, so the stored origin, not the object in
            // memory, is checked.
            uow.CommitChanges();
            var zapisana = new UnitOfWork().GetObjectByKey<PZSprzetPozycja>(linia.Id);
            Assert.Equal((int)ZrodloPochodzenia.UE, zapisana.ZrodloPochodzenia);
            // Reopening the stored line checks that an EU origin already hides layoutControlItem21
            // when the window loads, not only after the combo changes.
            Pokaz(zapisana, okno =>
                Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Field<DevExpress.XtraLayout.LayoutControlItem>(okno, "layoutControlItem21").Visibility));
        }

        [Fact]
        public void TheKezseieItemLinksAVerifiedMarkingOfTheLinesEquipment()
        {
            var uow = new UnitOfWork();
            var sprzet = new Sprzet(uow) { Nazwa = "Telewizor " + Guid.NewGuid().ToString("N") };
            // An unverified marking of the same equipment sits beside the verified card, so the
            // final assertion shows which of the two the item links.
            new OznaczenieSprzetu(uow) { NazwaSkrocona = "Niezweryfikowana", Towar = sprzet };
            var karta = new OznaczenieSprzetu(uow) { NazwaSkrocona = "KEZSEiE 4/2026", Towar = sprzet, Zweryfikowane = true };
            uow.CommitChanges();
            var linia = new PZSprzetPozycja(uow);
            Pokaz(linia, okno =>
            {
                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").Wybierz(sprzet);
                // The chooser is expected to be open while the menu click is still running. Every
                // 100 ms the tick looks for it and, once found, stops itself and presses the
                // chooser's OK.
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var wybor = Application.OpenForms.OfType<SprzetElektryczny_WybierzOznaczenie_Okno>().FirstOrDefault();
                    if (wybor == null) return;
                    zegar.Stop();
                    ((Button)wybor.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                };
                zegar.Start();
                Field<DevExpress.XtraBars.BarButtonItem>(okno, "Menu_KEZSEiE").PerformClick();
                // Disposing the timer stops it after the click returns, so a tick cannot fire
                // later in another test.
                zegar.Dispose();
                Assert.Equal("KEZSEiE 4/2026", Field<TextEdit>(okno, "KartaEwidencji").Text);
            });
            // The line and the card share one unit of work, so the very same instance, not an
            // equal copy, is expected.
            Assert.Same(karta, linia.Oznaczenie);
        }
    

        /// <summary>
        /// Each call builds an XPO data layer on an SQL Server connection string made from a fresh
        /// Guid, with DatabaseAndSchema auto-creation. Rows written through one call's layer are
        /// therefore not seen through another's.
        /// </summary>
        static IDataLayer NowaBaza() => XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);

        /// <summary>Shows the DPO window over the unit of work of the signed-in user "jan", editing the given document.</summary>
        static void PokazDPO(UnitOfWork Sesja, DPO Dokument, Action<DPOOkno> Dzialaj) => OnSta(() =>
        {
            // A user wrapping a new Uzytkownik in the same session becomes the session's user; the
            // saved document's WprowadzajacyLogin is later compared with that user's name.
            Sesja.User = new Allemex.Login.User(new Allemex.Dodatki.Uzytkownik(Sesja) { Nazwa = "jan" });
            using (var okno = new DPOOkno { Sesja = Sesja, xModel = Dokument })
            {
                okno.Show();
                Application.DoEvents();
                Dzialaj(okno);
            }
        });

        [Fact]
        public void ANewDpoTakesTheNextNumberOfItsSeriesAndOkStoresWhatDodajWrote()
        {
            var baza = NowaBaza();
            var uow = new UnitOfWork(baza);
            var seria = new DPOSeria(uow) { Seria = "DPO-T" };
            // An existing document numbered 41 with another year string: the window is expected to
            // offer 42 together with the current year.
            new DPO(uow) { Seria = seria, Numer = "41", Rok = "2025" };
            uow.CommitChanges();
            // The new document sits in its own unit of work on the same layer, while the window's
            // session is the one that saved the series.
            PokazDPO(uow, new DPO(new UnitOfWork(baza)), okno =>
            {
                Assert.Equal("42", Field<TextEdit>(okno, "numer").Text);
                Assert.Equal(DateTime.Now.Year.ToString(), Field<TextEdit>(okno, "rok").Text);
                Field<DateEdit>(okno, "data_wystawienia").EditValue = new DateTime(2026, 3, 1);
                Field<CalcEdit>(okno, "Wielomaterialowe_RecyklingMaterialu").Value = 12.5m;
                // 12.5 plus 3 is expected to give a total recycling of 15.5 on the stored
                // document.
                Field<CalcEdit>(okno, "Wielomaterialowe_InneFormyRecyklingu").Value = 3m;
                // Dodaj is pressed before OK, the order in which this test saves a new document.
                Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
            });
            // Read through a new unit of work, so only what reached the layer is seen; Single
            // fails if number 42 was stored twice or not at all.
            var zapisany = new UnitOfWork(baza).Query<DPO>().Single(d => d.Numer == "42");
            Assert.Equal(DateTime.Now.Year.ToString(), zapisany.Rok);
            Assert.Equal("DPO-T", zapisany.KodSeria);
            Assert.Equal(15.5m, zapisany.Wielomaterialowe_LacznyRecykling);
            Assert.Equal("jan", zapisany.WprowadzajacyLogin);
            Assert.NotEqual(Guid.Empty, zapisany.Oid);
        }

        [Fact]
        public void OkRefusesANumberAnotherDpoOfTheSeriesAndYearHas()
        {
            var baza = NowaBaza();
            var uow = new UnitOfWork(baza);
            var seria = new DPOSeria(uow) { Seria = "DPO-T" };
            var dokument = new DPO(uow) { Seria = seria, Numer = "5", Rok = "2026", DataWystawienia = new DateTime(2026, 1, 5) };
            // A second document with the same series, number and year is what OK has to refuse.
            new DPO(uow) { Seria = seria, Numer = "5", Rok = "2026" };
            uow.CommitChanges();
            PokazDPO(uow, dokument, okno =>
            {
                Field<TextEdit>(okno, "decyzja").Text = "Zmieniona";
                // PrzyciskModyfikuj is pressed before OK, the order used here to edit an existing
                // document.
                Field<SimpleButton>(okno, "PrzyciskModyfikuj").PerformClick();
                var zegar = new Timer { Interval = 100 };
                // The refusal is expected as a message box; each tick closes any open form whose
                // type name contains MessageBox, so the OK click can return.
                zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                zegar.Start();
                Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                zegar.Dispose();
                // A window still undisposed after OK means it did not close on the refusal.
                Assert.False(okno.IsDisposed);
            });
            // The changed decision must not reach the database: a fresh unit of work still reads
            // no decision.
            Assert.Null(new UnitOfWork(baza).GetObjectByKey<DPO>(dokument.Id).Decyzja);
        }

        [Fact]
        public void TypingAContractorsSymbolShowsItsTemplateAndItsOtherSourcesMonths()
        {
            string symbol = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Eight months, each with layer 1 as the month plus ".5" and layer 6 as "6" plus the
            // month; month 3 gives 3.5 and month 8 gives 68, the two values checked below.
            var miesiace = Enumerable.Range(1, 8).Select(m => new { nr_miesiaca = m, Warstwa1 = m + ".5", Warstwa6 = "6" + m });
            var uow = new UnitOfWork();
            // The contractor is saved on the default data layer while the window gets two fresh
            // layers, so the search by symbol is expected to reach the default layer.
            new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Odbiorca " + symbol, SymbolENova = symbol, InfoFormatka = "Szablon DPO", InneZrodlaMiesiace = Newtonsoft.Json.JsonConvert.SerializeObject(miesiace) };
            uow.CommitChanges();
            PokazDPO(new UnitOfWork(NowaBaza()), new DPO(new UnitOfWork(NowaBaza())), okno =>
            {
                // Only the symbol is typed and no button is pressed, so the template and the
                // months must appear from the text change alone.
                Field<TextEdit>(okno, "Kontrahent_Szukaj").Text = symbol;
                Assert.Equal("Szablon DPO", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "Kontrahenta_Info").Text);
                Assert.Equal("3.5", Field<CalcEdit>(okno, "w1_m3").Text);
                Assert.Equal("68", Field<CalcEdit>(okno, "w6_m8").Text);
            });
        }

        [Fact]
        public void ChoosingADecisionFillsTheMonthsStoredForItAndTheYear()
        {
            string decyzja = "D/" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var uow = new UnitOfWork();
            for (int m = 1; m <= 8; m++)
                new Allemex.DPO_Generowanie.MiesiacDecyzjiDPO(uow) { Decyzja = decyzja, Rok = "2026", nr_miesiaca = m, wielomateriałowe = m * 10, certyfikowane = m };
            uow.CommitChanges();
            PokazDPO(new UnitOfWork(NowaBaza()), new DPO(new UnitOfWork(NowaBaza())), okno =>
            {
                // Decision and year are filled before the combo changes, since each stored month
                // row carries both a decision and a year.
                Field<TextEdit>(okno, "decyzja").Text = decyzja;
                Field<TextEdit>(okno, "rok").Text = "2026";
                var wybor = Field<ComboBoxEdit>(okno, "cmbDecyzja");
                // The test adds the decision to the combo itself, so only the reaction to the
                // selection is checked, not how the list is filled.
                wybor.Properties.Items.Add(decyzja);
                wybor.SelectedIndex = 0;
                Assert.Equal("30", Field<CalcEdit>(okno, "w1_m3").Text);
                Assert.Equal("8", Field<CalcEdit>(okno, "w6_m8").Text);
            });
        }
    

        [Fact]
        public void TheContractorLinkPicksAContractorOfTheUnitOfWorkAndShowsItsTemplate()
        {
            var uow = new UnitOfWork(NowaBaza());
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Odbiorca DPO", KodKontrahenta = "ODB1", InfoFormatka = "Szablon odbiorcy" };
            uow.CommitChanges();
            PokazDPO(uow, new DPO(new UnitOfWork(NowaBaza())), okno =>
            {
                // Same timer pattern as the marking test, here answering the contractor chooser
                // opened by the link.
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var wybor = Application.OpenForms.OfType<Kontrahent_Wybieranie>().FirstOrDefault();
                    if (wybor == null) return;
                    zegar.Stop();
                    ((Button)wybor.Controls.Find("PrzyciskOK", true).Single()).PerformClick();
                };
                zegar.Start();
                // ShowBrowser raises the link's open action as a click on it would.
                Field<HyperLinkEdit>(okno, "Link_WybierzKontrahenta").ShowBrowser();
                zegar.Dispose();
                Assert.Equal("Szablon odbiorcy", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "Kontrahenta_Info").Text);
                Field<DateEdit>(okno, "data_wystawienia").EditValue = new DateTime(2026, 3, 1);
                // After the pick, the contractor code is also typed into the search box before
                // Dodaj and OK.
                Field<TextEdit>(okno, "Kontrahent_Szukaj").Text = "ODB1";
                Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
            });
            // Single expects exactly one DPO on the window session's layer, carrying the
            // contractor whose code was typed.
            Assert.Equal("ODB1", new UnitOfWork(uow.DataLayer).Query<DPO>().Single().Kontrahent.KodKontrahenta);
        }
    }
}

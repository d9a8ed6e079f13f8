/*
 * Drives the waste receipt list and window, and the parts receipt list, through their own
 * handlers, each test on its own session with the windows run through OnSta. Kliknij is the shared
 * driver: it presses a bar button and, while the modal windows it opens are shown, hands the
 * newest one to a callback. Each test scripts its dialogs as a step counter that advances as each
 * expected window appears. After the list closes, a fresh Session on the same data layer reads
 * what was stored. Tests that need an operator set Uzytkownik.Zalogowany and put the previous
 * value back in finally.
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
    /// <summary>The waste receipts: their list and receipt window, run through their own code on a fresh XPO store.</summary>
    public class ParagonTests
    {
        /// <summary>Clicks a list button; every modal window that opens meanwhile goes to Odpowiedz (the newest first).</summary>
        internal static void Kliknij(Form okno, string przycisk, Action<Form> odpowiedz)
        {
            // A WinForms Timer ticks through the UI thread's message loop, so its Tick still runs
            // while PerformClick below is blocked inside a modal dialog's own loop.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // The newest visible modal form other than the list is taken; the callback runs
                // again on every tick until that form closes, so callers must guard against
                // repeating a step.
                var d = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != okno && f.Modal && f.Visible);
                if (d != null) odpowiedz(d);
            };
            zegar.Start();
            // PerformClick returns only after the button's handler, and every dialog it shows
            // modally, has finished.
            Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
            // Disposing stops the timer, so no later tick reaches the callback once the click is
            // over.
            zegar.Dispose();
        }

        [Fact]
        public void EditedReceiptTakesTheChosenBuyersAddressAndIsSavedWithTheLineAdded()
        {
            NaSesji(sesja =>
            {
                // The buyer is marked Finalny, and its street, house number, city, postcode and
                // NIP are expected to be copied onto the receipt when it is chosen.
                var kupiec = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", Finalny = true, Ulica = "Polna", NumerDomu = "7", Miasto = "Opole", KodPocztowy = "45-001", NIP = "7540000000" };
                kupiec.Save();
                var kasa = new Allemex.Kasa.xRejestrKasowy(sesja); kasa.Save();
                new ParagonOdpady(sesja) { Numer = "PAR/1", Kasa = kasa }.Save();
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // The list starts with the one stored receipt, and focusing it makes
                        // Modyfikuj open that receipt.
                        Assert.Equal(1, widok.RowCount);
                        widok.FocusedRowHandle = 0;

                        int krok = 0;
                        Kliknij(lista, "Przycisk_Modyfikuj", d =>
                        {
                            // Step 0 chooses the buyer on the receipt window, then queues the
                            // opening of the line window.
                            if (d is ParagonOdpady_Okno paragon && krok == 0)
                            {
                                krok = 1;
                                Field<DevExpress.XtraEditors.BaseEdit>(paragon, "SzukajKontrahenta").EditValue = kupiec.Id;
                                // BeginInvoke lets this tick's handler return before Dodaj opens
                                // the modal line window, whose own loop then keeps the timer
                                // ticking for the next step.
                                paragon.BeginInvoke(new Action(() => Field<DevExpress.XtraEditors.SimpleButton>(paragon, "Przycisk_Dodaj").PerformClick()));
                            }
                            else if (d is ParagonOdpady_Pozycja_Okno pozycja && krok == 1)
                            {
                                // Step 1 fills in the line: 4 × 2.5 gives 10 net, 23% of 10 gives
                                // 2.3 VAT, and together they make 12.3 gross, the values checked
                                // at the end.
                                krok = 2;
                                Field<DevExpress.XtraEditors.TextEdit>(pozycja, "Nazwa").EditValue = "Złom stalowy";
                                Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "Ilosc").Value = 4;
                                Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "CenaNetto").Value = 2.5m;
                                Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "StawkaVAT").Value = 23;
                                Field<DevExpress.XtraEditors.SimpleButton>(pozycja, "Przycisk_OK").PerformClick();
                            }
                            else if (d is ParagonOdpady_Okno paragon2 && krok == 2)
                            {
                                // Step 2 runs back on the receipt window after the line window has
                                // closed; its OK saves the edited receipt.
                                krok = 3;
                                Field<DevExpress.XtraEditors.SimpleButton>(paragon2, "Przycisk_OK").PerformClick();
                            }
                        });
                        // krok at 3 proves that all three windows appeared, in this order.
                        Assert.Equal(3, krok);
                        // Editing must not add a row, so the list still shows one receipt.
                        Assert.Equal(1, widok.RowCount);
                        lista.Close();
                    }
                });
                var zapisany = new XPCollection<ParagonOdpady>(new Session(sesja.DataLayer)).Single();
                Assert.Equal("Jan Kowalski", zapisany.KontrahentNazwa);
                // The buyer's Ulica and NumerDomu are expected on the receipt's Ulica and NrDomu,
                // along with its city, postcode and NIP.
                Assert.Equal(new[] { "Polna", "7", "Opole", "45-001", "7540000000" }, new[] { zapisany.Ulica, zapisany.NrDomu, zapisany.Miasto, zapisany.KodPocztowy, zapisany.NIP });
                var linia = zapisany.Pozycje.Single();
                Assert.Equal("Złom stalowy", linia.NazwaTowaru);
                Assert.Equal(new[] { 10m, 2.3m, 12.3m }, new[] { linia.WartoscNetto, linia.WartoscVAT, linia.WartoscBrutto });
            });
        }

        [Fact]
        public void NewReceiptIsStoredWithItsBuyerWhenItsWindowClosesWithOK()
        {
            NaSesji(sesja =>
            {
                var kupiec = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Anna Nowak", Finalny = true, Miasto = "Nysa" };
                kupiec.Save();
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        Kliknij(lista, "Przycisk_Dodaj", d =>
                        {
                            // This handler has no step guard, so it relies on OK closing the
                            // receipt window before the next tick.
                            if (!(d is ParagonOdpady_Okno paragon)) return;
                            Field<DevExpress.XtraEditors.BaseEdit>(paragon, "SzukajKontrahenta").EditValue = kupiec.Id;
                            Field<DevExpress.XtraEditors.SimpleButton>(paragon, "Przycisk_OK").PerformClick();
                        });
                        // The new receipt shows in the list once its window closes.
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount);
                        lista.Close();
                    }
                });
                var zapisany = new XPCollection<ParagonOdpady>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(new[] { "Anna Nowak", "Nysa" }, new[] { zapisany.KontrahentNazwa, zapisany.Miasto });
            });
        }

        [Fact]
        public void ThePeriodViewListsOnlyTheReceiptsIssuedWithinItsDays()
        {
            NaSesji(sesja =>
            {
                // The two receipts sit on either side of the month's end: 31 March at 18:00 and 1
                // April at 09:00.
                new ParagonOdpady(sesja) { Numer = "MAR", DataWystawienia = new DateTime(2026, 3, 31, 18, 0, 0) }.Save();
                new ParagonOdpady(sesja) { Numer = "KWI", DataWystawienia = new DateTime(2026, 4, 1, 9, 0, 0) }.Save();
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        Kliknij(lista, "MenuWidok_OkresCzasu", d =>
                        {
                            // The range 1–31 March must take in the receipt at 18:00 on the 31st
                            // and leave out the one on 1 April, so the last day counts in full,
                            // not only up to midnight at its start.
                            Field<DevExpress.XtraEditors.DateEdit>(d, "DataOd").DateTime = new DateTime(2026, 3, 1);
                            Field<DevExpress.XtraEditors.DateEdit>(d, "DataDo").DateTime = new DateTime(2026, 3, 31);
                            // Setting DialogResult closes the period dialog with OK.
                            d.DialogResult = DialogResult.OK;
                        });
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("MAR", ((ParagonOdpady)widok.GetRow(0)).Numer);
                        lista.Close();
                    }
                });
            });
        }

        [Fact]
        public void AReceiptWithAFiscalPrintoutIsKeptAndAPlainOneIsDeletedAfterTheQuestion()
        {
            NaSesji(sesja =>
            {
                // PAR/F carries a fiscal printout number in KasaFiskalna; PAR/Z has none.
                new ParagonOdpady(sesja) { Numer = "PAR/F", KasaFiskalna = "F/12" }.Save();
                new ParagonOdpady(sesja) { Numer = "PAR/Z" }.Save();
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        foreach (string numer in new[] { "PAR/F", "PAR/Z" })
                        {
                            widok.FocusedRowHandle = widok.LocateByValue("Numer", numer);
                            // A dialog captioned Usuwanie is the delete question and gets Yes; any
                            // other dialog is dismissed with OK.
                            Kliknij(lista, "Przycisk_Usun", d => d.DialogResult = d.Text == "Usuwanie" ? DialogResult.Yes : DialogResult.OK);
                        }
                        // Only PAR/Z is removed, which leaves one row in the list and only PAR/F
                        // in the store.
                        Assert.Equal(1, widok.RowCount);
                        lista.Close();
                    }
                });
                Assert.Equal(new[] { "PAR/F" }, new XPCollection<ParagonOdpady>(new Session(sesja.DataLayer)).Select(p => p.Numer).ToArray());
            });
        }
    
        [Fact]
        public void AReceiptWithItsWarehouseEffectIsDeletedOnlyWithItsStockReleasesWithdrawn()
        {
            NaSesji(sesja =>
            {
                var paragon = new ParagonOdpady(sesja) { Numer = "PAR/M", SkutekMagazynowy = true };
                paragon.Save();
                // This stock release is tied to the receipt by its Id and the PF_Odpady document
                // type, and deleting the receipt must withdraw it as well.
                new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { DokumentId = paragon.Id, TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.PF_Odpady, WydanaMasa = 3 }.Save();
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        widok.FocusedRowHandle = 0;
                        Kliknij(lista, "Przycisk_Usun", d =>
                        {
                            // The release search window is confirmed with its OK button; any other
                            // dialog, such as the delete question, gets Yes.
                            if (d is MagazynOdpady_Szukaj_SkutekRW rw) Field<DevExpress.XtraEditors.SimpleButton>(rw, "Przycisk_OK").PerformClick();
                            else d.DialogResult = DialogResult.Yes;
                        });
                        Assert.Equal(0, widok.RowCount);
                        lista.Close();
                    }
                });
                var odczyt = new Session(sesja.DataLayer);
                Assert.Empty(new XPCollection<ParagonOdpady>(odczyt));
                // Both the receipt and its stock release are gone from the store.
                Assert.Empty(new XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(odczyt));
            });
        }

        [Fact]
        public void PartsReceiptListCancelsTheFocusedReceiptInTheSignedInOperatorsName()
        {
            // The signed-in operator is static state shared with other tests, so it is kept here
            // and put back in finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            NaSesji(sesja =>
            {
                new Paragon(sesja) { Numer = "P/1" }.Save();
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "kasjer" };
                try
                {
                    OnSta(() =>
                    {
                        using (var lista = new Paragon_Lista())
                        {
                            lista.Show();
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                            Assert.Equal(1, widok.RowCount);
                            widok.FocusedRowHandle = 0;
                            // Yes answers the cancel question for the focused receipt.
                            Kliknij(lista, "Przycisk_Anuluj", d => d.DialogResult = DialogResult.Yes);
                            lista.Close();
                        }
                    });
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
                var paragon = new XPCollection<Paragon>(new Session(sesja.DataLayer)).Single();
                // Cancelling keeps the receipt in the store, marked as cancelled, with the
                // operator's name and today's date.
                Assert.True(paragon.Anulowano);
                Assert.Equal("kasjer", paragon.Anulowano_Uzytkownik);
                Assert.Equal(DateTime.Today, paragon.Anulowano_Data.Date);
            });
        }

        [Fact]
        public void PartsReceiptsAreDeletedOnlyByAnOperatorWithRight302()
        {
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            NaSesji(sesja =>
            {
                new Paragon(sesja) { Numer = "P/1" }.Save();
                new Paragon(sesja) { Numer = "P/2" }.Save();
                var kasjer = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "kasjer" };
                Allemex.Dodatki.Uzytkownik.Zalogowany = kasjer;
                try
                {
                    OnSta(() =>
                    {
                        using (var lista = new Paragon_Lista())
                        {
                            lista.Show();
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                            widok.FocusedRowHandle = widok.LocateByValue("Numer", "P/2");
                            // Without right 302 the delete is refused; OK dismisses whatever
                            // dialog appears, and both rows remain.
                            Kliknij(lista, "Przycisk_Usun", d => d.DialogResult = DialogResult.OK);
                            Assert.Equal(2, widok.RowCount);
                            // Right 302 is added to the operator's rights in the same session,
                            // with WartoscInt 1.
                            kasjer.Uprawnienia.Add(new Allemex.Dodatki.UprawnieniaUzytkownika(sesja) { Nazwa = "302", WartoscInt = 1 });
                            widok.FocusedRowHandle = widok.LocateByValue("Numer", "P/2");
                            // Clearing the selection and then selecting the focused row leaves P/2
                            // as the only selected row.
                            widok.ClearSelection();
                            widok.SelectRow(widok.FocusedRowHandle);
                            Kliknij(lista, "Przycisk_Usun", d => d.DialogResult = DialogResult.Yes);
                            Assert.Equal(1, widok.RowCount);
                            lista.Close();
                        }
                    });
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
                // P/1 was never focused and is the one receipt left.
                Assert.Equal("P/1", new XPCollection<Paragon>(new Session(sesja.DataLayer)).Single().Numer);
            });
        }
    
        [Fact]
        public void ReceiptEditorAddsALinePickedInTheLineWindowAndKeepsTheDiscountLockedWithoutRight305()
        {
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            NaSesji(sesja =>
            {
                // A stored line named Lusterko at a price of 50 is the entry that the line
                // window's search offers.
                new Paragon_Pozycja(sesja) { NazwaTowaru = "Lusterko", Jednostka = "szt", Cena = 50 }.Save();
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "kasjer" };
                try
                {
                    OnSta(() =>
                    {
                        using (var lista = new Paragon_Lista())
                        {
                            lista.Show();
                            int krok = 0;
                            Kliknij(lista, "Przycisk_Dodaj", d =>
                            {
                                if (d is Paragon_Wpisz wpisz && krok == 0)
                                {
                                    krok = 1;
                                    // BeginInvoke defers opening the line window, so this tick's
                                    // handler returns first and the new window's loop keeps the
                                    // timer running.
                                    wpisz.BeginInvoke(new Action(() => Field<DevExpress.XtraEditors.SimpleButton>(wpisz, "Przycisk_DodajPozycje").PerformClick()));
                                }
                                else if (d is Paragon_Pozycja_Okno pozycja && krok == 1)
                                {
                                    krok = 2;
                                    // The operator has no right 305, so the discount field must be
                                    // read-only.
                                    Assert.True(Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "Rabat").ReadOnly);
                                    var szukaj = Field<DevExpress.XtraEditors.BaseEdit>(pozycja, "SzukajCzesci");
                                    // The search edit takes the Paragon_Pozycja object itself,
                                    // found by name in the window's Dane collection.
                                    szukaj.EditValue = ((System.Collections.IEnumerable)Field<XPCollection>(pozycja, "Dane")).Cast<Paragon_Pozycja>().Single(p => p.NazwaTowaru == "Lusterko");
                                    Field<DevExpress.XtraEditors.SpinEdit>(pozycja, "IloscSztuk").Value = 2;
                                    Field<DevExpress.XtraEditors.ComboBoxEdit>(pozycja, "cmb_Stawka").SelectedItem = 1;
                                    Field<DevExpress.XtraEditors.SimpleButton>(pozycja, "Przycisk_OK").PerformClick();
                                }
                                else if (d is Paragon_Wpisz wpisz2 && krok == 2)
                                {
                                    krok = 3;
                                    Field<DevExpress.XtraEditors.SimpleButton>(wpisz2, "Przycisk_Zapisz").PerformClick();
                                }
                            });
                            Assert.Equal(3, krok);
                            lista.Close();
                        }
                    });
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
                var paragon = new XPCollection<Paragon>(new Session(sesja.DataLayer)).Single();
                var linia = paragon.Pozycje.Single();
                // IloscSztuk is unsigned, hence the 2u; the line keeps the name, unit and price of
                // the entry it was picked from.
                Assert.Equal(new object[] { "Lusterko", "szt", 2u, 8, 50m }, new object[] { linia.NazwaTowaru, linia.Jednostka, linia.IloscSztuk, linia.StawkaVat, linia.Cena });
                // Counted as the fiscal receipt counts it: 2 x 50.00, the total in grosze.
                Assert.Equal(new object[] { 10000u, 100m }, new object[] { paragon.Suma, paragon.WartoscBrutto });
            });
        }

        [Fact]
        public void IssueInvoiceClickedThroughTheBarManagerOpensNoInvoiceWithoutRight310()
        {
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            NaSesji(sesja =>
            {
                new Paragon(sesja) { Numer = "P/1" }.Save();
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "kasjer" };
                try
                {
                    OnSta(() =>
                    {
                        using (var lista = new Paragon_Lista())
                        {
                            lista.Show();
                            Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                            // DevExpress raises a bar item's ItemClick with its bar manager as the sender.
                            var pozycja = Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_Faktura");
                            // Invoking the private handler by reflection lets the test pass the
                            // bar manager as the sender, which PerformClick would not guarantee
                            // here.
                            typeof(Paragon_Lista).GetMethod("MenuSpecjalne_Faktura_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(lista, new object[] { Field<DevExpress.XtraBars.BarManager>(lista, "PaskiNarzedzi"), new DevExpress.XtraBars.ItemClickEventArgs(pozycja, null) });
                            // The operator has no right 310, so no Fakturowanie form may be open
                            // afterwards.
                            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Fakturowanie);
                            lista.Close();
                        }
                    });
                }
                finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
            });
        }

        [Fact]
        public void ReceiptTotalsGiveTheNetValueWithoutTheVATOfItsLines()
        {
            NaSesji(sesja =>
            {
                var paragon = new Paragon(sesja) { Numer = "PAR/8", DataWystawienia = DateTime.Today };
                // The line is attached through Dokument but never saved, so Przelicz works only
                // from objects in memory.
                new Paragon_Pozycja(sesja) { Dokument = paragon, NazwaTowaru = "Lusterko", IloscSztuk = 1, Cena = 123m, Suma = 123m, StawkaVat = 23 };
                paragon.Przelicz();
                // A gross of 123 at 23% splits into 123 / 1.23 = 100 net and 23 VAT.
                Assert.Equal(new[] { 100m, 23m, 123m }, new[] { paragon.WartoscNetto, paragon.WartoscVAT, paragon.WartoscBrutto });
            });
        }
    }
}

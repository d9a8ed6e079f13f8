/*
 * Adds a waste receipt through ParagonOdpady_Lista's Dodaj and checks the header that is stored.
 * Inside the receipt window the test notes whether its own Dodaj button is visible. It types a
 * number, picks the second warehouse and the first contractor, attaches one line to the window's
 * model, and presses OK. After the list closes, a fresh session reads the one stored receipt.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste receipt window, from its list's Dodaj: a new receipt offers the
    /// warehouses (the first taken), so it takes lines, and OK stores the number and warehouse chosen and
    /// the lines' totals.
    /// </summary>
    public class ParagonOdpadyNaglowekTests
    {
        [Fact]
        public void NewReceiptTakesLinesAndIsStoredWithItsNumberTheChosenWarehouseAndItsTotals()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" }.Save();
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac B" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", Finalny = true, Miasto = "Opole" }.Save();
                bool dodajWidoczne = false;
                OnSta(() =>
                {
                    using (var lista = new ParagonOdpady_Lista())
                    {
                        lista.Show();
                        int krok = 0;
                        ParagonTests.Kliknij(lista, "Przycisk_Dodaj", d =>
                        {
                            // Kliknij calls this handler on every timer tick while a dialog is
                            // open, so krok stops it after the first pass; dialogs of other types
                            // are skipped.
                            if (!(d is ParagonOdpady_Okno paragon) || krok > 0) return;
                            krok = 1;
                            dodajWidoczne = Field<DevExpress.XtraEditors.SimpleButton>(paragon, "Przycisk_Dodaj").Visible;
                            Field<DevExpress.XtraEditors.TextEdit>(paragon, "Numer").Text = "PO/1/2026";
                            var magazyn = Field<DevExpress.XtraEditors.ComboBoxEdit>(paragon, "cmb_Magazyn");
                            magazyn.SelectedItem = magazyn.Properties.Items.OfType<Allemex.Odpady.Magazyn>().Single(m => m.NazwaMagazynu == "Plac B");
                            // ItemIndex 0 picks the first contractor in the lookup; Jan Kowalski
                            // is the only one stored, so his name and city Opole are expected on
                            // the receipt.
                            Field<DevExpress.XtraEditors.LookUpEditBase>(paragon, "SzukajKontrahenta").ItemIndex = 0;
                            // The line is created in the model's own session with Dokument set to
                            // the model, so it belongs to this receipt; its 4 units and 10 / 2.3 /
                            // 12.3 values are expected back as the header's totals.
                            new ParagonOdpady_Pozycja(paragon.xModel.Session) { Dokument = paragon.xModel, NazwaTowaru = "Złom stalowy", IloscTowaru = 4, WartoscNetto = 10m, WartoscVAT = 2.3m, WartoscBrutto = 12.3m };
                            Field<DevExpress.XtraEditors.SimpleButton>(paragon, "Przycisk_OK").PerformClick();
                        });
                        // krok still at 0 here would mean that no receipt window appeared.
                        Assert.Equal(1, krok);
                        lista.Close();
                    }
                });
                Assert.True(dodajWidoczne);
                var zapisany = new XPCollection<ParagonOdpady>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("PO/1/2026", "Plac B"), (zapisany.Numer, zapisany.Magazyn?.NazwaMagazynu));
                Assert.Equal(("Jan Kowalski", "Opole"), (zapisany.Kontrahent?.Nazwa, zapisany.Miasto));
                Assert.Equal(new[] { 4m, 10m, 2.3m, 12.3m }, new[] { zapisany.IloscTowaru, zapisany.WartoscNetto, zapisany.WartoscVAT, zapisany.WartoscBrutto });
            });
        }
    }
}

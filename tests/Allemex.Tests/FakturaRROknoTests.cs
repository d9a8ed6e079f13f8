/*
 * Tests the VAT RR invoice window in two passes. First a new invoice in a UnitOfWork is refused on
 * OK because no contractor is chosen; it is then given a contractor, a number and one line, and OK
 * stores it. A second window, opened only by the stored Id, shows the same number, line and gross
 * total. A fresh session then checks the stored header, the totals and the line.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The VAT RR invoice window (opened by nothing): OK stores the invoice with its lines and totals; opened by Id it shows them again.</summary>
    public class FakturaRROknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void OkStoresTheInvoiceWithItsLinesAndTheWindowShowsItAgainById()
        {
            NaSesji(sesja =>
            {
                // The contractor is saved through its own session on the same data layer, so the
                // window's lookup can find it by Id.
                var rolnik = new xKontrahent(new Session(sesja.DataLayer)) { Nazwa = "Rolnik Jan" };
                rolnik.Save();
                int id = 0;
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new FakturaRROkno { Dokument = new FakturaVATRR(uow) })
                    {
                        okno.Show();
                        // OK is clicked before any contractor is set, so the only result is the
                        // message.
                        Assert.Equal("Wybierz kontrahenta.", FakturyAkcyzaTests.Komunikat(() => Obsluz(okno, "PrzyciskOK_Click")));
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = rolnik.Id;
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "numer").Text = "RR/1";
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        var pozycje = Field<GridView>(okno, "WidokListyPozycji");
                        pozycje.SetRowCellValue(0, pozycje.Columns["NazwaTowaru"], "Zboze");
                        pozycje.SetRowCellValue(0, pozycje.Columns["Ilosc"], 200m);
                        pozycje.SetRowCellValue(0, pozycje.Columns["CenaNetto"], 1.5m);
                        // 200 × 1.5 gives 300 net, and 7% of 300 is 21 VAT, so the line comes to
                        // 321 gross.
                        pozycje.SetRowCellValue(0, pozycje.Columns["WartoscStawkiVat"], 7m);
                        Obsluz(okno, "PrzyciskOK_Click");
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                        // The Id assigned on storing is the only thing passed to the second
                        // window.
                        id = okno.Id;
                    }
                    using (var okno = new FakturaRROkno { Id = id })
                    {
                        okno.Show();
                        Assert.Equal("RR/1", Field<DevExpress.XtraEditors.TextEdit>(okno, "numer").Text);
                        Assert.Equal(1, Field<GridView>(okno, "WidokListyPozycji").RowCount);
                        // The expected text is formatted with N2 in the current culture, the same
                        // as the window's total field.
                        Assert.Equal(321m.ToString("N2"), Field<DevExpress.XtraEditors.TextEdit>(okno, "wartosc_brutto").Text);
                    }
                });
                var zapisana = new XPCollection<FakturaVATRR>(new Session(sesja.DataLayer)).Single();
                var linia = zapisana.Pozycje.Cast<FakturaVATRRPozycja>().Single();
                Assert.Equal(("RR/1", "Rolnik Jan", 300m, 21m, 321m), (zapisana.Numer, zapisana.Sprzedawca.Nazwa, zapisana.RazemNetto, zapisana.RazemVAT, zapisana.RazemBrutto));
                Assert.Equal(("Zboze", 321m), (linia.NazwaTowaru, linia.WartoscBrutto));
            });
        }
    }
}

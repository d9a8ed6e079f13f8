/*
 * Checks two commands of the VAT invoice list against data stored beforehand: the goods report
 * limited to March, and the WZ list opened for the focused invoice. Invoices, lines and WZ
 * documents are created in a second Session on the data layer of the session NaSesji gives. The
 * list, the report and the WZ window are then driven through their bar items. The report's rows
 * are read by reflection from its grid's data source, and the WZ window's rows are read through
 * its view.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The VAT invoice list's Raporty → Pozycje według towarów and Powiązane → WZ odpadów, as the main window opens the list.</summary>
    public class ListaFVATPowiazaneTests : KeepsXpoDefaults
    {
        [Fact]
        public void GoodsReportSumsThePeriodsLinesAndWzShowsTheInvoicesDocuments()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var marzec = new FakturaVAT(inna) { Numer = "FV/1", DataWystawienia = new DateTime(2025, 3, 5), RazemBrutto = 100 };
                var kwiecien = new FakturaVAT(inna) { Numer = "FV/2", DataWystawienia = new DateTime(2025, 4, 5), RazemBrutto = 100 };
                // Worked example for March: Złom stalowy 2 + 3 = 5 kg worth 20 + 30 = 50 net, and
                // Miedź 1 kg worth 40; the April line of 9 kg and 90 lies outside the report's
                // range.
                foreach (var (faktura, nazwa, ilosc, netto) in new[] { (marzec, "Złom stalowy", 2m, 20m), (marzec, "Złom stalowy", 3m, 30m), (marzec, "Miedź", 1m, 40m), (kwiecien, "Złom stalowy", 9m, 90m) })
                    new FakturaVATPozycja(inna) { FakturaVAT = faktura, NazwaTowaru = nazwa, JM = "kg", Ilosc = ilosc, WartoscNetto = netto }.Save();
                marzec.Save(); kwiecien.Save();
                // Each WZ is tied to an invoice only by its NumerFVAT text matching the invoice
                // number.
                new Allemex.Odpady.xWZOdpady(inna) { Numer = "WZ/1", NumerFVAT = "FV/1" }.Save();
                new Allemex.Odpady.xWZOdpady(inna) { Numer = "WZ/2", NumerFVAT = "FV/2" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaFVAT_Okno>("MenuFaktury_FakturyVAT_ItemClick", lista =>
                {
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuRaporty_Raport_FVAT_PozycjeTowary").PerformClick();
                    using (var raport = Application.OpenForms.OfType<Allemex.Raporty.Raport_FVAT_Dokumenty>().Last())
                    {
                        Field<DevExpress.XtraBars.BarEditItem>(raport, "DataOd").EditValue = new DateTime(2025, 3, 1);
                        Field<DevExpress.XtraBars.BarEditItem>(raport, "DataDo").EditValue = new DateTime(2025, 3, 31);
                        Field<DevExpress.XtraBars.BarButtonItem>(raport, "Przycisk_Odswiez").PerformClick();
                        // Report rows are read by reflection from NazwaTowaru, IloscTowaru and
                        // WartoscNetto, each becoming name, quantity and value joined by spaces;
                        // the expected array also fixes Miedź before Złom stalowy.
                        var wiersze = ((IEnumerable)Field<DevExpress.XtraGrid.GridControl>(raport, "Lista").DataSource).Cast<object>()
                            .Select(w => (string)w.GetType().GetProperty("NazwaTowaru").GetValue(w) + " " + w.GetType().GetProperty("IloscTowaru").GetValue(w) + " " + w.GetType().GetProperty("WartoscNetto").GetValue(w)).ToArray();
                        Assert.Equal(new[] { "Miedź 1 40", "Złom stalowy 5 50" }, wiersze);
                    }
                    var widok = Field<GridView>(lista, "WidokListy");
                    // FV/2, with nothing settled against 100 gross, must be shown by the
                    // all-unsettled filter for the Single that follows to find it.
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                    // Single throws if FV/2 is absent or shown twice.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((FakturaVAT)widok.GetRow(i)).Numer == "FV/2");
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuPowiazane_WZOdpady").PerformClick();
                    // Only WZ/2 carries FV/2's number, so WZ/1 must be left out of the window
                    // opened for the focused invoice.
                    using (var wz = Application.OpenForms.OfType<Allemex.Odpady.xWZOdpady_Lista>().Last())
                        Assert.Equal(new[] { "WZ/2" }, Enumerable.Range(0, wz.WidokListy.RowCount).Select(i => ((Allemex.Odpady.xWZOdpady)wz.WidokListy.GetRow(i)).Numer).ToArray());
                });
            });
        }
    }
}

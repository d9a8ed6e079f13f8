/*
 * Two UI tests of the fees and export menus, each run inside NaSesji with data stored before the
 * window opens. The first stores two fuel entries for one vehicle and checks that refreshing the
 * fuel list over a June range leaves only the June entry. The second stores a sales invoice dated
 * today and checks that the WFFAKIR export shows a message beginning with the asserted text and
 * that its window ends up disposed.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Oplaty;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Opłaty → Spalanie paliwa przez pojazdy filtered by Od/Do; Eksportuj → WFFAKIR with a sales invoice in the period.</summary>
    public class SpalanieEksportTests : KeepsXpoDefaults
    {
        [Fact]
        public void FuelListRefreshShowsTheEntriesFromOdToDo()
        {
            NaSesji(sesja =>
            {
                // The vehicle and its entries are saved through a second Session on the same data
                // layer, so the list opened afterwards finds them in the store rather than in the
                // test's session.
                var inna = new Session(sesja.DataLayer);
                var pojazd = new Pojazd(inna) { Nazwa = "Ciezarowka MAN" };
                pojazd.Save();
                new Pojazd_Spalanie(inna) { Pojazd = pojazd, Data = new DateTime(2026, 5, 4), Ilosc = 45 }.Save();
                new Pojazd_Spalanie(inna) { Pojazd = pojazd, Data = new DateTime(2026, 6, 10), Ilosc = 33 }.Save();
                ListyDodatkiDemontazTests.ZMenu<Pojazd_Spalanie_ListaPozycji>("MenuOplaty_Spalanie_ItemClick", lista =>
                {
                    Field<DevExpress.XtraBars.BarEditItem>(lista, "DataOd").EditValue = new DateTime(2026, 6, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(lista, "DataDo").EditValue = new DateTime(2026, 6, 30);
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    var widok = Field<GridView>(lista, "WidokListy");
                    // Of 4 May (45) and 10 June (33), only 10 June falls between 1 and 30 June, so
                    // the grid must hold exactly one row, with 33.
                    Assert.Equal(new[] { 33m }, Enumerable.Range(0, widok.RowCount).Select(i => ((Pojazd_Spalanie)widok.GetRow(i)).Ilosc));
                });
            });
        }

        [Fact]
        public void WfFakirExportWithASalesInvoiceShowsTheServerErrorAndCloses()
        {
            NaSesji(sesja =>
            {
                // DataWystawienia is today, so the invoice lies in whatever period the export
                // window starts with.
                new FakturaVAT(new Session(sesja.DataLayer)) { Numer = "FV/1", DataWystawienia = DateTime.Today }.Save();
                ListyDodatkiDemontazTests.ZMenu<Allemex.Odpady.Eksport.EksportFakir_Okno>("MenuEksportuj_WFFAKIR_ItemClick", okno =>
                {
                    Assert.StartsWith("Nie zapisano pliku eksportu.", FakturyAkcyzaTests.Komunikat(() => Obsluz(okno, "Przycisk_Eksport_Click")));
                    // The export handler disposes the window even though the export failed.
                    Assert.True(okno.IsDisposed);
                });
            });
        }
    }
}

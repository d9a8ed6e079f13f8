/*
 * Checks the period that the sales protocol reports open on when they are reached from the report
 * tree, and that the statement lists only the protocols inside that period. Two protocols are
 * stored, one dated today and one three months back, each with a single KW line. The statement
 * window is refreshed and its grid is read; the two other reports have only their date fields
 * checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Sales protocol reports open on the period from the previous month's first day to
    /// today, as the correction report does, and their statement lists the protocols of that period.
    /// </summary>
    public class OkresProtokolowBSTests
    {
        [Fact]
        public void SalesProtocolReportsOpenOnThePreviousAndThisMonthAndTheStatementListsItsProtocols()
        {
            NaSesji(sesja =>
            {
                // The protocol three months back lies before the window's start, so it must be
                // left out of the list.
                foreach (var (numer, data) in new[] { ("PS/1", DateTime.Today), ("PS/2", DateTime.Today.AddMonths(-3)) })
                {
                    var protokol = new Allemex.Odpady.ProtokolSprzedazyBS(sesja) { Numer = numer, DataUtworzenia = data };
                    protokol.Save();
                    new Allemex.Odpady.ProtokolSprzedazyBS_PozycjaKW(sesja) { Dokument = protokol, NazwaMagazynu = "Plac", MasaTowaru = 100m, WartoscNetto = 200m }.Save();
                }
                // Year and month both come from AddMonths(-1), so the start rolls back across a
                // year: for 15 March it is 1 February, and for 10 January it is 1 December of the
                // previous year.
                var poczatek = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1);
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_ProtokolSprzedazyBS_Zestawienie>())
                    {
                        Assert.Equal(poczatek, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                        // The grid is filled only after the refresh handler runs.
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // Only PS/1, dated today, falls inside the opened period.
                        Assert.Equal(new object[] { "PS/1" }, Enumerable.Range(0, lista.RowCount).Select(i => lista.GetRowCellValue(i, "NumerDokumentu")));
                    }
                    // DataDo is compared by its date part only, because it may carry the time of
                    // day.
                    foreach (var okno in new Form[] { DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_ProtokolSprzedazyBS_Pozycje>(), DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_ProtokolSprzedazyBS_OpisyPozycji>() })
                        using (okno)
                            Assert.Equal((poczatek, DateTime.Today), ((DateTime)Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue, ((DateTime)Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue).Date));
                });
            });
        }
    }
}

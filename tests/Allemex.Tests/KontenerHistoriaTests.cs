/*
 * Stores one container with three history entries, dated today, yesterday and 40 days back, each
 * at 10:00. The test then sets the history window's period to the last seven days up to today and
 * runs Odśwież. Only the entries from today and yesterday may be listed.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The containers' history window (opened by nothing): Odśwież lists the entries of the chosen period.</summary>
    public class KontenerHistoriaTests
    {
        [Fact]
        public void RefreshListsTheHistoryEntriesWithinTheDates()
        {
            WOknie(() => new Kontener_Historia_Okno(), (okno, widok) =>
            {
                var k = new Kontener(XpoDefault.Session) { Nazwa = "KP7" };
                k.Save();
                foreach (var (nr, dni) in new[] { ("KW/1", 0), ("KW/2", -1), ("KW/3", -40) })
                    new Kontener_Historia(XpoDefault.Session) { Kontener = k, NumerDokumentu = nr, DataCzynnosci = DateTime.Today.AddDays(dni).AddHours(10) }.Save();
                // Seven days back includes yesterday's entry and excludes the one 40 days back.
                Field<BarEditItem>(okno, "DataOd").EditValue = DateTime.Today.AddDays(-7);
                Field<BarEditItem>(okno, "DataDo").EditValue = DateTime.Today;
                Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                // Grid order is not assumed; the document numbers are sorted before comparing.
                Assert.Equal(new[] { "KW/1", "KW/2" }, Enumerable.Range(0, widok.RowCount).Select(i => ((Kontener_Historia)widok.GetRow(i)).NumerDokumentu).OrderBy(n => n));
            });
        }
    }
}

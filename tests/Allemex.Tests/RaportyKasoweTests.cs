/*
 * Checks that adding cash reports stores each typed header and lists it. Two reports go through
 * the list's Dodaj handler; each dialog gets its Numer filled and its OK handler invoked by
 * reflection. The stored numbers and the grid's row count are then read back.
 */
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The cash reports' list (opened by nothing): Dodaj stores the report header typed in its window and lists it.</summary>
    public class RaportyKasoweTests
    {
        /// <summary>
        /// Reads a private editor field of the report dialog by name. A wrong name gives a null
        /// FieldInfo, and the call then throws.
        /// </summary>
        static TextEdit Pole(RaportKasowyOkno okno, string nazwa) => (TextEdit)typeof(RaportKasowyOkno).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);

        [Fact]
        public void AddStoresTheReportHeaderAndListsIt()
        {
            WOknie(() => new RaportyKasowe_Okno(), (okno, widok) =>
            {
                foreach (var nr in new[] { "RK/1", "RK/2" })
                    Klik(okno, "PrzyciskDodaj_ItemClick", d => { var nowy = (RaportKasowyOkno)d; Pole(nowy, "Numer").Text = nr; typeof(RaportKasowyOkno).GetMethod("PrzyciskOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nowy, new object[] { null, null }); });
                // The numbers are read through a fresh session on the default data layer and
                // sorted, so the order of adding does not matter.
                Assert.Equal(new[] { "RK/1", "RK/2" }, new XPCollection<RaportKasowy>(new Session(XpoDefault.DataLayer)).Select(r => r.Numer).OrderBy(n => n));
                Assert.Equal(2, widok.RowCount);
            });
        }
    }
}

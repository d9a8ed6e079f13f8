/*
 * Checks that two confirmations added through the PWK list's Dodaj and accepted with OK, with
 * nothing typed, are numbered PWK/1 and PWK/2 in order and dated today, and that the list then
 * shows both rows.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PWK window's number and issue date, as the PWK list adds confirmations.</summary>
    public class PWKNumeracjaTests
    {
        [Fact]
        public void NewConfirmationsAreNumberedFromTheSeriesAndDatedToday()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                for (int i = 0; i < 2; i++)
                    Klik(lista, "PrzyciskDodaj_ItemClick", d => Obsluz(d, "PrzyciskOK_Click"));
                // A fresh Session on the data layer reads what was actually stored, and ordering
                // by Id follows the order in which the two were added.
                var pwk = new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(XpoDefault.DataLayer)).OrderBy(p => p.Id).ToList();
                Assert.Equal(new[] { ("PWK/1", DateTime.Today), ("PWK/2", DateTime.Today) }, pwk.Select(p => (p.Numer, p.DataWstawienia.Date)));
                Assert.Equal(2, widok.RowCount);
            });
        }
    }
}

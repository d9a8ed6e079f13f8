/*
 * Checks that the car picked through the PWK window's Wybierz samochód link lands on the saved
 * confirmation as its registration number and vehicle name. Two cars are stored, so the test has
 * to pick by row. The dictionary list's handler focuses the second car and accepts it. The
 * window's OK then saves the confirmation, which a fresh session reads back.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PWK window's Wybierz samochód: the car picked in the cars' dictionary goes on the confirmation.</summary>
    public class PWKSamochodTests
    {
        [Fact]
        public void ConfirmationTakesTheRegistrationNumberAndNameOfTheCarPicked()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                new Slownik_Samochod(XpoDefault.Session) { Numer = "WGM 1234A", Nazwa = "MAN TGS" }.Save();
                new Slownik_Samochod(XpoDefault.Session) { Numer = "WGM 5678B", Nazwa = "Volvo FL" }.Save();
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    using (KontenerOknoTests.Gdy<Slownik_Samochod_Lista>(wybor =>
                    {
                        var samochody = Field<GridView>(wybor, "WidokListy");
                        // The row is found by its Numer cell rather than by grid position, so the
                        // sort order does not matter; First throws if no row holds WGM 5678B.
                        samochody.FocusedRowHandle = Enumerable.Range(0, samochody.RowCount).First(i => (string)samochody.GetRowCellValue(i, "Numer") == "WGM 5678B");
                        // Setting DialogResult to OK closes the modal dictionary list and accepts
                        // the focused car.
                        wybor.DialogResult = DialogResult.OK;
                    }))
                        Obsluz(okno, "Link_WybierzSamochod_OpenLink");
                    Obsluz(okno, "PrzyciskOK_Click");
                }))
                    Obsluz(lista, "PrzyciskDodaj_ItemClick");
                var pwk = new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal(("WGM 5678B", "Volvo FL"), (pwk.NumerRejestracyjny, pwk.Pojazd_Nazwa));
            });
        }
    }
}

/*
 * Saves a WZ Sprzęt document with one line through a separate session and opens its list the way
 * the menu does. The first row is focused and selected, then the template preview is checked for
 * the number and for a line made of code, name, quantity, unit, price and value.
 */
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Printing by template (Dodatki/DrukowanieDokumentow), as the WZ Sprzęt list's Podgląd reaches it.</summary>
    public class DrukowanieDokumentowTests : KeepsXpoDefaults
    {
        [Fact]
        public void WzSprzetPreviewShowsTheDocumentOnItsTemplate()
        {
            NaSesji(sesja =>
            {
                // A second session on the same data layer, so the list reads the document from
                // storage rather than from this object.
                var inna = new Session(sesja.DataLayer);
                var wz = new xWZSprzet(inna) { Numer = "WZS/7" };
                wz.Pozycje.Add(new xWZSprzetPozycja(inna) { NazwaSprzetu = "Lodówka", KodOdpadu = "16 02 11", IloscTowaru = 2, Jednostka = "szt.", CenaNetto = 10, WartoscNetto = 20 });
                wz.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaWZSprzet_Okno>("MenuMagazyn_WZSprzet_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    // The preview handler is reached with row 0 both focused and selected,
                    // whichever of the two it reads.
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    var tekst = FakturyAkcyzaTests.Podglad(() => Obsluz(lista, "PrzyciskPodgladWydruku_ItemClick"));
                    Assert.Contains("WZ Sprzęt nr WZS/7", tekst);
                    // 2 pieces at 10 give the value 20 set on the line.
                    Assert.Contains("16 02 11 Lodówka: 2 szt. x 10 = 20", tekst);
                });
            });
        }
    }
}

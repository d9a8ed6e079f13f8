/*
 * Opens the corrections list through the Faktury korygujące menu and checks that the preview of
 * the focused correction shows its number, its source invoice number and its line's quantity
 * change.
 */
using Allemex.Faktury;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Faktury → Faktury korygujące: Podgląd previews the focused correction's printout.</summary>
    public class xFVATKorektaTests : KeepsXpoDefaults
    {
        [Fact]
        public void PreviewShowsTheCorrectionWithItsInvoiceAndLines()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var korekta = new xFVATKorekta(inna) { Numer = "KOR/1", NumerDokumentuZrodlowego = "FV/1", Nabywca_NazwaKontrahenta = "Firma Alfa" };
                // The line's Ilosc of 2 and Nowa_Ilosc of -1 are expected to appear in the
                // printout as "2 szt., zmiana ilości -1".
                korekta.Pozycje.Add(new xFVATKorekta_Pozycja(inna) { NazwaTowaru = "Usluga A", Ilosc = 2, Nowa_Ilosc = -1, JM = "szt." });
                korekta.Save();
                ListyDodatkiDemontazTests.ZMenu<xFVATKorekta_Lista>("MenuFaktury_FakturyKorygujace_ItemClick", lista =>
                {
                    // Row 0 is the only correction, so it is the one previewed.
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    var tekst = FakturyAkcyzaTests.Podglad(() => Obsluz(lista, "PrzyciskPodglad_ItemClick"));
                    Assert.Contains("Faktura korygująca nr KOR/1", tekst);
                    Assert.Contains("Do faktury FV/1", tekst);
                    Assert.Contains("Usluga A: 2 szt., zmiana ilości -1", tekst);
                });
            });
        }
    }
}

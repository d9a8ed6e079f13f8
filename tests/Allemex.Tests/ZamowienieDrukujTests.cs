/*
 * Builds an order for a contractor with one waste line and one equipment line, lets Przelicz
 * compute its totals and prints it to a preview. The preview is taken as the last open form and
 * read through its first control's text. The order number, the contractor, both goods and the
 * totals must all appear in it.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The order's printout: its preview lists the order's waste and equipment lines with the totals.</summary>
    public class ZamowienieDrukujTests : KeepsXpoDefaults
    {
        [Fact]
        public void OrderPreviewListsItsLinesAndTotals()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var zamowienie = new Zamowienie(sesja) { Numer = "ZAM/0001/2026", DataZgloszenia = new DateTime(2026, 3, 2), Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" } };
                new Zamowienie_Odpad(sesja) { Dokument = zamowienie, NazwaTowaru = "Złom stalowy", KodOdpadu = "170405", Ilosc = 5, Jednostka = "kg", CenaNetto = 2, WartoscNetto = 10, WartoscBrutto = 12.3m };
                new Zamowienie_Sprzet(sesja) { Dokument = zamowienie, NazwaTowaru = "Lodówka", KodOdpadu = "200123*", Ilosc = 1, Jednostka = "szt", CenaNetto = 20, WartoscNetto = 20, WartoscBrutto = 24.6m };
                zamowienie.Przelicz();
                zamowienie.Drukuj(true, zamowienie.UUID);
                var podglad = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last();
                string tekst = podglad.Controls[0].Text;
                podglad.Close();
                // Commas are turned into points so the amounts match whichever decimal separator
                // the culture uses. The net total is 10 + 20 = 30.00 and the gross total is 12.3 +
                // 24.6 = 36.90.
                foreach (string czesc in new[] { "Zamówienie ZAM/0001/2026", "Firma Alfa", "Złom stalowy", "Lodówka", "30.00", "36.90" })
                    Assert.Contains(czesc, tekst.Replace(",", "."));
            }));
        }
    }
}

/*
 * Calls two model methods directly on objects created in the session that NaSesji supplies.
 * xPWOdpady.Drukuj is checked by reading the text of its preview window inside OnSta.
 * DPU.NumerujPojemniki is checked by the Lp values it leaves on the containers.
 */
using System.Linq;
using Allemex.Odpady;
using Allemex.Odpady.Medyczne;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Model methods that no window calls: the PW waste receipt's printout and the medical waste containers' numbering.</summary>
    public class MetodyBezOknaTests : KeepsXpoDefaults
    {
        [Fact]
        public void WasteReceiptPwPrintsItsHeaderAndLines()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" };
                var pw = new xPWOdpady(sesja) { Numer = "PW/3/2026", Magazyn = magazyn, IloscTowaru = 2.5m, WartoscNetto = 2000m };
                new xPWOdpady_Pozycja(sesja) { Dokument = pw, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", IloscTowaru = 2.5m, Jednostka = "Mg", CenaNetto = 800m, WartoscNetto = 2000m };
                string wydruk = null;
                OnSta(() =>
                {
                    pw.Drukuj(true, null);
                    // Last takes the newest open form as the preview, so Drukuj(true, null) must
                    // leave it open. Closing it afterwards keeps it away from later tests.
                    var podglad = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last();
                    wydruk = podglad.Controls[0].Text;
                    podglad.Close();
                });
                Assert.Contains("PW odpadów PW/3/2026", wydruk);
                Assert.Contains("Magazyn: Plac A", wydruk);
                Assert.Contains("Złom stalowy", wydruk);
            });
        }

        [Fact]
        public void MedicalWasteDocumentNumbersItsContainersInTheirOrder()
        {
            NaSesji(sesja =>
            {
                var dpu = new DPU(sesja) { Numer = "DPU/1" };
                // Every container starts with Lp 7 and two of them share a code. Getting 1, 2, 3
                // shows that numbering follows insertion order, not the old value or the code.
                foreach (var kod in new[] { "18 01 03", "18 01 02", "18 01 03" })
                    dpu.Pojemniki.Add(new DPU_Pojemnik(sesja) { KodOdpadu = kod, Lp = 7 });
                dpu.NumerujPojemniki();
                Assert.Equal(new[] { 1, 2, 3 }, dpu.Pojemniki.Select(p => p.Lp).ToArray());
            });
        }
    }
}

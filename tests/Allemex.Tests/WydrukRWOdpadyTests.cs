/*
 * Builds a new RW waste issue model with two lines, shows its window and opens Drukuj → Podgląd.
 * The preview form is caught, its text read and the form closed. The text must contain the header,
 * the column caption, each line and the total in figures and in words.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Magazyn;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The RW waste issue window's printout, its own layout `WydrukRWOdpady2`, from the window's
    /// Drukuj → Podgląd (the window is opened by nothing, so on a new RW of its own unit of work).
    /// </summary>
    public class WydrukRWOdpadyTests
    {
        [Fact]
        public void PreviewShowsTheRwsHeaderEachLineAndTheTotals()
        {
            string podglad = null;
            OnSta(() =>
            {
                var sesja = new UnitOfWork(NowaWarstwa());
                var model = new xRWOdpady_ViewModel { Sesja = sesja, RWOdpadyIDRodz = 9, RWDataWystawienia = new DateTime(2026, 3, 2), TrybCzasowy = true, RWOdpadyRecNum = 41 };
                using (var okno = new RWOdpadyOkno { Sesja = sesja, xModel = model })
                {
                    okno.Show();
                    // The lines are added after Show: 2.5 × 12 = 30 and 1 × 20 = 20, which gives a
                    // total of 50.
                    model.RWOdpady_Pozycje_ViewModel.Add(new xRWOdpady_Pozycja_ViewModel { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", IloscTowaru = 2.5m, Jednostka = "Mg", CenaNetto = 12, WartoscNetto = 30 });
                    model.RWOdpady_Pozycje_ViewModel.Add(new xRWOdpady_Pozycja_ViewModel { NazwaTowaru = "Miedź", KodOdpadu = "17 04 01", IloscTowaru = 1, Jednostka = "Mg", CenaNetto = 20, WartoscNetto = 20 });
                    // The preview's first control carries the printed text, and the form is closed
                    // once the text is read.
                    using (Gdy<Form>(wydruk => { podglad = wydruk.Controls[0].Text; wydruk.Close(); }))
                        Obsluz(okno, "MenuDrukuj_Std_Podglad_ItemClick");
                }
            });
            Assert.Contains("RW - rozchód wewnętrzny", podglad);
            Assert.Contains("Kod odpadu", podglad);
            Assert.Contains("Złom stalowy", podglad);
            Assert.Contains("17 04 01", podglad);
            // Commas are replaced so that the check holds whichever decimal separator the culture
            // uses.
            Assert.Contains("50.00", podglad.Replace(",", "."));
            Assert.Contains("pięćdziesiąt złotych 00/100", podglad);
        }
    }
}

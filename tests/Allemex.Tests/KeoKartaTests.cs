/*
 * Issues three KEO cards from the KEO list. The first and third have an empty number and the
 * second has "KEO/WŁASNY". Each card is handled by a timer that fills the card window's number and
 * waste code and runs its save handler. The stored numbers are read through a fresh session and
 * sorted. They must be 1/ and 2/ followed by the current year, plus the typed number. So blank
 * numbers take consecutive positions in the current year's series, and the typed card takes none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KEO card (KEO_Karta) from the KEO list's Wystaw: a card saved without a number is numbered in the default series; a typed number stays.</summary>
    public class KeoKartaTests
    {
        [Fact]
        public void CardsIssuedWithoutANumberAreNumberedInTheDefaultSeries()
        {
            // The expected numbers end with the current year as text, for example "1/" followed by
            // that year.
            string rok = DateTime.Today.Year.ToString();
            NaSesji(sesja =>
            {
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
            {
                using (var lista = new ListaKEO_Okno())
                {
                    lista.Show();
                    Application.DoEvents();
                    // Each pass arms a fresh timer before Wystaw opens the card modally. The using
                    // block disposes that timer once the Wystaw handler returns.
                    foreach (var numer in new[] { "", "KEO/WŁASNY", "" })
                        using (KontenerOknoTests.Gdy<Allemex.Odpady.GUI.KEO_Karta>(karta =>
                        {
                            Field<TextEdit>(karta, "PoleNumer").EditValue = numer;
                            Field<TextEdit>(karta, "PoleKodOdpadu").EditValue = "150101";
                            KontenerOknoTests.Obsluz(karta, "PrzyciskZapisz_Click");
                        }))
                            KontenerOknoTests.Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                }
            }));
                // A new session on the same data layer reads what was stored rather than objects
                // cached in sesja. Ordinal order puts the two numbered cards before "KEO/WŁASNY".
                Assert.Equal(new[] { "1/" + rok, "2/" + rok, "KEO/WŁASNY" }, new XPCollection<xKEO>(new Session(sesja.DataLayer)).Select(k => k.Numer).OrderBy(n => n).ToArray());
            });
        }
    }
}

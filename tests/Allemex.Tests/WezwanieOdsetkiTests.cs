/*
 * Checks the payment demand window's totals in two cases: recounting interest at a yearly rate,
 * and removing a line. Each test builds the demand and its lines in an uncommitted unit of work
 * and shows the window over it. It then runs a handler and reads the model after the window is
 * disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Payment demand window: Przelicz odsetki counts each line's days overdue and its interest.</summary>
    public class WezwanieOdsetkiTests
    {
        [Fact]
        public void RecountGivesOverdueLinesDaysAndInterestAtTheYearlyRate()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                var wezwanie = new WezwanieDoZaplaty(uow) { DataWystawienia = new DateTime(2026, 12, 15) };
                // This line fell due a month before the issue date, so it is 30 days overdue. FV/2
                // falls due after the issue date and gets no interest.
                wezwanie.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(uow) { NumerFaktury = "FV/1", DataPlatnosci = new DateTime(2026, 11, 15), KwotaBrutto = 1230, PozostaloDoZaplaty = 1230 });
                wezwanie.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(uow) { NumerFaktury = "FV/2", DataPlatnosci = new DateTime(2026, 12, 31), KwotaBrutto = 500, PozostaloDoZaplaty = 500 });
                using (var okno = new WezwanieDoZaplaty_Okno { Sesja = uow, xModel = wezwanie })
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<CalcEdit>(okno, "StawkaOdsetek").Value = 11.25m;
                    Obsluz(okno, "Przycisk_PrzeliczOdsetki_Click");
                }
                // For example, 1230 × 11.25% × 30 / 365 = 11.37 after rounding, while FV/2 gives 0
                // days and 0 interest.
                Assert.Equal("30/11.37;0/0", string.Join(";", wezwanie.Pozycje.OrderBy(p => p.NumerFaktury).Select(p => p.LiczbaDni + "/" + p.Odsetki)));
                // The total with interest is 1230 + 500 + 11.37 = 1741.37.
                Assert.Equal((11.37m, 1741.37m), (wezwanie.OdsetkiRazem, wezwanie.RazemZOdsetkami));
            }));
        }

        [Fact]
        public void RemovingALineTakesItOffTheTotalWithInterest()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                // The total with interest is set by hand, so the assertion below shows that
                // removing a line recomputes it.
                var wezwanie = new WezwanieDoZaplaty(uow) { DataWystawienia = new DateTime(2026, 12, 15), RazemZOdsetkami = 1741.37m };
                wezwanie.Pozycje.Add(new WezwanieDoZaplaty_Pozycja(uow) { NumerFaktury = "FV/1", KwotaBrutto = 1230, PozostaloDoZaplaty = 1230, Odsetki = 11.37m });
                var druga = new WezwanieDoZaplaty_Pozycja(uow) { NumerFaktury = "FV/2", KwotaBrutto = 500, PozostaloDoZaplaty = 500 };
                wezwanie.Pozycje.Add(druga);
                using (var okno = new WezwanieDoZaplaty_Okno { Sesja = uow, xModel = wezwanie })
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(w => widok.GetRow(w) == druga);
                    // Klik runs Usuń on the focused FV/2 row, with Tak as the answer to its
                    // question.
                    Klik(okno, "PrzyciskUsun_Click", Tak);
                }
                // Removing FV/2 leaves 1230 outstanding, and 1230 + 11.37 = 1241.37 with interest.
                Assert.Equal((1230m, 1241.37m), (wezwanie.RazemPozostalo, wezwanie.RazemZOdsetkami));
            }));
        }
    }
}

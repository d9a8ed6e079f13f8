/*
 * Opens the FPOM window on a new document in its own unit of work. It checks that changing the
 * number takes the default series' next number, and that cancelling a line being added removes it
 * from the document's lines.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM window, as its list opens a new document over a store of its own: the
    /// number taken again from the series and a line being added dropped.
    /// </summary>
    public class FpomOknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void ZmienNumerTakesTheSeriesNextNumberAndAnulujTowarDropsTheLineBeingAdded()
        {
            NaSesji(sesja =>
            {
                new xFPOM_SeriaDokumentow(sesja) { Nazwa = "Zakupy", Seria = "FP", Domyslna = true, KolejnyNumer = 4 }.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new xFPOM_Okno { Sesja = uow, xModel = new xFPOM(uow), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // A number is typed first, so the check can see it replaced.
                        Field<TextEdit>(okno, "Numer").Text = "1/X";
                        Obsluz(okno, "Link_ZmienNumerDokumentu_OpenLink");
                        // With KolejnyNumer 4 in the default series FP, the expected number is
                        // 5/FP/ followed by the current year.
                        Assert.Equal("5/FP/" + DateTime.Today.Year, Field<TextEdit>(okno, "Numer").Text);
                        Obsluz(okno, "Przycisk_DodajPozycje_Click");
                        Assert.Single(okno.xModel.Pozycje);
                        // The line added just before is dropped, which leaves the document with no
                        // lines.
                        Obsluz(okno, "Link_AnulujTowar_OpenLink");
                        Assert.Empty(okno.xModel.Pozycje);
                    }
                });
            });
        }
    }
}

/*
 * Drives the container schedule window's Zaplanuj trasę button through to the route list and adds
 * a route there with a comment. It then checks, through a separate session, that exactly one route
 * was stored with that comment and today's creation date.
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
    /// <summary>The routes (Trasa), reached from the container schedule's Zaplanuj trasę.</summary>
    public class TrasaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ZaplanujTraseOpensTheRoutesWhoseDodajStoresARoutePlannedNow()
        {
            NaSesji(sesja =>
            {
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // The main window reference is cleared only for the UI part and put back in
                // finally, even when the UI thread fails, so later tests find the value they had.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        using (var terminarz = new TerminarzOdbioruKontenerow_Okno())
                        {
                            terminarz.Connect();
                            terminarz.Show();
                            Field<DevExpress.XtraBars.BarButtonItem>(terminarz, "PrzyciskZaplanujTrase").PerformClick();
                        }
                        // The route list is looked up among the open forms, taking the last one
                        // opened, because the schedule window is already disposed by this point.
                        using (var trasy = System.Windows.Forms.Application.OpenForms.OfType<Trasa_Lista>().Last())
                        {
                            using (Gdy<Trasa_Edycja>(okno => { Field<MemoEdit>(okno, "Komentarz").Text = "Trasa polnoc"; Obsluz(okno, "Przycisk_OK_Click"); }))
                                Obsluz(trasy, "Przycisk_Dodaj_ItemClick");
                        }
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
                var trasa = new Session(sesja.DataLayer).Query<Trasa>().ToList().Single();
                Assert.Equal("Trasa polnoc", trasa.Komentarz);
                Assert.Equal(DateTime.Today, trasa.DataUtworzenia.Date);
            });
        }
    }
}

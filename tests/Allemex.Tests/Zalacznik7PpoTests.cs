/*
 * Stores one annex with a code, kind, quantity, unit and recovery process, opens the list and
 * clicks the row menu's PPO, then handles the xPPO_Okno dialog that appears. In the dialog the
 * test keeps the model and the source document field, adds one line of 800 and presses OK. The new
 * PPO is expected to copy the annex's data, name annex 7 as its source type and show the annex
 * number as its source. Once stored, it must point to the annex's Id and have its single line.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 list (Zalacznik7_Lista): the row menu's PPO opens a new PPO document made from the focused annex; with a line, its OK stores it with the annex as its source.</summary>
    public class Zalacznik7PpoTests
    {
        [Fact]
        public void PpoOfTheRowMenuOpensANewPpoWithTheAnnexWasteQuantityAndProcessStoredOnOkWithTheAnnexAsSource()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Zalacznik7(uow) { Numer = "Z7/10", KodOdpadu_Krajowy = "17 04 05", RodzajOdpadu_Krajowy = "Żelazo i stal", Ilosc = 2500m, Jednostka = "kg", ProcesOdzysku = "R4" };
                    uow.CommitChanges();
                }
                xPPO ppo = null;
                string zrodlo = null;
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        PpoOknoTests.ZDialogiem<xPPO_Okno>(okno =>
                        {
                            ppo = okno.xModel;
                            zrodlo = Field<DevExpress.XtraEditors.TextEdit>(okno, "DokumentZrodlowy").Text;
                            // A line is added before OK because the stored document is expected to
                            // have one, and its code is taken from the PPO itself.
                            ppo.Pozycje.Add(new xPPO_Pozycja(okno.Sesja) { KodOdpadu = ppo.KodOdpadu, IloscTowaru = 800m });
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                            // If OK left the window open it is closed here, so the dialog returns
                            // and the test goes on to its checks.
                            if (okno.Visible) okno.Close();
                        },
                            () => Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuKontekstowe_PPO").PerformClick());
                    }
                }));
                Assert.Equal(("17 04 05", "Żelazo i stal", 2500m, "kg", "R4", (string)null), (ppo.KodOdpadu, ppo.RodzajOdpadu, ppo.IloscTowaru, ppo.Jednostka, ppo.ProcesR, ppo.ProcesD));
                Assert.Equal((int)Allemex.Dodatki.TypDokumentu.Zalacznik7, ppo.TypDokumentuZrodlowego);
                Assert.Equal("Z7/10", zrodlo);
                var zapisany = new XPCollection<xPPO>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single().Id, zapisany.IdDokumentuZrodlowego);
                Assert.Equal(800m, zapisany.LPozycje.Single().IloscTowaru);
            });
        }
    }
}

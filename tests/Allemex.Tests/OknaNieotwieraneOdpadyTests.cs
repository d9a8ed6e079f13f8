/*
 * Opens three waste windows through their own code and checks what each produces: the DPO print
 * preview, the RW printout preview, and the PW series settings window. The print tests catch the
 * preview form with Gdy, copy its text into a local and close it so the calling code returns. The
 * checks run after OnSta has finished, on the captured text or on the edited model object.
 */
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Waste windows nothing opens: each opened through its own code.</summary>
    public class OknaNieotwieraneOdpadyTests : KeepsXpoDefaults
    {
        [Fact]
        public void DpoPodgladPreviewsTheDocumentWithItsLines()
        {
            NaSesji(sesja =>
            {
                // The text is captured into a local because the assertions run after the STA work
                // has completed.
                string tekst = null;
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    // Wielomaterialowe_Przyjete is 2.5, which the preview is expected to print
                    // with four decimals; the check below replaces dots with commas so either
                    // decimal separator matches "2,5000".
                    var dpo = new DPO(uow) { Numer = "DPO/7/2026", Decyzja = "D-12", Wielomaterialowe_Przyjete = 2.5m };
                    dpo.Przyjecia.Add(new DPOPozycjaPrzyjecie(uow) { KodOdpadu = "15 01 02", NumerKPO = "KPO/3", Ilosc = 1.25m });
                    using (var okno = new DPO_Okno { DPO = dpo })
                    {
                        // The caught preview form's first control holds the printed text; closing
                        // the form lets WydrukujEgzemplarzDocelowy return.
                        using (Gdy<Form>(p => { tekst = p.Controls[0].Text; p.Close(); }))
                            okno.WydrukujEgzemplarzDocelowy(PodgladWydruku: true);
                    }
                });
                Assert.Contains("Dokument DPO DPO/7/2026", tekst);
                Assert.Contains("Egzemplarz docelowy", tekst);
                Assert.Contains("KPO/3", tekst);
                Assert.Contains("2,5000", tekst.Replace(".", ","));
            });
        }

        [Fact]
        public void RwWydrukPodgladPreviewsTheRw()
        {
            string tekst = null;
            OnSta(() =>
            {
                // No NaSesji here: the window gets a UnitOfWork on a new layer of its own.
                var sesja = new UnitOfWork(NowaWarstwa());
                var model = new xRWOdpady_ViewModel { Sesja = sesja, RWOdpadyIDRodz = 9, RWDataWystawienia = new System.DateTime(2026, 3, 2), TrybCzasowy = true, RWOdpadyRecNum = 41 };
                using (var okno = new Allemex.Magazyn.RWOdpadyOkno { Sesja = sesja, xModel = model })
                {
                    okno.Show();
                    // The event args carry the preview menu item, so the shared print handler
                    // takes the preview path.
                    var podglad = new DevExpress.XtraBars.ItemClickEventArgs(Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuDrukuj_Std_Podglad"), null);
                    // Wydruk_ItemClick is a private instance method, so it is invoked through
                    // reflection with a null sender.
                    using (Gdy<Form>(p => { tekst = p.Text; p.Close(); }))
                        okno.GetType().GetMethod("Wydruk_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, podglad });
                }
            });
            // The RW layout (WydrukOperacjeRWOdpady) has no bands yet: the preview opens, empty.
            Assert.NotNull(tekst);
        }

        [Fact]
        public void PwSeriaZapiszStoresTheSeries()
        {
            NaSesji(sesja =>
            {
                var uow = new UnitOfWork(sesja.DataLayer);
                // The series is not saved first; the assertions check that the window writes the
                // edited values into this same object.
                var seria = new PWOdpadySeria(uow) { Seria = "PW", KolejnyNumer = 3 };
                OnSta(() =>
                {
                    using (var okno = new PWOdpadyUstawienia_Seria_Okno { Sesja = uow, xModel = seria })
                    {
                        okno.Show();
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Seria").Text = "PWO";
                        Field<DevExpress.XtraEditors.SpinEdit>(okno, "KolejnyNumer").Value = 7;
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Konto_WN").Text = "330";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    }
                });
                // The tuple compares the three fields written from the Seria, KolejnyNumer and
                // Konto_WN editors.
                Assert.Equal(("PWO", 7, "330"), (seria.Seria, seria.KolejnyNumer, seria.Konto_WN));
            });
        }
    }
}

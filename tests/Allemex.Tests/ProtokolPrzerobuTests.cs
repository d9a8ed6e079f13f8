/*
 * Checks that the processing protocol window's print preview shows the protocol. A protocol with
 * number PP/1/2026 and received quantity 500 is built in a unit of work on the session's data
 * layer and shown in its window. The Podgląd menu is clicked, the form that opens is taken as the
 * preview, and its text is checked.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The processing protocol window, which nothing opens: Drukuj → Podgląd previews the protocol.</summary>
    public class ProtokolPrzerobuTests : KeepsXpoDefaults
    {
        [Fact]
        public void PodgladPreviewsTheProtocol()
        {
            NaSesji(sesja =>
            {
                string tekst = null;
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var protokol = new Allemex.Odpady.Model.ProtokolPrzerobu(uow) { Numer = "PP/1/2026", IloscPrzyjeta = 500, Zatwierdzony = true };
                    using (var okno = new Allemex.Odpady.GUI.ProtokolPrzerobu_Okno { Sesja = uow, xModel = protokol })
                    {
                        okno.Show();
                        // The open forms are recorded before the click so that the preview is the
                        // one form the click adds; Single throws if none or several appear.
                        var przed = Application.OpenForms.Cast<Form>().ToList();
                        Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukowanie_Podglad").PerformClick();
                        var podglad = Application.OpenForms.Cast<Form>().Except(przed).Single();
                        // The preview's text is copied out before the form closes, so the
                        // assertions below run after the window is disposed.
                        tekst = podglad.Controls[0].Text;
                        podglad.Close();
                    }
                });
                Assert.Contains("Protokół przerobu nr PP/1/2026", tekst);
                Assert.Contains("500", tekst);
            });
        }
    }
}

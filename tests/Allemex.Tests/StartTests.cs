using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The program's start: Program.Main runs its own setup and shows the main window.
    /// </summary>
    public class StartTests : KeepsXpoDefaults
    {
        [Fact]
        public void MainShowsTheMainWindowAndEndsWhenItCloses()
        {
            Form shown = null;
            bool closed = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is StacjaDemontazu.OknoGlowne);
                    if (shown == null || !shown.Visible) return;
                    Application.Idle -= idle;
                    shown.FormClosed += (o, a) => closed = true;
                    shown.Close();
                };
                Application.Idle += idle;
                try
                {
                    typeof(StacjaDemontazu.OknoGlowne).Assembly.GetType("StacjaDemontazu.Program")
                        .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                        .Invoke(null, null);
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "Main did not end after its window closed");
            // The error handler Main set holds for the whole process: the other tests take their errors themselves.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                typeof(StacjaDemontazu.OknoGlowne).Assembly.GetType("StacjaDemontazu.Program").GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static));
            Assert.Null(error);
            Assert.NotNull(shown);
            Assert.True(closed);
            Assert.NotNull(Allemex.Dodatki.Moduly.Zglaszajacy);
            Assert.Contains("%KODKRESKOWY%", Allemex.Dodatki.Moduly.SzablonAukcji_Zmienne);
        }
    }
}

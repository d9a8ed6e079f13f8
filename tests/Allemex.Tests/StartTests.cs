/*
 * Tests of the program's start and of what it stores across starts. The first runs the non-public
 * Program.Main on its own STA thread, acts through Application.Idle once the main window is
 * visible, makes a control's Move handler throw once and checks that the program's handler shows
 * that error's message, then closes the window so Main returns. The second stores a contractor in
 * a new database and reads it back from a second application domain that connects with its own
 * Polacz call.
 */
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
            string komunikat = null;
            Exception error = null;
            // Main runs its own message loop, so it gets a thread of its own and the test waits on
            // that thread.
            var thread = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is StacjaDemontazu.OknoGlowne);
                    // Idle fires many times; nothing happens until the main window exists and is
                    // visible.
                    if (shown == null || !shown.Visible) return;
                    // Unsubscribed at once so the error and the close run only on the first ready
                    // Idle.
                    Application.Idle -= idle;
                    shown.FormClosed += (o, a) => closed = true;
                    // A handler's error: a move handler of the window's first panel fails once; the program's
                    // handler shows its message, and the window goes on.
                    var pole = shown.Controls.Cast<Control>().First(c => c.Visible);
                    EventHandler ruch = null;
                    // The handler removes itself before throwing, so the error is raised once and
                    // later moves do not throw.
                    ruch = (p, r) => { pole.Move -= ruch; throw new InvalidOperationException("Błąd obsługi"); };
                    pole.Move += ruch;
                    using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                        pole.Left += 1;
                    // Closing the main window ends Main's message loop, so the Invoke below
                    // returns.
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
            // WinForms windows need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Sixty seconds at most; a Main that never returns fails here instead of hanging the
            // run.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "Main did not end after its window closed");
            // The error handler Main set holds for the whole process: the other tests take their errors themselves.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                typeof(StacjaDemontazu.OknoGlowne).Assembly.GetType("StacjaDemontazu.Program").GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static));
            // Any exception out of Main, including one wrapped by Invoke, is kept in error and
            // fails here.
            Assert.Null(error);
            Assert.NotNull(shown);
            Assert.True(closed);
            Assert.Equal("Błąd obsługi", komunikat);
            Assert.NotNull(Allemex.Dodatki.Moduly.Zglaszajacy);
            Assert.Contains("%KODKRESKOWY%", Allemex.Dodatki.Moduly.SzablonAukcji_Zmienne);
        }

        [Fact]
        public void WhatOneRunStoresTheNextStartFindsWithItsTypes()
        {
            // A new GUID in the database name gives each run an empty database.
            string baza = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("(local)", "", "", "Trwalosc" + Guid.NewGuid().ToString("N"));
            StacjaDemontazu.OknoGlowne.Polacz(baza);
            var grupa = new Allemex.Kontrahenci.GrupaKontrahentow(DevExpress.Xpo.XpoDefault.Session) { NazwaGrupy = "Hurt" };
            grupa.Save();
            new Allemex.Kontrahenci.xKontrahent(DevExpress.Xpo.XpoDefault.Session)
            {
                Nazwa = "Metalex", Grupa = grupa, BialaKsiega_DataStanu = new DateTime(2024, 5, 6, 7, 8, 9), KosztTransportu_Ogolem = 1234.56M,
                BialaKsiega_StatusVAT = Allemex.Dodatki.BialaKsiega.Status_VAT.Zwolniony, LogoFirmy = new byte[] { 1, 2, 3 },
            }.Save();
            // The next start is a new program: another application domain, which starts with no store in memory.
            var druga = AppDomain.CreateDomain("Drugi start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // AppDomain data is how the connection string and the store folder reach the
                // second domain.
                druga.SetData("baza", baza);
                druga.SetData("folder", DevExpress.Xpo.DB.InMemoryDataStore.Folder);
                // DrugiStart runs inside the second domain and leaves its result there under
                // znaleziony.
                druga.DoCallBack(DrugiStart);
                // Checks the group, the date to the second, the decimal, the enum and the bytes,
                // all joined by the second domain.
                Assert.Equal("Hurt|2024-05-06T07:08:09|1234.56|Zwolniony|1,2,3", druga.GetData("znaleziony"));
            }
            finally { AppDomain.Unload(druga); }
        }

        /// <summary>
        /// Static, so DoCallBack can run it in the other domain without an instance from this one.
        /// </summary>
        static void DrugiStart()
        {
            var domena = AppDomain.CurrentDomain;
            // Set before Polacz, so the second domain connects with the same folder as the first.
            DevExpress.Xpo.DB.InMemoryDataStore.Folder = (string)domena.GetData("folder");
            StacjaDemontazu.OknoGlowne.Polacz((string)domena.GetData("baza"));
            var k = DevExpress.Xpo.XpoDefault.Session.FindObject<Allemex.Kontrahenci.xKontrahent>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = 'Metalex'"));
            // "s" and the invariant culture fix the format: 2024-05-06T07:08:09 and 1234.56
            // whatever the machine's culture.
            domena.SetData("znaleziony", string.Join("|", k.Grupa.NazwaGrupy, k.BialaKsiega_DataStanu.ToString("s"), k.KosztTransportu_Ogolem.ToString(System.Globalization.CultureInfo.InvariantCulture),
                k.BialaKsiega_StatusVAT, string.Join(",", k.LogoFirmy)));
        }
    }
}

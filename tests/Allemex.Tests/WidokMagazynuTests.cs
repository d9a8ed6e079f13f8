/*
 * Each test starts a local HttpListener, saves its address as the OdpadyIS_PolaczenieURL setting
 * and opens the warehouse view, which queries it. The listener thread answers each known path with
 * its canned JSON and records the path and body of every request. Once the UI steps are done, the
 * test checks what the view showed or what it asked for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste warehouse view (with prices): it reads the warehouses and their stock from the
    /// waste service named by the setting OdpadyIS_PolaczenieURL (here a local one answering as
    /// that service would).
    /// </summary>
    public class WidokMagazynuTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Two warehouses, and only number 7 has MagazynOdpadow set. The first test expects the
        /// view to select that one by name and to send its number in the stock request.
        /// </summary>
        const string Magazyny = "[{\"Numer\":3,\"Nazwa\":\"Sprzęt\",\"MagazynOdpadow\":false},{\"Numer\":7,\"Nazwa\":\"Odpady główny\",\"MagazynOdpadow\":true}]";

        /// <summary>
        /// Runs the body with the setting pointing at a local service that answers each path with
        /// its text (404 for others) and notes the paths and bodies it was asked.
        /// </summary>
        static void ZUsluga(Dictionary<string, string> odpowiedzi, List<string> zapytania, System.Action test)
        {
            // A new GUID in the server name gives each call a store of its own, so earlier tests'
            // configuration rows cannot be found.
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            // Next's upper bound is exclusive, so the port falls between 20000 and 59999.
            var port = new System.Random().Next(20000, 60000);
            // The row is saved before the listener starts and before the test body runs, so the
            // view finds the address when it opens.
            new Allemex.Odpady.xKonfiguracja(DevExpress.Xpo.XpoDefault.Session) { Nazwa = "OdpadyIS_PolaczenieURL", Wartosc = "http://127.0.0.1:" + port }.Save();
            var serwer = new System.Net.HttpListener();
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            var usluga = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Net.HttpListenerContext k;
                    // serwer.Stop in the finally below makes GetContext throw, and this return
                    // ends the thread. IsBackground keeps the thread from holding the process
                    // open.
                    try { k = serwer.GetContext(); } catch (System.Exception) { return; }
                    // Entries look like "/magazyny/pokaz " followed by the raw body. The lock is
                    // needed because the test thread reads the list after the body ends.
                    lock (zapytania) zapytania.Add(k.Request.Url.AbsolutePath + " " + new System.IO.StreamReader(k.Request.InputStream).ReadToEnd());
                    // On a miss TryGetValue leaves tresc null. The body is then empty and the next
                    // line turns the null into a 404, while listed paths get 200.
                    var bajty = System.Text.Encoding.UTF8.GetBytes(odpowiedzi.TryGetValue(k.Request.Url.AbsolutePath, out var tresc) ? tresc : "");
                    k.Response.StatusCode = tresc == null ? 404 : 200;
                    k.Response.ContentType = "application/json; charset=utf-8";
                    k.Response.OutputStream.Write(bajty, 0, bajty.Length);
                    k.Response.Close();
                }
            }) { IsBackground = true };
            usluga.Start();
            // The finally stops the listener even when an assertion inside the body throws.
            try { OnSta(test); }
            finally { serwer.Stop(); }
        }

        [Fact]
        public void TheViewShowsTheWasteStockOfTheFirstWasteWarehouseOfTheService()
        {
            var zapytania = new List<string>();
            ZUsluga(new Dictionary<string, string>
            {
                ["/magazyny/pokaz"] = Magazyny,
                ["/magazyny/odpady/stan/pokaz"] = "[{\"TowarUID\":11,\"NazwaTowaru\":\"Gruz\",\"NumerGrupy\":\"Rz\",\"CenaNettoKg\":2,\"Przyjeto\":120,\"Wydano\":45},{\"TowarUID\":12,\"NazwaTowaru\":\"Szkło\",\"NumerGrupy\":\"Inne\",\"CenaNettoKg\":5}]",
                ["/magazyny/odpady/sprzet/stan"] = "[]",
            }, zapytania, () =>
            {
                using (var okno = new Allemex.Odpady.WidokMagazynu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Equal("Odpady główny", Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").Text);
                    var stan = (List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource;
                    Assert.Equal(new[] { "Gruz", "Szkło" }, stan.Select(p => p.NazwaOdpadu));
                    // Gruz received 120 and issued 45, so the current stock is 120 − 45 = 75.
                    Assert.Equal(75m, stan[0].BiezacyStan);
                    // The price total counts only the rows of the group "Rz".
                    Assert.Equal(2m, Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "WidokMagazynu_Okno_Odpady_CenaNetto").Summary[0].SummaryValue);
                }
            });
            // The stock request must name warehouse 7, the one flagged as a waste warehouse, not
            // warehouse 3, which comes first in the list.
            lock (zapytania)
                Assert.Contains(zapytania, z => z.StartsWith("/magazyny/odpady/stan/pokaz ") && z.Contains("\"numer_magazynu\":7"));
        }

        [Fact]
        public void RestoringTheDefaultsDeletesTheLayoutsTheViewOpensWith()
        {
            // These are the two layout files the view loads on opening. The test creates them
            // first so that their deletion can be observed.
            var pliki = new[] { Application.StartupPath + @"\Layout\MagazynOdpady_Kolumny.xml", Application.StartupPath + @"\Layout\MagazynOdpady.Paski.xml" };
            ZUsluga(new Dictionary<string, string> { ["/magazyny/pokaz"] = Magazyny, ["/magazyny/odpady/stan/pokaz"] = "[]", ["/magazyny/odpady/sprzet/stan"] = "[]" }, new List<string>(), () =>
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Layout");
                foreach (var plik in pliki)
                    System.IO.File.WriteAllText(plik, "<Layout/>");
                using (var okno = new Allemex.Odpady.WidokMagazynu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Gdy answers the MessageBox confirmation with Yes while the menu click runs.
                    using (KontenerOknoTests.Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuUstawienia_PrzywrocDomyslne").PerformClick();
                    Assert.DoesNotContain(pliki, System.IO.File.Exists);
                }
            });
        }

        [Fact]
        public void AnRWForEquipmentWithADailyRateOpensWithItsLineAndTheViewWaitsForIt()
        {
            ZUsluga(new Dictionary<string, string>
            {
                ["/magazyny/pokaz"] = Magazyny,
                ["/magazyny/odpady/stan/pokaz"] = "[]",
                ["/magazyny/odpady/sprzet/stan"] = "[{\"TowarUID\":21,\"NazwaSprzetu\":\"Lodówka\",\"KodOdpadu\":\"16 02 11*\",\"EWC\":\"16 02 11*\",\"Przyjeto\":300}]",
                ["/wagi/pobierz"] = "[{\"TowarUID\":21}]",
            }, new List<string>(), () =>
            {
                using (var okno = new Allemex.Odpady.WidokMagazynu_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Index 1 is the second tab, whose Przycisk_WystawRW issues an RW from the
                    // equipment stock given above.
                    Field<DevExpress.XtraLayout.TabbedControlGroup>(okno, "Zakladki").SelectedTabPageIndex = 1;
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_WystawRW").PerformClick();
                    // Last takes the most recently opened RW form.
                    var rw = Application.OpenForms.OfType<Allemex.Odpady.WidokRozchodRW_Okno>().Last();
                    var pozycja = Assert.Single((List<Allemex.Odpady.Rozchod_ViewModelWew.Pozycja_ViewModel>)Field<DevExpress.XtraGrid.GridControl>(rw, "Lista").DataSource);
                    Assert.Equal(21, pozycja.TowarUID);
                    Assert.Equal(new[] { "16 02 11*" }, pozycja.ListaEWC);
                    // The view stays disabled while the RW is open, and it is enabled again only
                    // after the RW closes and its messages are pumped.
                    Assert.False(okno.Enabled);
                    rw.Close();
                    Application.DoEvents();
                    Assert.True(okno.Enabled);
                }
            });
        }
    }
}

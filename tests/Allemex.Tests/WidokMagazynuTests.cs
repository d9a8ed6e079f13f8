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
        [Fact]
        public void TheViewShowsTheWasteStockOfTheFirstWasteWarehouseOfTheService()
        {
            var cs = DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + System.Guid.NewGuid().ToString("N"), "Allemex");
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(cs, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
            var port = new System.Random().Next(20000, 60000);
            new Allemex.Odpady.xKonfiguracja(DevExpress.Xpo.XpoDefault.Session) { Nazwa = "OdpadyIS_PolaczenieURL", Wartosc = "http://127.0.0.1:" + port }.Save();
            var odpowiedzi = new Dictionary<string, string>
            {
                ["/magazyny/pokaz"] = "[{\"Numer\":3,\"Nazwa\":\"Sprzęt\",\"MagazynOdpadow\":false},{\"Numer\":7,\"Nazwa\":\"Odpady główny\",\"MagazynOdpadow\":true}]",
                ["/magazyny/odpady/stan/pokaz"] = "[{\"TowarUID\":11,\"NazwaTowaru\":\"Gruz\",\"NumerGrupy\":\"Rz\",\"CenaNettoKg\":2,\"Przyjeto\":120,\"Wydano\":45}]",
                ["/magazyny/odpady/sprzet/stan"] = "[]",
            };
            var zapytania = new List<string>();
            var serwer = new System.Net.HttpListener();
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            var usluga = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Net.HttpListenerContext k;
                    try { k = serwer.GetContext(); } catch (System.Exception) { return; }
                    lock (zapytania) zapytania.Add(k.Request.Url.AbsolutePath + " " + new System.IO.StreamReader(k.Request.InputStream).ReadToEnd());
                    var bajty = System.Text.Encoding.UTF8.GetBytes(odpowiedzi.TryGetValue(k.Request.Url.AbsolutePath, out var tresc) ? tresc : "");
                    k.Response.StatusCode = tresc == null ? 404 : 200;
                    k.Response.ContentType = "application/json; charset=utf-8";
                    k.Response.OutputStream.Write(bajty, 0, bajty.Length);
                    k.Response.Close();
                }
            }) { IsBackground = true };
            usluga.Start();
            try
            {
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.WidokMagazynu_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Equal("Odpady główny", Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").Text);
                        var stan = Assert.Single((List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>)Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource);
                        Assert.Equal("Gruz", stan.NazwaOdpadu);
                        Assert.Equal(75m, stan.BiezacyStan);
                    }
                });
            }
            finally
            {
                serwer.Stop();
            }
            lock (zapytania)
                Assert.Contains(zapytania, z => z.StartsWith("/magazyny/odpady/stan/pokaz ") && z.Contains("\"numer_magazynu\":7"));
        }
    }
}

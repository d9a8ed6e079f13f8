using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Windows brought in late: the warehouse view without prices (opened from the main window's
    /// link), its operations and turnover report.
    /// </summary>
    public class OdpadyMiscOutTests : KeepsXpoDefaults
    {
        static Session NowaBaza()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), AutoCreateOption.DatabaseAndSchema);
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        /// <summary>Opens the view as the main window's link does (no main window: a window of its own) and shows the rows given.</summary>
        static void ZWidokiem(List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> Stan, Action<Allemex.Odpady.WidokMagazynuBezCen_Okno> test)
        {
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    typeof(StacjaDemontazu.OknoGlowne).GetMethod("GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
                    using (var okno = Application.OpenForms.OfType<Allemex.Odpady.WidokMagazynuBezCen_Okno>().Single())
                    {
                        Application.DoEvents();
                        Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource = Stan;
                        test(okno);
                    }
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        /// <summary>Runs the action and gives the text of the window of that title it opens (closed then).</summary>
        static string TekstOkna(Func<Form, bool> ktore, Action akcja)
        {
            string tekst = null;
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(ktore);
                if (f == null) return;
                // A message box (Mono's) keeps its text in a field of its own.
                tekst = (f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string) ?? string.Join("\n", All(f).Select(c => c.Text));
                f.Close();
            };
            zegar.Start();
            try { akcja(); Application.DoEvents(); } finally { zegar.Dispose(); }
            return tekst;
        }

        [Fact]
        public void TurnoverReportOfTheFocusedWasteListsItsIssuesOfThisMonthWithTheirTotal()
        {
            var sesja = NowaBaza();
            var gruz = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Gruz" };
            var szklo = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Szkło" };
            gruz.Save();
            szklo.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/1", DataWydania = DateTime.Today, WydanaMasa = 120 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/2", DataWydania = DateTime.Today, WydanaMasa = 30 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/0", DataWydania = DateTime.Today.AddDays(-DateTime.Today.Day), WydanaMasa = 7 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = szklo, Numer = "WZ/9", DataWydania = DateTime.Today, WydanaMasa = 9 }.Save();
            ZWidokiem(new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> { new Allemex.Dodatki.StanMagazynuOdpady_ViewModel { TowarUID = gruz.Id, NazwaTowaru = "Gruz" } }, okno =>
            {
                var tekst = TekstOkna(f => f.Text == nameof(Allemex.Raporty.ObrotyNaKartachOdpadow_Raport), () =>
                    typeof(Allemex.Odpady.WidokMagazynuBezCen_Okno).GetMethod("MenuRaporty_Raporty_Odpady_ObrotyMagazynowe_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null }));
                Assert.Contains("Obroty na karcie odpadu: Gruz", tekst);
                Assert.Contains("WZ/1", tekst);
                Assert.Contains("WZ/2", tekst);
                // Last month's issue and another waste's are not on it.
                Assert.DoesNotContain("WZ/0", tekst);
                Assert.DoesNotContain("WZ/9", tekst);
                Assert.Contains(150m.ToString("N2"), tekst);
            });
        }

        [Fact]
        public void OperationsOfTheFocusedWasteOpenWithItsIssuesAndWithoutARowTheViewWarns()
        {
            var sesja = NowaBaza();
            var gruz = new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Gruz" };
            var inny = new Allemex.Odpady.Towar(sesja);
            gruz.Save();
            inny.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = gruz, Numer = "WZ/1", DataWydania = DateTime.Today, WydanaMasa = 120 }.Save();
            new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Towar = inny, Numer = "WZ/9", DataWydania = DateTime.Today, WydanaMasa = 9 }.Save();
            ZWidokiem(new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel>(), okno =>
            {
                var przycisk = Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskPokazOperacjeMagazynowe_Odpady");
                Assert.Contains("Nie wybrano odpadu!", TekstOkna(f => f.GetType().Name.Contains("MessageBox"), przycisk.PerformClick));
                Field<DevExpress.XtraGrid.GridControl>(okno, "ListaTowarow").DataSource = new List<Allemex.Dodatki.StanMagazynuOdpady_ViewModel> { new Allemex.Dodatki.StanMagazynuOdpady_ViewModel { TowarUID = gruz.Id } };
                przycisk.PerformClick();
                using (var operacje = Application.OpenForms.OfType<Allemex.Odpady.WidokOperacjiMagazynowych_Odpady_Okno>().Single())
                {
                    var wydania = Field<XPCollection>(operacje, "Dane").Cast<Allemex.Dodatki.MagazynOdpady_Wydanie>();
                    Assert.Equal(new[] { "WZ/1" }, wydania.Select(w => w.Numer));
                }
            });
        }
    }
}

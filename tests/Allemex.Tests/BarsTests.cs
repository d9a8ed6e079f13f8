using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Program windows built on the bar manager and layout control stand-ins: their bars show as strips,
    /// their editors are placed, and a click on a bar button reaches the window's handlers.
    /// </summary>
    public class BarsTests
    {
        static void OnSta(Action body)
        {
            Exception error = null;
            var t = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(60)), "UI thread did not end");
            if (error != null) throw new Exception("UI thread failed", error);
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        [Fact]
        public void ReportWindowShowsItsBarsAndGridsAndAClickReachesTheWindow()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Raporty.RaportZakupowSkupuGrupyCeny_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var strips = All(okno).OfType<ToolStrip>().ToList();
                    Assert.Equal(2, strips.Count);
                    var items = strips.SelectMany(s => Items(s.Items)).ToList();
                    foreach (var caption in new[] { "Generuj raport", "Drukuj", "Podgląd wydruku", "Ustawienia", "Dzienny", "Okresowy" })
                        Assert.Contains(items, i => i.Text == caption && i.Available);
                    // the date and store editors sit on the second bar, each after its caption
                    Assert.Equal(3, items.OfType<ToolStripControlHost>().Count());
                    Assert.Contains(items, i => i is ToolStripLabel && i.Text == "Data od");

                    // both grids are placed by the layout control, on the pages of its tabbed group
                    var tabs = All(okno).OfType<TabControl>().Single();
                    Assert.Equal(new[] { "Zakupy", "Kasy" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Same(tabs.TabPages[0], Field<Control>(okno, "ListaOdpady").Parent);
                    Assert.True(Field<Control>(okno, "ListaOdpady").Height > 20);

                    var manager = Field<BarManager>(okno, "PaskiNarzedzi");
                    BarItem clicked = null;
                    manager.ItemClick += (s, e) => clicked = e.Item;
                    items.First(i => i.Text == "Okresowy").PerformClick();
                    Assert.Same(Field<BarItem>(okno, "PrzyciskTypRaportuOkresowy"), clicked);
                    Assert.True(Field<BarCheckItem>(okno, "PrzyciskTypRaportuOkresowy").Checked);

                    // a caption change shows at once; a hidden item leaves its bar
                    var drukuj = Field<BarButtonItem>(okno, "PrzyciskDrukuj");
                    drukuj.Caption = "Drukuj teraz";
                    drukuj.Visibility = BarItemVisibility.Never;
                    var view = items.First(i => i.Text == "Drukuj teraz");
                    Assert.False(view.Available);
                }
            });
        }
    }
}

/*
 * Opens five windows from the main window's side links, invoking the private handlers by
 * reflection and pumping messages after each so the tabs get laid out. The tab strip is found as
 * the only non-empty ToolStrip whose items all hold a Form in Tag. At least one tab must fall onto
 * the overflow, and the tab of the active MDI child must not be one of them.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The main window's tab strip: the newest (active) window's tab is shown in the strip, also when the strip overflows.</summary>
    public class ZakladkaAktywnaTests : KeepsXpoDefaults
    {
        [Fact]
        public void TheActiveWindowsTabStaysInTheStrip()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    foreach (var link in new[] { "GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked", "GrupaMagazyn_FPOM_Lista_LinkClicked", "GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked", "GrupaMagazyn_KwitWagowy_LinkClicked", "GrupaMagazyn_WZOdpady_LinkClicked" })
                    {
                        typeof(StacjaDemontazu.OknoGlowne).GetMethod(link, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                        Application.DoEvents();
                    }
                    var zakladki = okno.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0 && t.Items.Cast<ToolStripItem>().All(i => i.Tag is Form));
                    Assert.Contains(zakladki.Items.Cast<ToolStripItem>(), i => i.IsOnOverflow);
                    Assert.False(zakladki.Items.Cast<ToolStripItem>().Single(i => i.Tag == okno.ActiveMdiChild).IsOnOverflow);
                    // The children are closed explicitly before the main window is disposed.
                    foreach (var f in okno.MdiChildren) f.Close();
                }
            });
        }
    }
}

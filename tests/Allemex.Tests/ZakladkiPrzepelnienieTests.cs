/*
 * Fills the main window's tab strip until tabs overflow, with Zalacznik7 opened a second time at
 * the end. It then opens the overflow drop-down and clicks the first overflowed tab that does not
 * belong to the active window. That tab's window must become the active MDI child, and the
 * drop-down must have closed. Messages are pumped after each step so layout and activation happen
 * before the checks.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The main window's tab strip: a tab picked from its overflow list brings its window forward and the list closes.</summary>
    public class ZakladkiPrzepelnienieTests : KeepsXpoDefaults
    {
        [Fact]
        public void ATabPickedFromTheOverflowListClosesTheList()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    foreach (var link in new[] { "GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked", "GrupaMagazyn_FPOM_Lista_LinkClicked", "GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked", "GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked" })
                    {
                        typeof(StacjaDemontazu.OknoGlowne).GetMethod(link, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                        Application.DoEvents();
                    }
                    var zakladki = okno.Controls.OfType<ToolStrip>().Single(t => t.Items.Count > 0 && t.Items.Cast<ToolStripItem>().All(i => i.Tag is Form));
                    zakladki.OverflowButton.ShowDropDown();
                    Application.DoEvents();
                    // Skipping the active window's tab means the click must change the active
                    // window for the assertion to pass.
                    var zakladka = zakladki.Items.Cast<ToolStripItem>().First(i => i.IsOnOverflow && i.Tag != okno.ActiveMdiChild);
                    var wybrane = (Form)zakladka.Tag;
                    zakladka.PerformClick();
                    Application.DoEvents();
                    Assert.Equal((wybrane, false), (okno.ActiveMdiChild, zakladki.OverflowButton.DropDown.Visible));
                    foreach (var f in okno.MdiChildren) f.Close();
                }
            });
        }
    }
}

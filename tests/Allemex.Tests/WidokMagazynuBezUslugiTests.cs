/*
 * Opens the main window, clicks the nav bar item for the waste warehouse view with prices and
 * checks that the view opens as an MDI child. It also checks that no exception reached
 * Application.ThreadException and that the view's warehouse list stays empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The main window's "Widok magazynu odpadów z cenami" on a new database (no waste service set): the view opens with no warehouse and no error.</summary>
    public class WidokMagazynuBezUslugiTests : KeepsXpoDefaults
    {
        [Fact]
        public void TheViewWithPricesOpensFromTheMainWindowWithoutTheWasteService()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The handler is attached only around the click and the DoEvents after it.
                    // Exceptions raised while the view opens are collected here and asserted after
                    // the handler is removed.
                    var bledy = new System.Collections.Generic.List<Exception>();
                    System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => bledy.Add(e.Exception);
                    Application.ThreadException += zapisz;
                    Field<DevExpress.XtraNavBar.NavBarItem>(okno, "GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny").PerformClick();
                    Application.DoEvents();
                    Application.ThreadException -= zapisz;
                    // Single also fails if the click opened no view or opened more than one.
                    var widok = okno.MdiChildren.OfType<Allemex.Odpady.WidokMagazynu_Okno>().Single();
                    Assert.Empty(bledy);
                    Assert.Equal(0, Field<DevExpress.XtraEditors.ComboBoxEdit>(widok, "cmbMagazyn").Properties.Items.Count);
                }
            });
        }
    }
}

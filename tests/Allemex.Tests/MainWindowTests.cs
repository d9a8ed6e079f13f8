using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The main window: its start-up connects and makes that connection XPO's default, and its menu
    /// items and navigation links open their windows as its tabs.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartUpMakesItsConnectionTheDefaultThatWindowsReach()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.True(okno.IsMdiContainer);
                    Assert.NotNull(XpoDefault.Session);
                    // A window's own unit of work, made without arguments, reaches the same store.
                    var komentarz = new Allemex.Dodatki.Slowniki.Komentarz(new UnitOfWork());
                    komentarz.Tresc = "z okna";
                    ((UnitOfWork)komentarz.Session).CommitChanges();
                    Assert.NotNull(new Session(XpoDefault.DataLayer).FindObject<Allemex.Dodatki.Slowniki.Komentarz>(
                        DevExpress.Data.Filtering.CriteriaOperator.Parse("Tresc = ?", "z okna")));
                    Assert.Contains(Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza, Field<DevExpress.XtraBars.BarStaticItem>(okno, "PasekStanu_BazaDanych").Caption);
                }
            });
        }
    }
}

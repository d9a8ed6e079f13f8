using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The collection service window (UKSOkno). Nothing opens it and its constructor does not build
    /// its controls, so its handlers are run directly, as the window holds them.
    /// </summary>
    public class UksOknoTests
    {
        static void Obsluz(UKSOkno okno, string handler, params object[] args) =>
            typeof(UKSOkno).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, args);

        [Fact]
        public void CancellingTheCostGroupPickerLeavesTheDocumentWithoutAGroup()
        {
            OnSta(() =>
            {
                var sesja = new UnitOfWork();
                var uks = new xUKS { GrupaKosztow = new Allemex.Dodatki.GrupaKosztow() };
                using (var okno = new UKSOkno { xModel = uks, Sesja = sesja })
                {
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var wybor = Application.OpenForms.OfType<Allemex.Dodatki.GrupaKosztow_Wybor>().FirstOrDefault(f => f.Modal);
                        if (wybor == null) return;
                        zegar.Stop();
                        wybor.DialogResult = DialogResult.Cancel;
                    };
                    zegar.Start();
                    Obsluz(okno, "GrupaKosztow_Wybierz_OpenLink", null, null);
                    zegar.Dispose();
                }
                Assert.Null(uks.GrupaKosztow);
            });
        }

        [Fact]
        public void EscapeClosesTheWindowWithCancel()
        {
            OnSta(() =>
            {
                using (var okno = new UKSOkno())
                {
                    okno.Show();
                    Obsluz(okno, "UKSOkno_KeyDown", okno, new KeyEventArgs(Keys.Escape));
                    Assert.Equal(DialogResult.Cancel, okno.DialogResult);
                }
            });
        }
    }
}

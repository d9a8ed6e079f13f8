using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The transfer protocol window shown as the protocol list shows it (a dialog).</summary>
    public class PPS2OknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void ProtocolDialogStaysOpenWhenOkFindsNoCustomer()
        {
            var warstwa = NowaWarstwa();
            string komunikat = null;
            bool otwarte = false;
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                var pps = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/4" };
                using (var okno = new Allemex.Dokumenty.ZSEiE.PPS_2_Okno { Sesja = sesja, xModel = pps })
                using (Gdy<Allemex.Dokumenty.ZSEiE.PPS_2_Okno>(o =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t)) Field<SimpleButton>(o, "Przycisk_OK").PerformClick();
                    Gdy<Allemex.Dokumenty.ZSEiE.PPS_2_Okno>(p => { otwarte = true; p.DialogResult = DialogResult.Cancel; });
                }))
                    okno.ShowDialog();
            });
            Assert.Equal("Wybierz kontrahenta, zanim zapiszesz dokument.", komunikat);
            Assert.True(otwarte);
        }
    }
}

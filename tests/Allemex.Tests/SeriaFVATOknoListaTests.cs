using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The VAT series and printout settings panel (opened by nothing): Otworz shows it in a window of its own, which Zamknij closes.</summary>
    public class SeriaFVATOknoListaTests : KeepsXpoDefaults
    {
        [Fact]
        public void OtworzShowsThePanelInAWindowThatZamknijCloses()
        {
            NaSesji(sesja => OnSta(() =>
            {
                string tytul = null;
                using (Gdy<Form>(f => f.Close(), "MessageBox"))
                using (Gdy<XtraForm>(okno =>
                {
                    tytul = okno.Text;
                    var panel = okno.Controls.OfType<SeriaFVATOknoLista>().Single();
                    Obsluz(panel, "PrzyciskZamknij_Click");
                }))
                    new SeriaFVATOknoLista().Otworz();
                Assert.Equal("Serie i wydruki faktur VAT", tytul);
            }));
        }
    }
}

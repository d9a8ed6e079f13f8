using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Captions earlier designer code left as the designer's default names: report columns and
    /// menus that showed nothing are gone, the amount and contract series dialogs label their boxes.
    /// </summary>
    public class NapisyZastepczeTests
    {
        /// <summary>The captions of the window's columns, bar items and controls held in its fields.</summary>
        static string[] Napisy(Form okno) => okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Select(f => f.GetValue(okno)).Select(o => o is DevExpress.XtraGrid.Columns.GridColumn c ? c.Caption : o is DevExpress.XtraBars.BarItem b ? b.Caption : (o as Control)?.Text)
            .Where(t => t != null).ToArray();

        [Fact]
        public void NoWindowShowsADesignerDefaultNameAndTheDialogsLabelTheirBoxes()
        {
            OnSta(() =>
            {
                foreach (var okno in new Form[] { DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.Raporty.Raport_FPOM_Pozycje_Dokumenty>(), DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_RWOdpady_Pozycje>(),
                    new Allemex.Kasa.KwotaOkno(), new Allemex.Dokumenty.UWNSeriaOkno(), new Allemex.Dokumenty.UWNOkno(), new Allemex.Dodatki.Interfejs.Blad_Okno() })
                    using (okno)
                        Assert.DoesNotContain(Napisy(okno), t => Regex.IsMatch(t, "^(gridColumn|labelControl|simpleButton|barSubItem|barButtonItem)[0-9]+$"));
                using (var okno = new Allemex.Kasa.KwotaOkno())
                    Assert.Equal(new[] { "Do rozliczenia", "Kwota" }, new[] { "labelControl1", "labelControl2" }.Select(p => Field<Control>(okno, p).Text));
            });
        }

        [Fact]
        public void AmountDialogsAnulujClosesIt()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Kasa.KwotaOkno())
                using (KontenerOknoTests.Gdy<Allemex.Kasa.KwotaOkno>(o => Field<DevExpress.XtraEditors.SimpleButton>(o, "PrzyciskAnuluj").PerformClick()))
                    Assert.Equal(DialogResult.Cancel, okno.ShowDialog());
            });
        }
    }
}

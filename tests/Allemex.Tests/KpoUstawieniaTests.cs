/*
 * Checks that the KPO series panel and the static KonfiguracjaUstawien KPO settings agree. Two
 * settings are set before the panel opens and must show in its editors. Three are changed in the
 * editors and must be stored once OK is clicked. All four settings the test touches are saved
 * first and written back in finally, so other tests see the original values even when an assertion
 * fails.
 */
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using KU = Allemex.Dodatki.KonfiguracjaUstawien;

namespace Allemex.Tests
{
    /// <summary>KPO series panel (KPOSeriaListaOkno): its editors show the KPO settings of their names and OK stores them.</summary>
    public class KpoUstawieniaTests
    {
        [Fact]
        public void PanelShowsTheKpoSettingsAndOkStoresTheChangedOnes()
        {
            // The original values are read before anything changes; the finally block restores
            // exactly these.
            bool bezMagazynu = KU.KPO_BezMagazynu;
            int ilosc = KU.KPO_PrzekroczenieMasy_Ilosc, typ = KU.KPO_DomyslnyTypDokumentu;
            string komentarz = KU.KPO_DomyslnyKomentarz;
            try
            {
                KU.KPO_BezMagazynu = true;
                KU.KPO_DomyslnyKomentarz = "Odpady z demontażu";
                NaSesji(sesja => OnSta(() =>
                {
                    using (var okno = new Form())
                    {
                        var panel = new KPOSeriaListaOkno();
                        okno.Controls.Add(panel);
                        okno.Show();
                        Assert.True(Field<CheckEdit>(panel, "KPO_BezMagazynu").Checked);
                        Assert.Equal("Odpady z demontażu", Field<MemoEdit>(panel, "KPO_DomyslnyKomentarz").Text);
                        // Each setting is changed to a value other than the one just asserted or
                        // set, so the final check cannot pass on unchanged settings.
                        Field<CheckEdit>(panel, "KPO_BezMagazynu").Checked = false;
                        Field<SpinEdit>(panel, "KPO_PrzekroczenieMasy_Ilosc").Value = 500;
                        // The test expects KPO_DomyslnyTypDokumentu to read 1 after this, the same
                        // number as the selected combo index.
                        Field<ComboBoxEdit>(panel, "KPO_DomyslnyTypDokumentu").SelectedIndex = 1;
                        Field<SimpleButton>(panel, "PrzyciskOK").PerformClick();
                    }
                }));
                // This runs after OnSta has returned and the form has been disposed, so the values
                // must already have been written by the OK click.
                Assert.Equal((false, 500, 1), (KU.KPO_BezMagazynu, KU.KPO_PrzekroczenieMasy_Ilosc, KU.KPO_DomyslnyTypDokumentu));
            }
            finally
            {
                KU.KPO_BezMagazynu = bezMagazynu;
                KU.KPO_PrzekroczenieMasy_Ilosc = ilosc;
                KU.KPO_DomyslnyTypDokumentu = typ;
                KU.KPO_DomyslnyKomentarz = komentarz;
            }
        }
    }
}

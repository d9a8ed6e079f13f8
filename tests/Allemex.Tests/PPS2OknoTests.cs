/*
 * Runs PPS_2_Okno directly as a dialog over a new data layer, with an unsaved protocol as its
 * model. The first test presses OK with no contractor set, then checks the message and that the
 * dialog is still open afterwards. The second test adds an equipment line, sets it to 10 pieces
 * and splits off 3 through the prompt.
 */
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
                    // The message is captured and closed so that the click returns.
                    using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t)) Field<SimpleButton>(o, "Przycisk_OK").PerformClick();
                    // otwarte is set only if this second handler finds the dialog still shown
                    // after the refused OK. The handler then cancels the dialog so that ShowDialog
                    // returns.
                    Gdy<Allemex.Dokumenty.ZSEiE.PPS_2_Okno>(p => { otwarte = true; p.DialogResult = DialogResult.Cancel; });
                }))
                    okno.ShowDialog();
            });
            Assert.Equal("Wybierz kontrahenta, zanim zapiszesz dokument.", komunikat);
            Assert.True(otwarte);
        }

        [Fact]
        public void SplittingATenPieceEquipmentLineByThreeLeavesLinesOfThreeAndSeven()
        {
            var warstwa = NowaWarstwa();
            Allemex.Dokumenty.ZSEiE.PPS_2 pps = null;
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                pps = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/5" };
                using (var okno = new Allemex.Dokumenty.ZSEiE.PPS_2_Okno { Sesja = sesja, xModel = pps })
                {
                    okno.Show();
                    Obsluz(okno, "Link_Sprzet_Dodaj_OpenLink");
                    // Sets the quantity on the model's only line. Focusing grid row 0 then makes
                    // that line the one Podziel splits.
                    pps.Sprzet.Single().Sztuki = 10;
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Sprzet").FocusedRowHandle = 0;
                    // The split prompt's only text box gets 3, and 10 − 3 leaves 7 on the other
                    // line. The result is sorted, so the line order does not matter.
                    using (Gdy<XtraForm>(f => { All(f).OfType<TextEdit>().Single().EditValue = "3"; f.DialogResult = DialogResult.OK; }))
                        Obsluz(okno, "Link_Sprzet_Podziel_OpenLink");
                }
            });
            Assert.Equal(new[] { 3, 7 }, pps.Sprzet.Select(s => s.IloscSztuk).OrderBy(n => n).ToArray());
        }
    }
}

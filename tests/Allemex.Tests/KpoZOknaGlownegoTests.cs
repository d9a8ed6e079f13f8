/*
 * Makes a KPO card through the main window's second KPO link and finds it again in the KPO list,
 * using two ListyDodatkiDemontazTests.ZMenu calls. The first call numbers the card "KPO/7" and
 * closes it with OK. The second shows the list, focuses its first row and runs the modify handler.
 * It then checks that the list has exactly one row and that the card it reopens carries that
 * number.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Main window's second KPO link: the card it makes, once stored, is listed in Ewidencja odpadów → KPO and reopens there.</summary>
    public class KpoZOknaGlownegoTests
    {
        [Fact]
        public void CardMadeFromTheSecondKpoLinkIsListedAndReopensInTheKpoList()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<xKPO_Okno>("Przycisk_KPO_LinkClicked", karta =>
                {
                    karta.xModel.Numer = "KPO/7";
                    karta.DialogResult = DialogResult.OK;
                    karta.Close();
                });
                ListyDodatkiDemontazTests.ZMenu<KPO_RIPOK_Lista>("GrupaEwidencjaOdpadow_KPO_LinkClicked", lista =>
                {
                    lista.Show();
                    // DoEvents lets the list just shown handle its pending messages before its
                    // grid is read.
                    Application.DoEvents();
                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    KontenerOknoTests.Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    // Last takes the most recently opened card, which is the one the modify
                    // handler just opened.
                    var karta = Application.OpenForms.OfType<xKPO_Okno>().Last();
                    Assert.Equal((1, "KPO/7"), (widok.RowCount, karta.xModel.Numer));
                    karta.Close();
                });
            });
        }
    }
}

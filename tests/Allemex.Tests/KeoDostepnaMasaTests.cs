/*
 * Checks the KEO list's available-mass calculation for one KEO card linked to one processed KPO
 * line of 500. After the first grid row is selected and the calculation handler is run, the test
 * finds the DataGridView placed among the list grid control's child controls. It reads the column
 * whose header starts with "Dostępna masa". It expects the header to carry the kilogram unit and
 * the value to be -500 for the 500 recorded on the KPO line.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The KEO list of the main window's link: Wylicz dostępną masę shows the selected card's available mass in its column, in kilograms as its lines are.</summary>
    public class KeoDostepnaMasaTests
    {
        [Fact]
        public void WyliczShowsTheMassPassedOnAsKilogramsUnderAKgCaption()
        {
            NaSesji(sesja =>
            {
                var keo = new xKEO(sesja) { Numer = "2/2026", KodOdpadu = "17 04 05", Komentarz = "" };
                keo.Save();
                // The card's kind is the processed-document constant, and its single waste line
                // ties a mass of 500 to this KEO.
                var karta = new xKPO(sesja) { Numer = "2/KPO/2026", Rodzaj = xKPO.RodzajDokumnetu_0_Przetworzone };
                karta.Save();
                new xKPO_Odpady(sesja) { Dokument = karta, KEO = keo, MasaOdpadow = 500m }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaKEO_Okno>("GrupaEwidencjaOdpadow_KEO_LinkClicked", lista =>
                {
                    // Pumps pending window messages so the shown list has handled them before row
                    // 0 is selected.
                    Application.DoEvents();
                    Field<GridView>(lista, "WidokListy").SelectRow(0);
                    Obsluz(lista, "PrzyciskWyliczDostepnaMase_ItemClick");
                    var tabela = Field<GridControl>(lista, "Lista").Controls.OfType<DataGridView>().Single();
                    // The column is matched by prefix only, so the assertion itself checks the
                    // unit in the full header text.
                    var kolumna = tabela.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText.StartsWith("Dostępna masa"));
                    Assert.Equal(("Dostępna masa [kg]", -500m), (kolumna.HeaderText, System.Convert.ToDecimal(tabela[kolumna.Index, 0].Value)));
                });
            });
        }
    }
}

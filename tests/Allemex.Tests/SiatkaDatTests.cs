/*
 * Saves one decision with an issue date and no expiry in the session from NaSesji. It then opens
 * ListaDecyzjiOkno inside OnSta and compares the first grid row's two display texts and its raw
 * expiry value as one tuple.
 */
using System;
using System.Windows.Forms;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Grids: a date never entered (DateTime.MinValue) shows an empty cell, an entered one its date; the value stays.</summary>
    public class SiatkaDatTests : KeepsXpoDefaults
    {
        [Fact]
        public void DecisionWithoutExpiryShowsAnEmptyCellBesideItsIssueDate()
        {
            NaSesji(sesja =>
            {
                // TerminWaznosci is never set, so it keeps the default DateTime.MinValue, which
                // the grid must show as empty.
                new Decyzja(sesja) { ZnakDecyzji = "DEC/1/2026", DataWydania = new DateTime(2026, 12, 1) }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaDecyzjiOkno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(("", new DateTime(2026, 12, 1).ToShortDateString(), DateTime.MinValue),
                            (widok.GetRowCellDisplayText(0, "TerminWaznosci"), widok.GetRowCellDisplayText(0, "DataWydania"), (DateTime)widok.GetRowCellValue(0, "TerminWaznosci")));
                    }
                });
            });
        }
    }
}

/*
 * Checks that the goods definition window's waste-code link fills its KodOdpadu field from the row
 * focused in the waste catalogue when that catalogue's OK is handled. The test stores one goods
 * item and one waste code, then opens the goods catalogue through its menu handler. Before
 * Modyfikuj opens the goods window, it arms two timers: one acts on the goods window and the other
 * on the catalogue that the link opens. The code read from the field is kept in a local and
 * compared after the windows close.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste catalogue as a picker: the goods window's Wybierz kod odpadu takes the
    /// code focused in the catalogue on its OK.
    /// </summary>
    public class KatalogOdpadowTests : KeepsXpoDefaults
    {
        [Fact]
        public void GoodsWindowTakesTheCodeChosenInTheCatalogue()
        {
            NaSesji(sesja =>
            {
                new Towar(sesja) { NazwaTowaru = "Złom stali" }.Save();
                new xKodOdpadu(sesja) { Kod = "170405", Rodzaj = "Żelazo i stal" }.Save();
                // Stays null unless the goods window's action runs, so the final assertion also
                // fails when that window never appears.
                string kod = null;
                ListyDodatkiDemontazTests.ZMenu<KatalogTowarow_Okno>("MenuSlowniki_DefinicjeTowarow_ItemClick", lista =>
                {
                    // Both timers are started before Modyfikuj runs. Each one polls only for its
                    // own modal window type, so they do not interfere with each other.
                    using (Gdy<KatalogOdpadow_Okno>(katalog =>
                    {
                        // Row 0 is the only stored waste code, 170405.
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(katalog, "WidokListy").FocusedRowHandle = 0;
                        Obsluz(katalog, "PrzyciskOK_Click");
                    }))
                    using (Gdy<DefinicjaTowaruOkno>(okno =>
                    {
                        // The link handler is private, so it is reached by reflection with a null
                        // sender and an OpenLinkEventArgs built on null. The catalogue timer
                        // answers the window this call opens.
                        okno.GetType().GetMethod("Link_WybierzKodOdpadu_OpenLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(okno, new object[] { null, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(null) });
                        kod = Field<TextEdit>(okno, "KodOdpadu").Text;
                        // Closing the goods window ends its modal run, so Modyfikuj can return.
                        okno.Close();
                    }))
                        lista.Modyfikuj();
                });
                Assert.Equal("170405", kod);
            });
        }
    }
}

/*
 * Stores a one-line equipment opening balance, 5 pieces at 12, through its list and windows. It
 * checks the document window's column footers and the Masa shown for the stored document. Each
 * fact calls JednaLinia, so each stores its own document in its own database.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Magazyn → BO Sprzęt → Wystaw dokument with a single line of 5 at 12.</summary>
    public class BOSprzetStopkaTests : KeepsXpoDefaults
    {
        /// <summary>The document window's footer (quantity, price, value) and the list's Masa of the stored document.</summary>
        static (decimal[] Stopka, object Masa) JednaLinia()
        {
            (decimal[], object) wynik = default;
            // wynik is assigned inside nested callbacks and returned after NaSesji finishes.
            NaSesji(sesja =>
            {
                // The default warehouse lets OK store the document without a warehouse being
                // chosen.
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac", Domyslny = true }.Save();
                ListyDodatkiDemontazTests.ZMenu<Allemex.Odpady.ListaBOMSprzet_Okno>("MenuMagazyn_BOSprzet_ItemClick", lista =>
                {
                    decimal[] stopka = null;
                    using (Gdy<Allemex.Odpady.BOMSprzetOkno>(okno =>
                    {
                        using (Gdy<Allemex.Odpady.BOMSprzetPozycjaOkno>(linia =>
                        {
                            Field<CalcEdit>(linia, "ilosc_sztuk").EditValue = 5m;
                            Field<CalcEdit>(linia, "CenaNetto").EditValue = 12m;
                            Field<SimpleButton>(linia, "PrzyciskOK").PerformClick();
                        }))
                            Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                        // The first summary of each footer column (pieces, net price, value), read
                        // while the window is still open.
                        stopka = new[] { "BOMOkno_Sprzet_KolumnaSztuki", "BOMOkno_Sprzet_KolumnaCenaNetto", "BOMOkno_Sprzet_KolumnaWartosc" }
                            .Select(k => System.Convert.ToDecimal(Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, k).Summary[0].SummaryValue)).ToArray();
                        Field<TextEdit>(okno, "Numer").Text = "BO/1";
                        Field<SimpleButton>(okno, "PrzyciskOk").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                    wynik = (stopka, Field<GridView>(lista, "WidokListy").GetRowCellValue(0, "Masa"));
                });
            });
            return wynik;
        }

        /// <summary>
        /// The value footer is 5 × 12 = 60; with a single line, the pieces and price footers are
        /// that line's 5 and 12.
        /// </summary>
        [Fact]
        public void OneLineDocumentFooterShowsItsLine() => Assert.Equal(new[] { 5m, 12m, 60m }, JednaLinia().Stopka);

        /// <summary>
        /// The list's Masa for the stored document equals the line's 5 pieces.
        /// </summary>
        [Fact]
        public void StoredDocumentsMasaIsItsLinesMass() => Assert.Equal(5m, JednaLinia().Masa);
    }
}

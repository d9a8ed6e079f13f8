/*
 * Tests the PMM waste shift window opened from the warehouse menu. The test sets up a source
 * warehouse holding 100 of a waste and a shift asking for 150 of it. Pressing OK must show a
 * message and leave the window open; once the quantity is lowered, OK moves the stock. Stored
 * results are read back through W, which uses a fresh session.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PMM waste shift window, from Magazyn → PMM Odpady: OK takes the shift's stock
    /// effect, and one the source warehouse can't give is told and kept open.
    /// </summary>
    public class PmmSkutekTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Builds the collection on a new Session over the same data layer, so it shows the stored
        /// rows rather than objects cached in sesja.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void OkMovesTheLinesAndRefusesMoreThanTheSourceHolds()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
                plac.Save(); hala.Save();
                new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Zlom", KodOdpadu = "170405", Masa = 100m, CenaNetto = 2m, DataPrzyjecia = new DateTime(2026, 1, 2) }.Save();
                var pmm = new xPMMOdpady(sesja) { Numer = "PMM/1", DataWystawienia = new DateTime(2026, 1, 5), MagazynZrodlowy = plac, MagazynDocelowy = hala };
                pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { NazwaTowaru = "Zlom", KodOdpadu = "170405", IloscTowaru = 150m });
                pmm.Save();
                string blad = null;
                // Opens the PMM list from the main menu and focuses its only row. The Gdy timer
                // acts on the edit window that Przycisk_Modyfikuj_ItemClick opens.
                ListyDodatkiDemontazTests.ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    using (Gdy<xPMMOdpady_Okno>(okno =>
                    {
                        // ZamykajKomunikaty closes the refusal message and hands its text to blad.
                        using (KpoOknoTests.ZamykajKomunikaty(t => blad = t))
                            Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        // DialogResult.None shows the window stayed open after the refused 150.
                        Assert.Equal(System.Windows.Forms.DialogResult.None, okno.DialogResult);
                        okno.xModel.Pozycje.Single().IloscTowaru = 40m;
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                });
                Assert.Contains("jest 100 towaru Zlom", blad);
                // After the shift, the target warehouse has received 40, and the source receipt
                // has 100 − 40 = 60 left.
                Assert.Equal((40m, 60m), (W<MagazynOdpady_Przyjecie>(sesja).Single(z => z.IdMagazynu == hala.Id).Masa, W<MagazynOdpady_Przyjecie>(sesja).Single(z => z.IdMagazynu == plac.Id).PozostalaMasa));
            });
        }
    }
}

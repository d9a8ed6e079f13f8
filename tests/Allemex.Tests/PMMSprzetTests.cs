/*
 * Exercises equipment shifts between two warehouses. A 100 kg receipt of Pralka B in Plac is
 * shifted to Hala twice, with 40 and then 80. The first document's stock effect is invoked and
 * creates a receipt in Hala, and the second is refused for lack of stock. The history and the
 * cancelling of the effect are then checked. The list's grid, its menu handlers and the
 * XPCollections read through fresh Sessions all use one database, so each step depends on the
 * stock left by the step before it.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PMM Sprzęt list (opened by nothing in the program, so built here as its code builds it),
    /// its document window and the equipment stock operations window, over a new database.
    /// </summary>
    public class PMMSprzetTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Selects the combo item whose warehouse name matches. Single throws, failing the test, if
        /// the name is absent or appears twice.
        /// </summary>
        static void Wybierz(ComboBoxEdit Lista, string Magazyn) =>
            Lista.SelectedItem = Lista.Properties.Items.Cast<Allemex.Odpady.Magazyn>().Single(m => m.NazwaMagazynu == Magazyn);

        [Fact]
        public void EquipmentShiftIsEnteredMovesBetweenWarehousesAndShowsInTheirHistory()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" };
                var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
                plac.Save(); hala.Save();
                new Sprzet(sesja) { Nazwa = "Pralka B", KodOdpadu = "20 01 36" }.Save();
                new MagazynSprzet_Przyjecie(sesja) { IdMagazynu = plac.Id, Opis = "Pralka B", KodOdpadu = "20 01 36", Masa = 100m, CenaNetto = 2m, DataPrzyjecia = new DateTime(2026, 1, 2) }.Save();
                OnSta(() =>
                {
                    using (var lista = new ListaPMMSprzet_Okno())
                    {
                        lista.Show();
                        // Each pass issues one document from the list. Both use the same source,
                        // target and equipment, and only the mass differs.
                        foreach (decimal masa in new[] { 40m, 80m })
                            using (Gdy<PMMSprzet_Okno>(okno =>
                            {
                                Wybierz(Field<ComboBoxEdit>(okno, "cmbMagazyn"), "Plac");
                                Wybierz(Field<ComboBoxEdit>(okno, "cmbMagazynDocelowy"), "Hala");
                                // ItemIndex 0 picks the only equipment definition seeded above.
                                Field<LookUpEdit>(okno, "cmbSprzet").ItemIndex = 0;
                                Field<SpinEdit>(okno, "Ilosc").Value = masa;
                                Obsluz(okno, "PrzyciskDodaj_Click");
                                Obsluz(okno, "PrzyciskOk_Click");
                            }))
                                Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                        var widok = Field<GridView>(lista, "WidokListy");
                        // Documents are numbered in issue order, so row 0 is the 40 shift and row
                        // 1 is the 80 shift.
                        Assert.Equal(new[] { "1/Odpady", "2/Odpady" }, Enumerable.Range(0, widok.RowCount).Select(i => (string)widok.GetRowCellValue(i, "Numer")));
                        void Zaznacz(int wiersz) { widok.ClearSelection(); widok.FocusedRowHandle = wiersz; widok.SelectRow(wiersz); }

                        Zaznacz(0);
                        Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick");
                        var przyjecia = new XPCollection<MagazynSprzet_Przyjecie>(new Session(sesja.DataLayer));
                        // Invoking the 40 shift creates a Hala receipt carrying the source's
                        // description and net price, and leaves 100 − 40 = 60 in Plac.
                        Assert.Equal(("Pralka B", 40m, 2m), przyjecia.Where(z => z.IdMagazynu == hala.Id).Select(z => (z.Opis, z.Masa, z.CenaNetto)).Single());
                        Assert.Equal(60m, przyjecia.Single(z => z.IdMagazynu == plac.Id).PozostalaMasa);
                        Zaznacz(1);
                        // With only 60 left in Plac, the 80 shift cannot be covered, and the
                        // message names the quantity that is available.
                        string blad = RaportyTests.Komunikat(() => Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick"));
                        Assert.Contains("jest 60 sprzętu Pralka B", blad);

                        Zaznacz(0);
                        TreeList drzewo = null;
                        using (Gdy<OknoOperacjeMagazynoweSprzet>(okno => { drzewo = Field<TreeList>(okno, "drzewo"); okno.Close(); }))
                            Obsluz(lista, "MenuWidok_HistoriaZrodlowego_ItemClick");
                        // The source receipt's history lists the receipt, with the issue as a
                        // child node under it, and the issue shows 40 taken.
                        Assert.Equal(new[] { "Przyjęcie sprzętu", "Wydanie sprzętu" }, drzewo.GetNodeList().Select(n => (string)n.GetValue("TypOperacji")));
                        Assert.Equal(40m, drzewo.Nodes[0].Nodes[0].GetValue("Wydano"));

                        // Row 0 is still selected, so this cancels the 40 shift's effect: Plac
                        // goes back to 100, and the Hala receipt is gone, which leaves a single
                        // receipt record.
                        Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick");
                        Assert.Equal(100m, new XPCollection<MagazynSprzet_Przyjecie>(new Session(sesja.DataLayer)).Single().PozostalaMasa);
                    }
                });
            });
        }
    }
}

/*
 * Drives the inventory window through the warehouse menu and checks the stock documents a stored
 * inventory leaves behind. A warehouse and one earlier receipt of 50 units of Złom at price 2 are
 * stored first. The window then gets a number, that warehouse and two lines whose book and counted
 * quantities differ. After OK, a new session reads back exactly one inventory receipt and exactly
 * one inventory issue.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The inventory's effect in its warehouse, from Magazyn → Inwentaryzacja → Dodaj over a store of
    /// its own: a surplus is received at its price, a shortage issued from the warehouse's receipt of its goods.
    /// </summary>
    public class InwentaryzacjaSkutekTests : KeepsXpoDefaults
    {
        [Fact]
        public void StoredInventoryReceivesItsSurplusAndIssuesItsShortageInItsWarehouse()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" };
                plac.Save();
                // This receipt, dated three days back, is the stock the shortage must be issued
                // from, and its Id is checked against the issue.
                var pz = new MagazynOdpady_Przyjecie(sesja) { IdMagazynu = plac.Id, NazwaTowaru = "Złom", KodOdpadu = "170405", Masa = 50, CenaNetto = 2, DataPrzyjecia = DateTime.Today.AddDays(-3), TypDokumentu = (int)TypDokumentu.PZOdpady };
                pz.Save();
                ListyDodatkiDemontazTests.ZMenu<Inwentaryzacja_Lista>("MenuMagazyn_Inwentaryzacja_ItemClick", lista =>
                {
                    using (KontenerOknoTests.Gdy<Inwentaryzacja_PK_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "INW/1/2026";
                        var magazyn = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn");
                        // Single fails unless the combo offers exactly the one warehouse stored
                        // above.
                        magazyn.SelectedItem = magazyn.Properties.Items.OfType<Allemex.Odpady.Magazyn>().Single();
                        foreach (var (towar, ksiegowy, rzeczywisty, cena) in new[] { ("Złom", 50m, 30m, 2m), ("Miedź", 0m, 10m, 5m) })
                        {
                            KontenerOknoTests.Obsluz(okno, "PrzyciskDodajPozycje_Click");
                            // Each click appends a line, so Last is the one just added, which the
                            // tuple assignment then fills.
                            var pozycja = okno.xModel.Pozycje.Last();
                            (pozycja.NazwaTowaru, pozycja.KodOdpadu, pozycja.StanMagazynowy, pozycja.StanRzeczywisty, pozycja.CenaNetto) = (towar, "170405", ksiegowy, rzeczywisty, cena);
                        }
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }))
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                });
                var odczyt = new Session(sesja.DataLayer);
                int typ = (int)TypDokumentu.Inwentaryzacja;
                var przyjecie = new XPCollection<MagazynOdpady_Przyjecie>(odczyt).Single(p => p.TypDokumentu == typ);
                // Miedź has book 0 and counted 10, so a surplus of 10 is received into Plac A at
                // its price 5 under the inventory number.
                Assert.Equal(("Miedź", 10m, 5m, plac.Id, "INW/1/2026"), (przyjecie.NazwaTowaru, przyjecie.Masa, przyjecie.CenaNetto, przyjecie.IdMagazynu, przyjecie.Numer));
                var wydanie = new XPCollection<MagazynOdpady_Wydanie>(odczyt).Single(w => w.TypDokumentu == typ);
                // Złom has book 50 and counted 30, so 20 is issued, linked to the earlier receipt
                // and priced at that receipt's 2.
                Assert.Equal((20m, pz.Id, 2m), (wydanie.WydanaMasa, wydanie.MagazynOdpady_Przyjecie.Id, wydanie.CenaNetto));
            });
        }
    }
}

/*
 * Tests the PMM line window opened from the warehouse menu. The test records a PZ of 1000 kg into
 * the default warehouse and writes it to stock with ZapiszMagazyn. Through the list, the document
 * window and the line window it then shifts 300 kg to a second warehouse. Nested Gdy timers drive
 * each window as its parent's handler opens it. The stock seen in the line window and the stored
 * receipts are then checked.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PMM waste line window, from Magazyn → PMM Odpady: its goods are those the default warehouse
    /// received (a PZ), with what remains of them, and the document's OK moves the line's mass to the target warehouse.
    /// </summary>
    public class PmmTowaryTests : KeepsXpoDefaults
    {
        [Fact]
        public void PmmLineOfPzGoodsMovesPartOfItsStock()
        {
            NaSesji(sesja =>
            {
                // Domyslny marks this as the default warehouse, whose received goods the line
                // window offers.
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true };
                var hala = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Hala" };
                plac.Save(); hala.Save();
                new Towar(sesja) { NazwaTowaru = "Zlom stali", KodTowaru = "ZS", KodOdpadu = "170405", Jednostka = "kg" }.Save();
                // The PZ is dated yesterday, so it is already in stock on the shift's date.
                var pz = new xPZOdpady(sesja) { Numer = "1", DataWystawienia = DateTime.Today.AddDays(-1), Magazyn = plac };
                new xPZOdpadyPozycja(sesja) { Dokument = pz, NazwaTowaru = "Zlom stali", KodOdpadu = "170405", IloscTowaru = 1000, CenaNetto = 2 };
                pz.Save();
                pz.Pozycje.Single().Save();
                // ZapiszMagazyn writes the PZ line into the warehouse stock, which the line window
                // reads its goods from.
                pz.ZapiszMagazyn();
                decimal stan = 0;
                ListyDodatkiDemontazTests.ZMenu<xPMMOdpady_Lista>("MenuMagazyn_PMMOdpady_ItemClick", lista =>
                {
                    using (Gdy<xPMMOdpady_Okno>(okno =>
                    {
                        // Going by the final assertions, index 1 here is Plac A as the source and
                        // index 0 is Hala as the target.
                        Field<ComboBoxEdit>(okno, "MagazynZrodlowy").SelectedIndex = 1;
                        Field<ComboBoxEdit>(okno, "MagazynDocelowy").SelectedIndex = 0;
                        using (Gdy<xPMMOdpady_Pozycja_Okno>(linia =>
                        {
                            // Single() requires that the window offers exactly one good, the one
                            // from the PZ, which is then picked in both lookups.
                            var towar = Field<XPCollection>(linia, "Towary").Cast<MagazynOdpady_Towary>().Single();
                            Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(linia, "NazwaTowaru_Szukaj").EditValue = towar.Oid;
                            Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(linia, "NowaNazwaTowaru_Szukaj").EditValue = towar.Oid;
                            // The stock is read before the mass is entered, so it shows the full
                            // 1000 received.
                            stan = Field<CalcEdit>(linia, "StanTowaru").Value;
                            Field<CalcEdit>(linia, "Masa").Value = 300m;
                            Field<SimpleButton>(linia, "PrzyciskOK").PerformClick();
                        }))
                            Obsluz(okno, "Przycisk_Dodaj_Click");
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                var przyjecia = new XPCollection<MagazynOdpady_Przyjecie>(new Session(sesja.DataLayer));
                // 1000 in stock before the shift, 300 received by Hala, and 1000 − 300 = 700 left
                // on the Plac A receipt.
                Assert.Equal((1000m, 300m, 700m), (stan, przyjecia.Single(p => p.IdMagazynu == hala.Id).Masa, przyjecia.Single(p => p.IdMagazynu == plac.Id).PozostalaMasa));
            });
        }
    }
}

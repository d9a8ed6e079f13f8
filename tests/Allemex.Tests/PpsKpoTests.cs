/*
 * Drives two PPS-3 reports opened from the report tree, with every message box captured into a
 * list. It stores a protocol with two equipment lines of different waste codes. Generating KPO
 * before the list is refreshed gives only the prompt to mark rows. After a refresh, generating
 * again makes one card per line. The test then raises one line's quantity and runs Aktualizuj KPO
 * on that row. A separate session reads back the card's mass and its source line id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Odpady;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The PPS-3 reports of the report tree make the transfer cards of the protocols of the selected
    /// rows (Generuj KPO) and bring the cards' lines in step with the protocol lines (Aktualizuj KPO).
    /// </summary>
    public class PpsKpoTests
    {
        [Fact]
        public void GenerujKpoMakesTheSelectedRowsCardsAndAktualizujKpoCopiesTheLineOntoItsCard()
        {
            NaSesji(sesja =>
            {
                var protokol = new PPS_3(sesja) { Numer = "PPS/1", DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Sklep" } };
                protokol.Save();
                new PPS_3_Sprzet(sesja) { Dokument = protokol, NazwaTowaru = "Pralka", NumerGrupy = "2", KodOdpadu = "20 01 36", Ilosc = 30m }.Save();
                new PPS_3_Sprzet(sesja) { Dokument = protokol, NazwaTowaru = "Lodówka", NumerGrupy = "1", KodOdpadu = "20 01 23*", Ilosc = 70m }.Save();
                // ZamykajKomunikaty adds each message box text to this list in the order the boxes
                // appear, so the expected sequence can be compared as a whole.
                var komunikaty = new List<string>();
                OnSta(() =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_ZbieranieSprzetu_PPS_3>())
                    {
                        // This press comes before the first refresh, and the first expected
                        // message is the prompt to mark rows.
                        KontenerOknoTests.Obsluz(okno, "Przycisk_GenenerujKPO_ItemClick");
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        Field<GridView>(okno, "WidokListy").FocusedRowHandle = 1;
                        // Only row 1 is focused, yet the expected message reports 2 and two cards
                        // are expected, one for each protocol line.
                        KontenerOknoTests.Obsluz(okno, "Przycisk_GenenerujKPO_ItemClick");
                    }
                    Assert.Equal(new[] { "Zaznacz pozycje, dla których utworzyć KPO.", "Utworzono KPO dla pozycji: 2." }, komunikaty);
                    var karty = new XPCollection<xKPO>(new Session(sesja.DataLayer)).OrderBy(k => k.KodOdpadu).ToList();
                    // Ordering by waste code puts "20 01 23*" (Lodówka, 70) before "20 01 36"
                    // (Pralka, 30). Each card holds a single equipment line carrying its protocol
                    // line's quantity as kilograms.
                    Assert.Equal(new object[] { ("20 01 23*", 70m), ("20 01 36", 30m) }, karty.Select(k => (object)(k.KodOdpadu, k.Sprzet.Single().MasaKg)));

                    var pralka = protokol.Sprzet.Single(p => p.NazwaTowaru == "Pralka");
                    pralka.Ilosc = 45m;
                    pralka.Save();
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.PPS_3_PozycjeDokumentow>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var widok = Field<GridView>(okno, "WidokListy");
                        // Finds the Pralka row by its cell value, because the test does not fix
                        // the order of rows in the grid.
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(h => (string)widok.GetRowCellValue(h, "NazwaTowaru") == "Pralka");
                        KontenerOknoTests.Obsluz(okno, "MenuSpecjalne_AktualizujKPO_ItemClick");
                    }
                    Assert.Equal("Zaktualizowano KPO pozycji: 1.", komunikaty.Last());
                    var karta = new Session(sesja.DataLayer).GetObjectByKey<xKPO>(pralka.KPO.Id);
                    // The line raised to 45 gives a card line of 45 kg and a card mass of 0.045,
                    // which is kilograms divided by 1000. The card line also keeps the protocol
                    // line's Id as its source.
                    Assert.Equal((45m, 0.045m, pralka.Id), (karta.Sprzet.Single().MasaKg, karta.MasaSprzetu, karta.Sprzet.Single().IdPozycjiDokumentuZrodlowego));
                });
            });
        }
    }
}

/*
 * Tests for report-tree windows that seed documents on a session and check the computed rows. They
 * cover periods that keep today's records and drop year-old ones, per-group sums, unit
 * conversions, lookups across records and footer summaries. Most tests go through Raport, which
 * opens a window from the tree, lets the caller set its toolbar editors, calls the named handler
 * and hands over the grid's rows. Pivot and list windows that keep their results in a field are
 * read directly inside OnSta. PzIWz seeds a shared set of intake and issue lines for three tests,
 * and reports run without a period rely on their default period containing today.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports of the main window's report tree that now compute from the program's
    /// own records: each is opened from the tree, its period or filter set, refreshed, and its
    /// rows checked.
    /// </summary>
    public class RaportyDrzewaTests
    {
        /// <summary>Opens the report from the tree, sets its toolbar editors, runs the handler and gives the window and the grid's rows.</summary>
        static void Raport<T>(string odswiez, Action<T> ustaw, Action<T, object[]> sprawdz, string widok = "WidokListy") where T : Form
        {
            OnSta(() =>
            {
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<T>())
                {
                    // The setup callback is optional and runs before the handler, so any editor it
                    // sets is in place when the report computes. One test uses it to run a first
                    // handler.
                    ustaw?.Invoke(okno);
                    KontenerOknoTests.Obsluz(okno, odswiez);
                    // The grid view is looked up by field name only after the handler has run.
                    // Windows naming their view differently pass that name through widok.
                    var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, widok);
                    sprawdz(okno, Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).ToArray());
                }
            });
        }

        static object Pole(object wiersz, string nazwa) => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);

        /// <summary>
        /// Sets the window's DataOd toolbar editor to the given date.
        /// </summary>
        static void Od<T>(T okno, DateTime data) where T : Form => Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = data;

        [Fact]
        public void EquipmentIntakeLinesAndPurchasesListAndSumThePeriodsLines()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Sprzęt" };
                sesja.Save(magazyn);
                // Intake documents of 120 and 30 kg today and 500 kg a year ago, each with a new
                // contractor and a line worth twice its mass.
                foreach (var (data, masa) in new[] { (DateTime.Today, 120m), (DateTime.Today, 30m), (DateTime.Today.AddYears(-1), 500m) })
                {
                    var pz = new Allemex.Odpady.PZSprzet(sesja) { Numer = "PZS/" + masa, DataWystawienia = data, Magazyn = magazyn, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Alfa" } };
                    pz.Save();
                    new Allemex.Odpady.PZSprzetPozycja(sesja) { Dokument = pz, NazwaSprzetu = "Lodówka", KodOdpadu = "20 01 23*", Masa = masa, WartoscNetto = masa * 2 }.Save();
                }
                // A PW document numbered "PZ/7" with a 4-unit line coded LOD1. Its unit "szt" sits
                // only on the Sprzet record with the same KodTowaru.
                var pw = new Allemex.Odpady.ZSEiE.PWSprzet(sesja) { Numer = "PZ/7", DataWystawienia = DateTime.Today, Magazyn = magazyn };
                pw.Save();
                new Allemex.Odpady.ZSEiE.PWSprzet_Pozycja(sesja) { Dokument = pw, KodTowaru = "LOD1", GrupaTowaru = "AGD", RodzajOdpaduOznaczKod = "16 02 14", Ilosc = 4m, WartoscNetto = 50m }.Save();
                new Allemex.Odpady.Sprzet(sesja) { KodTowaru = "LOD1", Jednostka = "szt" }.Save();
                Raport<Allemex.Odpady.Raporty.PZSprzetPozycje_Lista>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                {
                    // Each row's fields are joined with spaces, a null field adding an empty part,
                    // and the strings are sorted so report order does not matter. The PW row has
                    // no mass but shows group AGD, count 4 and the unit found through Sprzet. The
                    // intake rows have mass but no group, count or unit, and last year's 500 kg
                    // row is absent.
                    Assert.Equal(new[] { "PZ/7 16 02 14 LOD1 AGD  4 szt", "PZS/120 20 01 23* Lodówka  120  ", "PZS/30 20 01 23* Lodówka  30  " },
                        wiersze.Select(w => string.Join(" ", new[] { "Numer_DokumentuPZ", "KodOdpadu", "NazwaSprzetu", "NazwaGrupy", "Masa", "Ilosc", "Jednostka" }.Select(n => Pole(w, n)))).OrderBy(n => n));
                    // The Masa footer sums 120 + 30 = 150, and the footer of column gridColumn1
                    // sums the PW count 4.
                    Assert.Equal((150m, 4m), ((decimal)Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "Masa").SummaryItem.SummaryValue, (decimal)Field<DevExpress.XtraGrid.Columns.GridColumn>(okno, "gridColumn1").SummaryItem.SummaryValue));
                });
                // With the editor set to the "Sprzęt" warehouse, purchases collapse to one row:
                // 150 kg worth 2 × 150 = 300.
                Raport<Allemex.Odpady.Raporty.PZSprzet_Zakupy>("Przycisk_Odswiez_ItemClick", okno => Field<DevExpress.XtraBars.BarEditItem>(okno, "edtMagazyn").EditValue = "Sprzęt", (okno, wiersze) =>
                    Assert.Equal((150m, 300m), ((decimal)Pole(wiersze.Single(), "IloscTowaru"), (decimal)Pole(wiersze.Single(), "WartoscNetto"))));
            });
        }

        [Fact]
        public void DwReceiptsSumThePeriodsLinesPerCommuneAndCode()
        {
            NaSesji(sesja =>
            {
                // Three DW documents dated today: two for Zielonka (100 and 50) and one for Marki
                // (20), each line with 2 households.
                foreach (var (gmina, ilosc) in new[] { ("Zielonka", 100m), ("Zielonka", 50m), ("Marki", 20m) })
                {
                    var dw = new Allemex.Odpady.xDWOdpady(sesja) { DataWystawienia = DateTime.Today };
                    dw.Save();
                    new Allemex.Odpady.xDWOdpady_Pozycja(sesja) { Dokument = dw, Gmina = gmina, NazwaTowaru = "Gruz", KodOdpadu = "17 01 07", IloscTowaru = ilosc, LiczbaGospodarstwDomowych = 2 }.Save();
                }
                // Lines are grouped per commune and code, summing both quantity and households
                // (Zielonka 150 and 4). The rows must come in the order Marki, Zielonka.
                Raport<Allemex.Odpady.Raporty.Raport_DWOdpady>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { ("Marki", 20m, 2), ("Zielonka", 150m, 4) }, wiersze.Select(w => (object)((string)Pole(w, "Gmina"), (decimal)Pole(w, "IloscTowaru"), (int)Pole(w, "LiczbaGospodarstwDomowych")))));
            });
        }

        [Fact]
        public void CardsOfAContractorListTheChosenContractorsTransferCardsOfThePeriod()
        {
            NaSesji(sesja =>
            {
                var alfa = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Alfa" };
                // Alfa hands over KPO/1 and KPO/3, Beta hands over KPO/2. Each foreign number is
                // "X" plus the card number.
                foreach (var (numer, przekazujacy) in new[] { ("KPO/1", alfa), ("KPO/2", new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Beta" }), ("KPO/3", alfa) })
                    new Allemex.Odpady.xKPO(sesja) { Numer = numer, NumerObcy = "X" + numer, DataWystawienia = DateTime.Today, Przekazujacy = przekazujacy, KodOdpadu = "17 04 05", MasaOdpadow = 2m }.Save();
                // Filtering on Alfa drops KPO/2, and Lp numbers the remaining cards 1 and 2 with
                // no gap.
                Raport<Allemex.Odpady.Raporty.Raport_ZestawienieCalveNo>("PrzyciskOdswiez_ItemClick", okno => Field<DevExpress.XtraBars.BarEditItem>(okno, "Wprowadzajacy").EditValue = alfa, (okno, wiersze) =>
                    Assert.Equal(new object[] { (1, "KPO/1", "XKPO/1"), (2, "KPO/3", "XKPO/3") }, wiersze.Select(w => (object)((int)Pole(w, "Lp"), (string)Pole(w, "NumerKPO"), (string)Pole(w, "NumerObcy")))));
            });
        }

        [Fact]
        public void EquipmentWarehouseValuesGiveOpeningReceiptsIssuesAndClosingStock()
        {
            NaSesji(sesja =>
            {
                // A year ago: a 100 kg receipt with 40 issued. Today: a 50 kg receipt with 10
                // issued. Everything is priced at 2 per kg in warehouse 1.
                foreach (var (data, masa, wydano) in new[] { (DateTime.Today.AddYears(-1), 100m, 40m), (DateTime.Today, 50m, 10m) })
                {
                    var przyjecie = new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { DataPrzyjecia = data, Opis = "Pralki", KodOdpadu = "20 01 36", Jednostka = "kg", Masa = masa, CenaNetto = 2m, IdMagazynu = 1 };
                    przyjecie.Save();
                    new Allemex.Dodatki.MagazynSprzet_Wydanie(sesja) { DataWydania = data, WydanaMasa = wydano, MagazynSprzet_Przyjecie = przyjecie, IdMagazynu = 1 }.Save();
                }
                // Opening stock is last year's 100 - 40 = 60 (value 120). The period adds 50 (100)
                // and issues 10 (20). Closing stock is 60 + 50 - 10 = 100 (value 200), each value
                // at the price of 2.
                Raport<Allemex.Raporty.Raport_WartosciPrzyjecWydan_MagazynSprzetu>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { 60m, 120m, 50m, 100m, 10m, 20m, 100m, 200m }, new[] { "StanPoczatkowy_Ilosc", "StanPoczatkowy_Wartosc", "Przyjeto_Ilosc", "Przyjeto_Wartosc", "Wydano_Ilosc", "Wydano_Wartosc", "StanKoncowy_Ilosc", "StanKoncowy_Wartosc" }
                        .Select(p => Pole(wiersze.Single(), p))));
            });
        }

        /// <summary>This month's PZ lines of Złom (1000 kg for 800, 500 kg for 500) and WZ lines to Huta and Stal (300 kg each, cost 200).</summary>
        static void PzIWz(Session sesja)
        {
            foreach (var (ilosc, wartosc) in new[] { (1000m, 800m), (500m, 500m) })
            {
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = DateTime.Today };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", Jednostka = "kg", IloscTowaru = ilosc, WartoscNetto = wartosc });
                pz.Save();
            }
            foreach (var kontrahent in new[] { "Stal", "Huta" })
            {
                var wz = new Allemex.Odpady.xWZOdpady(sesja) { DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = kontrahent } };
                // Each issue line sells 300 kg at 1 per kg for 300 against a warehouse cost of
                // 200, leaving 100 per line.
                wz.Pozycje.Add(new Allemex.Odpady.xWZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Jednostka = "kg", IloscTowaru = 300m, CenaNetto = 1m, WartoscNetto = 300m, KosztMagazynowy = 200m });
                wz.Save();
            }
        }

        [Fact]
        public void PurchasePricesProfitAndIssuesPerContractorComputeFromThePeriodsPzAndWzLines()
        {
            NaSesji(sesja =>
            {
                PzIWz(sesja);
                // The average purchase price is 1300 / 1500 = 0.8666…, expected as 0.87.
                Raport<Allemex.Raporty.RaportOdpady_SredniaCenaZakupuTowaru_Okno>("Przycisk_UtworzRaport_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal((1500m, 1300m, 0.87m), ((decimal)Pole(wiersze.Single(), "IloscTowaru"), (decimal)Pole(wiersze.Single(), "WartoscNetto"), (decimal)Pole(wiersze.Single(), "CenaSrednia"))));
                // Both issue lines merge into one row: 600 kg, profit 600 - 400 = 200, margin 200
                // / 600 = 33.33 percent.
                Raport<Allemex.Raporty.Raport_PozycjeWZ_Zysk>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal((600m, 200m, 33.33m), ((decimal)Pole(wiersze.Single(), "Ilosc"), (decimal)Pole(wiersze.Single(), "Zysk"), (decimal)Pole(wiersze.Single(), "Marza"))));
                // Issued mass per contractor, expected with Huta before Stal.
                Raport<Allemex.Raporty.Raport_Magazyn_Wydania_Kontrahenci>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { ("Huta", 300m), ("Stal", 300m) }, wiersze.Select(w => (object)((string)Pole(w, "Kontrahent"), (decimal)Pole(w, "Masa")))));
            });
        }

        [Fact]
        public void DuplicatedBarcodesWzEquipmentLinesAndDwPivotComputeFromTheirRecords()
        {
            NaSesji(sesja =>
            {
                // Pralka and Suszarka share barcode 590001, while Lodówka's code appears once.
                foreach (var (nazwa, kod) in new[] { ("Pralka", "590001"), ("Lodówka", "590002"), ("Suszarka", "590001") })
                    new Allemex.Odpady.Sprzet(sesja) { Nazwa = nazwa, KodKreskowy = kod }.Save();
                var wz = new Allemex.Odpady.xWZSprzet(sesja) { Numer = "WZS/1", DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Huta" } };
                wz.Save();
                new Allemex.Odpady.xWZSprzetPozycja(sesja) { Dokument = wz, NazwaSprzetu = "Pralka", IloscTowaru = 70m, WartoscNetto = 35m }.Save();
                foreach (var ilosc in new[] { 100m, 50m })
                {
                    var dw = new Allemex.Odpady.xDWOdpady(sesja) { DataWystawienia = DateTime.Today };
                    dw.Save();
                    new Allemex.Odpady.xDWOdpady_Pozycja(sesja) { Dokument = dw, Gmina = "Zielonka", NazwaTowaru = "Gruz", KodOdpadu = "17 01 07", Jednostka = "kg", IloscTowaru = ilosc }.Save();
                }
                // Only equipment whose barcode appears more than once is expected, so Lodówka is
                // absent. Names are sorted before comparing.
                Raport<Allemex.Raporty.Raport_ZdublowaneKodyKreskowe>("Przycisk_UtworzRaport_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { "Pralka", "Suszarka" }, wiersze.Select(w => Pole(w, "Nazwa")).OrderBy(n => n)));
                // The single WZ equipment line shows its document's number and the document
                // contractor's name.
                Raport<Allemex.Raporty.Raport_WZSprzetPozycja>("Przycisk_Odswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(("WZS/1", "Huta", 70m), ((string)Pole(wiersze.Single(), "Numer"), (string)Pole(wiersze.Single(), "Kontrahent"), (decimal)Pole(wiersze.Single(), "IloscTowaru"))));
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raport_PrzyjeciaDW_TabelaPrzestawna>())
                    {
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        // The pivot window keeps its rows in the "Raport" field instead of a grid
                        // view, so the field is enumerated directly.
                        var wiersz = ((System.Collections.IEnumerable)Field<object>(okno, "Raport")).Cast<object>().Single();
                        // The two Zielonka lines total 150 kg, expected as 0.15 in Ilosc_Mg, i.e.
                        // divided by 1000.
                        Assert.Equal(("Zielonka", 0.15m), ((string)Pole(wiersz, "Gmina"), (decimal)Pole(wiersz, "Ilosc_Mg")));
                    }
                });
            });
        }

        [Fact]
        public void FpomLinesWithDocumentsListThePeriodsLinesAndTakeTheKeoCardOfTheirCodeAndYear()
        {
            NaSesji(sesja =>
            {
                var fpom = new Allemex.Odpady.xFPOM(sesja) { DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan" } };
                fpom.Save();
                // Two FPOM lines with codes 17 04 05 and 17 04 02. KEO cards exist only for 17 04
                // 05: KEO/1 for last year and KEO/2 for this year, with years stored as text.
                foreach (var kod in new[] { "17 04 05", "17 04 02" })
                    new Allemex.Odpady.xFPOMPozycja(sesja) { Dokument = fpom, NazwaTowaru = "Złom", KodOdpadu = kod, MasaOdpadow = 10m }.Save();
                foreach (var (numer, rok) in new[] { ("KEO/1", DateTime.Today.Year - 1), ("KEO/2", DateTime.Today.Year) })
                    new Allemex.Odpady.xKEO(sesja) { Numer = numer, KodOdpadu = "17 04 05", RokKalendarzowy = rok.ToString() }.Save();
                // The refresh handler runs first, through the setup callback, to load the lines.
                // The automatic KEO assignment then runs as the main handler. The rows are the
                // xFPOMPozycja objects themselves, so their KEO is read after assignment: this
                // year's card for the matching code, none for the other.
                Raport<Allemex.Odpady.Raporty.Raport_FPOM_Pozycje_Dokumenty>("Przycisk_AutomatyczniePrzypiszKEO_ItemClick", okno => KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick"), (okno, wiersze) =>
                    Assert.Equal(new[] { ("17 04 05", "KEO/2"), ("17 04 02", null) }, wiersze.Cast<Allemex.Odpady.xFPOMPozycja>().Select(p => (p.KodOdpadu, p.KEO?.Numer))));
            });
        }

        [Fact]
        public void WeighingTicketBalanceGivesReceivedIssuedAndBalancePerTicketLine()
        {
            NaSesji(sesja =>
            {
                // A PZ-type ticket of 1000 kg and a WZ-type ticket of 400 kg. The document type
                // decides whether the mass counts as received or issued.
                foreach (var (typ, masa) in new[] { (Allemex.Dodatki.TypDokumentu.PZOdpady, 1000m), (Allemex.Dodatki.TypDokumentu.WZOdpady, 400m) })
                {
                    var kwit = new Allemex.Odpady.KwitWagowy(sesja) { Numer = "KW/" + masa, DataWystawienia = DateTime.Today, TypDokumentu = (int)typ };
                    kwit.Save();
                    new Allemex.Odpady.KwitWagowy_Pozycja(sesja) { Dokument = kwit, NazwaTowaru = "Złom", KodOdpadu = "17 04 05", MasaTowaru = masa }.Save();
                }
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.KWAG_RaportBilansowyPrzestawna>())
                    {
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var wiersze = ((System.Collections.IEnumerable)Field<object>(okno, "Raport")).Cast<object>();
                        // Each ticket line gives received, issued and received minus issued, so
                        // the WZ ticket's balance is 0 - 400 = -400. The tuples are sorted by
                        // their text so row order does not matter.
                        Assert.Equal(new object[] { ("KW/1000", 1000m, 0m, 1000m), ("KW/400", 0m, 400m, -400m) }, wiersze.Select(w => (object)((string)Pole(w, "Numer"), (decimal)Pole(w, "Przyjeto"), (decimal)Pole(w, "Wydano"), (decimal)Pole(w, "BilansIlosci"))).OrderBy(w => w.ToString()));
                    }
                });
            });
        }

        [Fact]
        public void Pps3CollectionAndLinesListTheProtocolsEquipmentOfThePeriod()
        {
            NaSesji(sesja =>
            {
                var protokol = new Allemex.Odpady.ZSEiE.PPS_3(sesja) { Numer = "PPS/1", DataWystawienia = DateTime.Today, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Sklep" } };
                protokol.Save();
                // Two equipment lines of 30 and 20 on one protocol from Sklep.
                foreach (var masa in new[] { 30m, 20m })
                    new Allemex.Odpady.ZSEiE.PPS_3_Sprzet(sesja) { Dokument = protokol, NazwaTowaru = "Pralka", NumerGrupy = "2", NumerRodzaju = "2.1", KodOdpadu = "20 01 36", Ilosc = masa }.Save();
                // The collection report merges them into one Pralka row of 50.
                Raport<Allemex.Raporty.Raport_ZbieranieSprzetu_PPS_3>("Przycisk_Odswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(("Pralka", 50m), ((string)Pole(wiersze.Single(), "NazwaSprzetu"), (decimal)Pole(wiersze.Single(), "MasaSprzetu"))));
                // This report lists the PPS_3_Sprzet records themselves, one per line, compared
                // after sorting by quantity.
                Raport<Allemex.Odpady.Raport_ZbieranieSprzetu_PPS>("Przycisk_Odswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new[] { 20m, 30m }, wiersze.Cast<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>().Select(p => p.Ilosc).OrderBy(m => m)));
                // Per-line rows carry the protocol number and the document's contractor as
                // Przekazujacy.
                Raport<Allemex.Raporty.PPS_3_PozycjeDokumentow>("Przycisk_Odswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { ("PPS/1", "Sklep", 20m), ("PPS/1", "Sklep", 30m) }, wiersze.Select(w => (object)((string)Pole(w, "Numer"), (string)Pole(w, "Przekazujacy"), (decimal)Pole(w, "Masa"))).OrderBy(w => w.ToString())));
            });
        }

        [Fact]
        public void PriceLevelStockAndEstimatedProcessingComputeFromThePeriodsPzAndWzLines()
        {
            NaSesji(sesja =>
            {
                PzIWz(sesja);
                // A Kable intake of 200 kg at 0.8, added next to the shared PZ and WZ lines.
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = DateTime.Today };
                var pozycja = new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Kable", Jednostka = "kg", IloscTowaru = 200m, CenaNetto = 0.8m };
                pz.Pozycje.Add(pozycja);
                pz.Save();
                // The processing record assigns 40 percent of the Kable line to Miedź.
                new Allemex.Odpady.xPZOdpadyPozycja_Przetwarzanie(sesja) { Pozycja = pozycja, NazwaTowaru = "Miedź", KodOdpadu = "17 04 01", UdzialProcentowy = 40m }.Save();
                // The estimated quantity is 200 × 40 / 100 = 80, shown next to the source line's
                // 200.
                Raport<Allemex.Raporty.Raport_PZOdpady_SzacowanePrzetwarzanie>("Przycisk_Odswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(("Miedź", 200m, 80m), ((string)Pole(wiersze.Single(), "NazwaTowaru"), (decimal)Pole(wiersze.Single(), "IloscTowaru"), (decimal)Pole(wiersze.Single(), "IloscSzacunkowa"))));
                // This window computes in its Shown handler. Only the Kable row is checked because
                // the shared Złom lines also appear. With no Kable issued, its stock equals the
                // 200 received.
                Raport<Allemex.Raporty.RaportMagazynowyCena_Okno>("RaportMagazynowyCena_Okno_Shown", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { ("Kable", 0.8m, 200m, 0m, 200m) }, wiersze.Where(w => (string)Pole(w, "NazwaTowaru") == "Kable").Select(w => (object)((string)Pole(w, "NazwaTowaru"), (decimal)Pole(w, "CenaPrzyjecia"), (decimal)Pole(w, "Przyjeto"), (decimal)Pole(w, "Wydano"), (decimal)Pole(w, "Stan")))));
            });
        }

        [Fact]
        public void FpomFromNaturalPersonsAndSalesProtocolsListTheirRecords()
        {
            NaSesji(sesja =>
            {
                // Jan is given an ID card number, Huta a NIP.
                foreach (var (kontrahent, masa) in new[] { (new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan", DowodOsobisty = "ABC123456" }, 40m), (new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Huta", NIP = "1234567890" }, 500m) })
                {
                    var fpom = new Allemex.Odpady.xFPOM(sesja) { DataWystawienia = DateTime.Today, Kontrahent = kontrahent };
                    fpom.Save();
                    new Allemex.Odpady.xFPOMPozycja(sesja) { Dokument = fpom, NazwaTowaru = "Złom", MasaOdpadow = masa }.Save();
                }
                var protokol = new Allemex.Odpady.ProtokolSprzedazyBS(sesja) { Numer = "PS/1", DataUtworzenia = DateTime.Today };
                protokol.Save();
                foreach (var masa in new[] { 100m, 50m })
                    new Allemex.Odpady.ProtokolSprzedazyBS_PozycjaKW(sesja) { Dokument = protokol, NazwaMagazynu = "Plac", MasaTowaru = masa, WartoscNetto = masa * 2 }.Save();
                // Only Jan's 40 kg line is expected. Huta's 500 kg, whose contractor has a NIP
                // instead of an ID card, is left out.
                Raport<Allemex.Raporty.RaportZakupowFPOM_Fizyczne_Okno>("PrzyciskGenerujRaport_Click", null, (okno, wiersze) =>
                    Assert.Equal(("Złom", 40m), ((string)Pole(wiersze.Single(), "NazwaTowaru"), (decimal)Pole(wiersze.Single(), "Ilosc"))));
                // Both Plac lines merge into one row: mass 100 + 50 = 150 and value 200 + 100 =
                // 300.
                Raport<Allemex.Raporty.Raport_ProtokolSprzedazyBS_Zestawienie>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(("PS/1", "Plac", 150m, 300m), ((string)Pole(wiersze.Single(), "NumerDokumentu"), (string)Pole(wiersze.Single(), "Magazyn"), (decimal)Pole(wiersze.Single(), "Masa"), (decimal)Pole(wiersze.Single(), "Wartosc"))));
            });
        }

        [Fact]
        public void CollectedEquipmentPerContractorListsTheTransferCardsEquipmentOfThePeriod()
        {
            NaSesji(sesja =>
            {
                var karta = new Allemex.Odpady.xKPO(sesja) { Numer = "KPO/7", DataWystawienia = DateTime.Today, Przekazujacy = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Sklep RTV", Miasto = "Marki" } };
                karta.Save();
                new Allemex.Odpady.xKPO_Sprzet(sesja) { Dokument = karta, NumerGrupy = "4", NumerRodzaju = "4.2", Masa = 250m }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.Raporty_ZbieranieSprzetu_Kontrahenci>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        // Results sit in the lowercase "raport" field. The 250 kg of equipment is
                        // expected as 0.25 in MasaZebranaMg.
                        var wiersz = ((System.Collections.IEnumerable)Field<object>(okno, "raport")).Cast<object>().Single();
                        Assert.Equal(("Sklep RTV", "KPO/7", 0.25m), ((string)Pole(wiersz, "Kontrahent"), (string)Pole(wiersz, "Numer"), (decimal)Pole(wiersz, "MasaZebranaMg")));
                    }
                });
            });
        }

        [Fact]
        public void DailyTurnoverSumsTheDaysPurchasesPerGoodsAndPerContractorAndItsSalesPerContractor()
        {
            NaSesji(sesja =>
            {
                PzIWz(sesja);
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.DziennyRaportObrotow_Okno>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        // Purchases per goods merge both Złom intakes into 1000 + 500 = 1500.
                        var zakupy = ((System.Collections.IEnumerable)Field<object>(okno, "Zakupy_Raport")).Cast<object>().Single();
                        Assert.Equal(("Złom", 1500m), ((string)Pole(zakupy, "NazwaTowaru"), (decimal)Pole(zakupy, "IloscPrzyjeta")));
                        // Sales per contractor keep Huta and Stal apart at 300 each, in a column
                        // named IloscPrzyjeta. Sorting the tuples' text keeps the report's order
                        // out of the check.
                        var sprzedaz = ((System.Collections.IEnumerable)Field<object>(okno, "Sprzedaz_Kontrahentow")).Cast<object>();
                        Assert.Equal(new object[] { ("Huta", 300m), ("Stal", 300m) }, sprzedaz.Select(w => (object)((string)Pole(w, "Kontrahent"), (decimal)Pole(w, "IloscPrzyjeta"))).OrderBy(w => w.ToString()));
                    }
                });
            });
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports of the main window's report tree (issue 48) that now compute from the program's
    /// own records: each is opened from the tree, its period or filter set, refreshed, and its
    /// rows checked.
    /// </summary>
    public class Area48_RaportyDrzewaTests
    {
        /// <summary>Opens the report from the tree, sets its toolbar editors, runs the handler and gives the window and the grid's rows.</summary>
        static void Raport<T>(string odswiez, Action<T> ustaw, Action<T, object[]> sprawdz, string widok = "WidokListy") where T : Form
        {
            OnSta(() =>
            {
                using (var okno = Area48RaportyTests.OtworzZDrzewa<T>())
                {
                    ustaw?.Invoke(okno);
                    KontenerOknoTests.Obsluz(okno, odswiez);
                    var lista = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, widok);
                    sprawdz(okno, Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).ToArray());
                }
            });
        }

        static object Pole(object wiersz, string nazwa) => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);

        static void Od<T>(T okno, DateTime data) where T : Form => Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = data;

        [Fact]
        public void EquipmentIntakeLinesAndPurchasesListAndSumThePeriodsLines()
        {
            NaSesji(sesja =>
            {
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Sprzęt" };
                sesja.Save(magazyn);
                foreach (var (data, masa) in new[] { (DateTime.Today, 120m), (DateTime.Today, 30m), (DateTime.Today.AddYears(-1), 500m) })
                {
                    var pz = new Allemex.Odpady.PZSprzet(sesja) { Numer = "PZS/" + masa, DataWystawienia = data, Magazyn = magazyn, Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Alfa" } };
                    pz.Save();
                    new Allemex.Odpady.PZSprzetPozycja(sesja) { Dokument = pz, NazwaSprzetu = "Lodówka", KodOdpadu = "20 01 23*", Masa = masa, WartoscNetto = masa * 2 }.Save();
                }
                Raport<Allemex.Odpady.Raporty.PZSprzetPozycje_Lista>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { "PZS/120", "PZS/30" }, wiersze.Select(w => Pole(w, "Numer_DokumentuPZ")).OrderBy(n => n)));
                Raport<Allemex.Odpady.Raporty.PZSprzet_Zakupy>("Przycisk_Odswiez_ItemClick", okno => Field<DevExpress.XtraBars.BarEditItem>(okno, "edtMagazyn").EditValue = "Sprzęt", (okno, wiersze) =>
                    Assert.Equal((150m, 300m), ((decimal)Pole(wiersze.Single(), "IloscTowaru"), (decimal)Pole(wiersze.Single(), "WartoscNetto"))));
            });
        }

        [Fact]
        public void DwReceiptsSumThePeriodsLinesPerCommuneAndCode()
        {
            NaSesji(sesja =>
            {
                foreach (var (gmina, ilosc) in new[] { ("Zielonka", 100m), ("Zielonka", 50m), ("Marki", 20m) })
                {
                    var dw = new Allemex.Odpady.xDWOdpady(sesja) { DataWystawienia = DateTime.Today };
                    dw.Save();
                    new Allemex.Odpady.xDWOdpady_Pozycja(sesja) { Dokument = dw, Gmina = gmina, NazwaTowaru = "Gruz", KodOdpadu = "17 01 07", IloscTowaru = ilosc, LiczbaGospodarstwDomowych = 2 }.Save();
                }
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
                foreach (var (numer, przekazujacy) in new[] { ("KPO/1", alfa), ("KPO/2", new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Beta" }), ("KPO/3", alfa) })
                    new Allemex.Odpady.xKPO(sesja) { Numer = numer, NumerObcy = "X" + numer, DataWystawienia = DateTime.Today, Przekazujacy = przekazujacy, KodOdpadu = "17 04 05", MasaOdpadow = 2m }.Save();
                Raport<Allemex.Odpady.Raporty.Raport_ZestawienieCalveNo>("PrzyciskOdswiez_ItemClick", okno => Field<DevExpress.XtraBars.BarEditItem>(okno, "Wprowadzajacy").EditValue = alfa, (okno, wiersze) =>
                    Assert.Equal(new object[] { (1, "KPO/1", "XKPO/1"), (2, "KPO/3", "XKPO/3") }, wiersze.Select(w => (object)((int)Pole(w, "Lp"), (string)Pole(w, "NumerKPO"), (string)Pole(w, "NumerObcy")))));
            });
        }

        [Fact]
        public void EquipmentWarehouseValuesGiveOpeningReceiptsIssuesAndClosingStock()
        {
            NaSesji(sesja =>
            {
                foreach (var (data, masa, wydano) in new[] { (DateTime.Today.AddYears(-1), 100m, 40m), (DateTime.Today, 50m, 10m) })
                {
                    var przyjecie = new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { DataPrzyjecia = data, Opis = "Pralki", KodOdpadu = "20 01 36", Jednostka = "kg", Masa = masa, CenaNetto = 2m, IdMagazynu = 1 };
                    przyjecie.Save();
                    new Allemex.Dodatki.MagazynSprzet_Wydanie(sesja) { DataWydania = data, WydanaMasa = wydano, MagazynSprzet_Przyjecie = przyjecie, IdMagazynu = 1 }.Save();
                }
                Raport<Allemex.Raporty.Raport_WartosciPrzyjecWydan_MagazynSprzetu>("PrzyciskOdswiez_ItemClick", null, (okno, wiersze) =>
                    Assert.Equal(new object[] { 60m, 120m, 50m, 100m, 10m, 20m, 100m, 200m }, new[] { "StanPoczatkowy_Ilosc", "StanPoczatkowy_Wartosc", "Przyjeto_Ilosc", "Przyjeto_Wartosc", "Wydano_Ilosc", "Wydano_Wartosc", "StanKoncowy_Ilosc", "StanKoncowy_Wartosc" }
                        .Select(p => Pole(wiersze.Single(), p))));
            });
        }
    }
}

/*
 * Seeds two transfer cards, one of each kind, each with a 1500 kg waste line and dated mid-October
 * of last year. It then opens the annual waste report window from its menu and creates the report.
 * Section XI must hold only the line of the first kind, with 1500 kg given as 1.5.
 */
using System;
using System.Linq;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annual BDO report: section XI from the waste lines of the year's cards the company hands its waste over on.</summary>
    public class BdoDzialXITests
    {
        [Fact]
        public void AnnualBdoReportSectionXiTakesTheLinesOfTheYearsTransferCards()
        {
            NaSesji(sesja =>
            {
                DateTime data = new DateTime(DateTime.Today.Year - 1, 10, 15);
                // The receipt card with code 17 04 05 is there to show that a card of that kind
                // stays out of section XI.
                foreach (var (rodzaj, kod) in new[] { (Allemex.Odpady.xKPO.RodzajDokumnetu_0_Przetworzone, "15 01 01"), (Allemex.Odpady.xKPO.RodzajDokumnetu_Przyjecie, "17 04 05") })
                {
                    var kpo = new Allemex.Odpady.xKPO(sesja) { Numer = "KPO/" + kod, DataWystawienia = data, Rodzaj = rodzaj };
                    kpo.Save();
                    new Allemex.Odpady.xKPO_Odpady(sesja) { Dokument = kpo, Data = data, KodOdpadu = kod, MasaOdpadow = 1500m, Jednostka = "kg" }.Save();
                }
                ListyDodatkiDemontazTests.ZMenu<Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe.BDO_Sprawozdanie_Odpady_Okno>("MenuSprawozdania_BDO_ItemClick", okno =>
                {
                    KontenerOknoTests.Obsluz(okno, "Przycisk_UtworzSprawozdanie_Click");
                    // Single throws if section XI or its list outside installations holds anything
                    // but exactly one entry, so an extra line from the receipt card fails the test
                    // here.
                    var wytworzone = okno.xModel.Dzial_XI.Single().Wytworzone_PozaInstalacjami.Single();
                    Assert.Equal(("15 01 01", 1.5m), (wytworzone.KodOdpadu_Kod, wytworzone.MasaOdpadow));
                });
            });
        }
    }
}

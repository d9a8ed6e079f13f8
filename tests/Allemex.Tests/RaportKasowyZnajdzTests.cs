/*
 * Checks RaportKasowy.Znajdz, which finds a register's report whose open period covers a date, and
 * Znajdz_Zapis, which finds an entry in it by number and day. Two reports with the same March
 * dates are stored for registers 1 and 2, and the register 1 report gets one entry.
 */
using System;
using Allemex.Kasa;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Finding a register's cash report by date, and an entry in it.</summary>
    public class RaportKasowyZnajdzTests : KeepsXpoDefaults
    {
        [Fact]
        public void ReportOfTheRegisterOpenOnTheDateIsFoundWithItsEntry()
        {
            NaSesji(sesja =>
            {
                // Both reports cover the same dates, so only the register number can pick RK/1
                // over RK/2.
                var marzec = new RaportKasowy(sesja) { Numer = "RK/1", Kasa = 1, DataOtwarcia = new DateTime(2026, 3, 1), DataZamkniecia = new DateTime(2026, 3, 31) };
                new RaportKasowy(sesja) { Numer = "RK/2", Kasa = 2, DataOtwarcia = new DateTime(2026, 3, 1), DataZamkniecia = new DateTime(2026, 3, 31) }.Save();
                marzec.Pozycje.Add(new RaportKasowy_Zapis(sesja) { NumerZapisu = "KP/0001/2026", DataWpisu = new DateTime(2026, 3, 5, 10, 0, 0) });
                marzec.Save();
                foreach (var z in marzec.Pozycje) z.Save();
                // At 18:00 on the closing day RK/1 is still found; the time past midnight of
                // DataZamkniecia does not exclude it.
                var znaleziony = RaportKasowy.Znajdz(new DateTime(2026, 3, 31, 18, 0, 0), 1, sesja);
                Assert.Equal("RK/1", znaleziony?.Numer);
                // 1 April is after the close, so nothing is found.
                Assert.Null(RaportKasowy.Znajdz(new DateTime(2026, 4, 1), 1, sesja));
                // The 10:00 entry is found with its date at midnight, so the time of day is not
                // compared; 6 March does not match.
                Assert.Equal((true, false), (znaleziony.Znajdz_Zapis("KP/0001/2026", new DateTime(2026, 3, 5)), znaleziony.Znajdz_Zapis("KP/0001/2026", new DateTime(2026, 3, 6))));
            });
        }
    }
}

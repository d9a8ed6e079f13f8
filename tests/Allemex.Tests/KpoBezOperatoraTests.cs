using System;
using System.Linq;
using Allemex.Odpady;
using Allemex.Raporty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The KPO reports of the report tree over a card entered with nobody signed in
    /// (log-in is off by default): the monthly summary and the transfer purpose list show it, the
    /// summary's row with the line's waste name, code and mass in Mg.
    /// </summary>
    public class KpoBezOperatoraTests : KeepsXpoDefaults
    {
        [Fact]
        public void KpoReportsShowACardEnteredWithNobodySignedIn()
        {
            Assert.Null(Allemex.Dodatki.Uzytkownik.Zalogowany);
            NaSesji(sesja =>
            {
                var karta = new xKPO(sesja) { KodOdpadu = "20 03 01", MasaOdpadow = 300m, DataWystawienia = DateTime.Today };
                karta.Save();
                new xKPO_Odpady(sesja) { Dokument = karta, Data = DateTime.Today, Miejsce_Gmina = "Kórnik", KodOdpadu = "20 03 01", NazwaTowaru = "Odpady zmieszane", MasaOdpadow = 300m }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Raport_KPO_ZestawienieMiesieczne>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var wiersz = ((System.Collections.IEnumerable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").DataSource).Cast<object>().Single();
                        Assert.Null(wiersz.GetType().GetProperty("NazwaOperatora").GetValue(wiersz));
                        Assert.Equal(("Odpady zmieszane", "20 03 01", 0.3m), ((string)Wartosc(wiersz, "NazwaOdpadu"), (string)Wartosc(wiersz, "KodOdpadu"), (decimal)Wartosc(wiersz, "MasaOdpadowMg")));
                    }
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<RaportKPO_CelPrzekazania>())
                    {
                        KontenerOknoTests.Obsluz(okno, "PrzyciskOdswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        Assert.Equal(("20 03 01", 0.3m), ((string)widok.GetRowCellValue(0, "KodOdpadu"), (decimal)widok.GetRowCellValue(0, "MasaMg")));
                    }
                });
            });
        }

        static object Wartosc(object wiersz, string pole) => wiersz.GetType().GetProperty(pole).GetValue(wiersz);
    }
}

/*
 * Checks that opening the full report of a stored cash report shows that report's own number
 * rather than a new one. A register, one entry and a report stored as RK/1/<year> with
 * KolejnyNumer 1 are seeded. The list is refreshed and its first row opened with Otwórz raport.
 * The window's Numer text and KolejnyNumer spin value are then read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The full cash report of a stored report: its own number, which it is stored under again.</summary>
    public class RaportKasowyPelnyNumerTests
    {
        [Fact]
        public void StoredReportShowsItsOwnNumberToStoreAgain()
        {
            WOknie(() => new RejestrKasowy_Raport_ListaOkno(), (lista, widok) =>
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/0001", DataWystawienia = DateTime.Today, TypWpisu = 0, Wplata = 150 }.Save();
                new RejestrKasowy_Raport(XpoDefault.Session) { Kasa = kasa, DataOd = DateTime.Today.AddDays(-1), DataDo = DateTime.Today, KolejnyNumer = 1, Numer = "RK/1/" + DateTime.Today.Year }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                string numer = null, kolejny = null;
                // The handler receives the opened window; the numer guard limits its body to one
                // run.
                Klik(lista, "Przycisk_OtworzRaport_ItemClick", d =>
                {
                    if (numer != null) return;
                    numer = Field<TextEdit>(d, "Numer").Text;
                    // The SpinEdit value is a decimal, so a stored 1 prints as "1".
                    kolejny = Field<SpinEdit>(d, "KolejnyNumer").Value.ToString();
                    d.Close();
                });
                // The window shows the stored number and sequence, not the next free one, 2.
                Assert.Equal(("RK/1/" + DateTime.Today.Year, "1"), (numer, kolejny));
            });
        }
    }
}

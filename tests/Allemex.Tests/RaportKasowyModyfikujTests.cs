/*
 * Checks cash report numbering when an existing report is modified and when a new one is added. A
 * register, one entry and a stored report numbered RK/1/<year> with KolejnyNumer 1 are seeded.
 * Modyfikuj on the focused report rebuilds and stores it, and must keep RK/1. Dodaj then builds
 * and stores a new report for the same register, which must get RK/2. All stored report numbers
 * are finally read through a fresh Session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Modyfikuj wpis on a stored cash report: rebuilt and stored again, it keeps its number; the next report takes the next one.</summary>
    public class RaportKasowyModyfikujTests
    {
        [Fact]
        public void ModifiedReportKeepsItsNumberAndANewOneTakesTheNext()
        {
            WOknie(() => new RejestrKasowy_Raport_ListaOkno(), (lista, widok) =>
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/0001", DataWystawienia = DateTime.Today, TypWpisu = 0, Wplata = 150 }.Save();
                // This stored report already holds number 1 of this year, so the next free number
                // is 2.
                new RejestrKasowy_Raport(XpoDefault.Session) { Kasa = kasa, DataOd = DateTime.Today.AddDays(-1), DataDo = DateTime.Today, KolejnyNumer = 1, Numer = "RK/1/" + DateTime.Today.Year }.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                string numer = null;
                // The handler receives the opened window; the numer guard makes its body run at
                // most once even if it is called again.
                Klik(lista, "Przycisk_Modyfikuj_ItemClick", d =>
                {
                    if (numer != null) return;
                    // The report is rebuilt with Pokaż raport and stored with Zapisz raport, and
                    // the number is read only after storing.
                    Field<BarButtonItem>(d, "Przycisk_PokazRaport").PerformClick();
                    Field<BarButtonItem>(d, "Przycisk_ZapiszRaport").PerformClick();
                    numer = Field<TextEdit>(d, "Numer").Text;
                    d.Close();
                });
                string nowy = null;
                Klik(lista, "Przycisk_Dodaj_ItemClick", d =>
                {
                    if (nowy != null) return;
                    // The new report window is given the single register found among its combo box
                    // items before the report is built.
                    Field<BarEditItem>(d, "cmbKasa").EditValue = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(d, "Edytor_Kasa").Items.Cast<xRejestrKasowy>().Single();
                    Field<BarButtonItem>(d, "Przycisk_PokazRaport").PerformClick();
                    Field<BarButtonItem>(d, "Przycisk_ZapiszRaport").PerformClick();
                    nowy = Field<TextEdit>(d, "Numer").Text;
                    d.Close();
                });
                string rok = "/" + DateTime.Today.Year;
                Assert.Equal(("RK/1" + rok, "RK/2" + rok), (numer, nowy));
                // Exactly the two numbers RK/1 and RK/2 must be stored, so modifying the report
                // added no second copy of it.
                Assert.Equal(new[] { "RK/1" + rok, "RK/2" + rok }, new XPCollection<RejestrKasowy_Raport>(new Session(XpoDefault.DataLayer)).Select(r => r.Numer).OrderBy(n => n));
            });
        }
    }
}

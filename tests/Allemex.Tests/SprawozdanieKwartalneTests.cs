/*
 * Checks the quarterly municipal waste report from stored data to preview text. Five waste lines
 * are stored on one xKEO card for 2026. The report window is opened from the report tree and set
 * to 2026, the municipality Marki and the first quarter. The print preview's text is then captured
 * and searched for each section's figures. The preview is modal, so a timer started before the
 * click reads and closes it while PerformClick waits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The quarterly municipal report of the report tree, counted by the municipal reports' shared methods.</summary>
    public class SprawozdanieKwartalneTests
    {
        [Fact]
        public void QuarterlyMunicipalReportCountsTheQuartersSectionsAndTheYearsLevels()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = "Marki" }.Save();
                var karta = new Allemex.Odpady.xKEO(sesja) { Rok = 2026 };
                karta.Save();
                // Months 1 to 3 fall in the first quarter, so four lines count in the quarter's
                // sections, while the May line (700) counts only at the year level: 2000 + 1000 +
                // 3000 + 500 + 700 = 7200 for the year, and 1000 / 7200 = 0.13889, shown as 13.89
                // %.
                foreach (var (kod, proces, typ, masa, miesiac) in new[] { ("150101", "R3", 1, 2000m, 2), ("200101", "R3", 1, 1000m, 3), ("170101", "R5", 3, 3000m, 1), ("200108", "D5", 2, 500m, 2), ("150101", "R3", 1, 700m, 5) })
                    new Allemex.Odpady.xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = kod, Proces = proces, TypPrzekazania = typ, MasaOdpadow = masa, Data = new DateTime(2026, miesiac, 10), Obieg = Allemex.Odpady.xKPO_Odpady.enmObieg.Wytworzenie }.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Odpady.SprawozdanieKwartalne_OdpadyKomunalne_Okno>())
                    {
                        Field<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Value = 2026;
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbGmina").Text = "Marki";
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Kwartaly").SelectedIndex = 0;
                        // A share weighted by the population is not typed: the share editor locks.
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbRodzajUdzialu").SelectedIndex = 3;
                        // Index 3 of the share kind is the one that makes Udzial read-only, so
                        // nothing is typed into it before the preview.
                        Assert.True(Field<DevExpress.XtraEditors.CalcEdit>(okno, "Udzial").Properties.ReadOnly);
                        string podglad = null;
                        var zegar = new Timer { Interval = 50 };
                        // The timer ticks on the modal preview's message loop; it takes the first
                        // modal form, keeps the text of its first control and closes it, which
                        // lets PerformClick return.
                        zegar.Tick += (s, e) => { var f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal); if (f != null) { podglad = f.Controls[0].Text; f.Close(); } };
                        zegar.Start();
                        Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_GenerujPodgladWydruku").PerformClick();
                        // Disposed only after PerformClick returns, so it cannot tick into a later
                        // test.
                        zegar.Dispose();
                        Assert.Contains("I kwartał 2026, gmina Marki", podglad);
                        // The asserted figures are the masses divided by 1000: 2000 becomes 2, 500
                        // becomes 0.5 and 3000 becomes 3.
                        Assert.Contains("150101 : 2 / 2 / 0", podglad);
                        // Carriage returns are stripped so the section heading and its line match
                        // with a single newline.
                        Assert.Contains("Dział 3 A - odpady ulegające biodegradacji przekazane do składowania\n200108 : 0.5 D5", podglad.Replace("\r", ""));
                        Assert.Contains("170101 : 3 / 0 / 0 / 3", podglad);
                        // Paper and metals of the list recycled in the year: 1000 of the year's 7200.
                        Assert.Contains("szkła: 13.89 %", podglad);
                    }
                });
            });
        }
    }
}

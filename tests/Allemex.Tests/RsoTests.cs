/*
 * Drives the annual report window RSOOkno against a store of its own. Each test swaps XpoDefault's
 * data layer and session for a new layer from NowaWarstwa, then saves a branch with cards, card
 * lines or dismantling documents in that session. It then opens RSOOkno inside OnSta, picks
 * options by index, presses Generate and reads the first installation's lists by reflection.
 * Stored masses come back divided by 1000, so 2000 gives 2 and 700 gives 0.7. Each finally block
 * puts the previous session and data layer back.
 */
using System;
using System.Collections;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The annual report window (RSOOkno) over a store of its own.</summary>
    public class RsoTests
    {
        /// <summary>
        /// Reads a public property by name through reflection, because report rows are reached only
        /// as plain objects; used for KodOdpadu, Metoda and Masa.
        /// </summary>
        static object Wartosc(object o, string nazwa) => o.GetType().GetProperty(nazwa).GetValue(o);

        [Fact]
        public void GeneratingSection2SumsTheBranchsCardLinesOfTheYearPerCodeAndRecoveryProcess()
        {
            // Keeps the current defaults so the finally block can restore them even when an
            // assertion fails.
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                var sesja = XpoDefault.Session;
                // Last year is reported, so a line dated rok + 1 falls outside the report.
                int rok = DateTime.Now.Year - 1;
                var oddzial = new DefinicjaOddzialu(sesja) { Nazwa = "Baza", Domyslny = true };
                oddzial.Save();
                var karta = new xKEO(sesja) { Numer = "KEO/1", KodOdpadu = "150101", Oddzial = oddzial };
                karta.Save();
                // Three lines on one card. The 2000 received for R3 last year counts. The 500
                // received this year is outside the year. The 700 produced last year belongs to
                // the produced list.
                new xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "150101", Proces = "R3", MasaOdpadow = 2000, Data = new DateTime(rok, 3, 1), Obieg = xKPO_Odpady.enmObieg.Przyjecie }.Save();
                new xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "150101", Proces = "R3", MasaOdpadow = 500, Data = new DateTime(rok + 1, 3, 1), Obieg = xKPO_Odpady.enmObieg.Przyjecie }.Save();
                new xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "150101", MasaOdpadow = 700, Data = new DateTime(rok, 5, 1), Obieg = xKPO_Odpady.enmObieg.Wytworzenie }.Save();
                OnSta(() =>
                {
                    using (var okno = new RSOOkno())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The radio groups are set by index and the Dzial2 box is checked before
                        // Generate is clicked; the results are read straight after the click.
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "typ_raportu").SelectedIndex = 2;
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "UzywanieDecyzji").SelectedIndex = 1;
                        Field<DevExpress.XtraEditors.CheckEdit>(okno, "Dzial2").Checked = true;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskGeneruj").PerformClick();
                        var instalacja = Field<IList>(okno, "Instalacje")[0];
                        var przetworzone = ((IEnumerable)instalacja.GetType().GetField("OdpadyPrzetworzone").GetValue(instalacja)).Cast<object>().ToList();
                        // Single also proves the 150101/R3 pair appears once. The mass is 2000 /
                        // 1000 = 2, and adding the next year's 500 would have given 2.5.
                        var r3 = przetworzone.Single(p => (string)Wartosc(p, "KodOdpadu") == "150101" && (string)Wartosc(p, "Metoda") == "R3");
                        Assert.Equal(2m, (decimal)Wartosc(r3, "Masa"));
                        var wytworzone = ((IEnumerable)instalacja.GetType().GetField("OdpadyWytworzone").GetValue(instalacja)).Cast<object>();
                        // The produced 700 shows as 0.7 on the produced list and is not added to
                        // the processed R3 mass.
                        Assert.Equal(0.7m, (decimal)Wartosc(wytworzone.Single(p => (string)Wartosc(p, "KodOdpadu") == "150101"), "Masa"));
                    }
                });
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        [Fact]
        public void GeneratingAgainGivesTheSameInstallationMasses()
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                var sesja = XpoDefault.Session;
                var oddzial = new DefinicjaOddzialu(sesja) { Nazwa = "Baza", Domyslny = true };
                oddzial.Save();
                var karta = new xKEO(sesja) { Numer = "KEO/1", KodOdpadu = "150101", Oddzial = oddzial };
                karta.Save();
                new xKPO_Odpady(sesja) { KEO = karta, KodOdpadu = "150101", Proces = "R3", MasaOdpadow = 2000, Data = new DateTime(DateTime.Now.Year - 1, 3, 1), Obieg = xKPO_Odpady.enmObieg.Przyjecie }.Save();
                OnSta(() =>
                {
                    using (var okno = new RSOOkno())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "typ_raportu").SelectedIndex = 2;
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "UzywanieDecyzji").SelectedIndex = 1;
                        Field<DevExpress.XtraEditors.CheckEdit>(okno, "Dzial2").Checked = true;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskGeneruj").PerformClick();
                        // Generate is pressed twice, yet the mass must stay 2 rather than 4. This
                        // holds only if the second run does not add to the first run's totals.
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskGeneruj").PerformClick();
                        var instalacja = Field<IList>(okno, "Instalacje")[0];
                        var przetworzone = ((IEnumerable)instalacja.GetType().GetField("OdpadyPrzetworzone").GetValue(instalacja)).Cast<object>();
                        Assert.Equal(2m, (decimal)Wartosc(przetworzone.Single(p => (string)Wartosc(p, "KodOdpadu") == "150101" && (string)Wartosc(p, "Metoda") == "R3"), "Masa"));
                    }
                });
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        [Fact]
        public void WithDecisionsSection7CountsThePartsForReuseOfTheBranchsDismantlingOfCodesItsActiveDecisionsList()
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                var sesja = XpoDefault.Session;
                int rok = DateTime.Now.Year - 1;
                // This branch is not marked default, and its one active decision lists only code
                // 160214.
                var oddzial = new DefinicjaOddzialu(sesja) { Nazwa = "Baza" };
                oddzial.Save();
                var decyzja = new Decyzja(sesja) { Oddzial = oddzial, Aktywna = true };
                decyzja.Save();
                new PozycjaDecyzji(sesja) { Decyzja = decyzja, KodOdpadu = "160214" }.Save();
                // Dismantling of 160214 with a part line for R3 of 3000. The second dismantling,
                // of 160213, has a code the decision does not list, so it must not show up in the
                // result.
                var demontaz = new xPDS(sesja) { Flaga = 1, Oddzial = oddzial, KodOdpadu = "160214", ProcesR = "R12", MasaOdpadow = 3000, DataDemontazu = new DateTime(rok, 4, 1) };
                demontaz.Save();
                new xPDS_Odpad(sesja) { Dokument = demontaz, KodOdpadu = "160214", TypPozycji = Allemex.Odpady.ViewModel.PDS_Pozycja_Typ_ViewModel.Czesci, ProcesR = "R3", IloscTowaruKg = 3000 }.Save();
                new xPDS(sesja) { Flaga = 1, Oddzial = oddzial, KodOdpadu = "160213", ProcesR = "R12", MasaOdpadow = 1000, DataDemontazu = new DateTime(rok, 4, 2) }.Save();
                OnSta(() =>
                {
                    using (var okno = new RSOOkno())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "typ_raportu").SelectedIndex = 4;
                        Field<DevExpress.XtraEditors.RadioGroup>(okno, "UzywanieDecyzji").SelectedIndex = 0;
                        Field<DevExpress.XtraEditors.CheckEdit>(okno, "Dzial6").Checked = true;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskGeneruj").PerformClick();
                        var instalacja = Field<IList>(okno, "Instalacje")[0];
                        var przetworzone = ((IEnumerable)instalacja.GetType().GetField("OdpadyPrzetworzone").GetValue(instalacja)).Cast<object>().ToList();
                        // 3000 / 1000 = 3, reported under the part line's process R3 rather than
                        // the document's R12.
                        Assert.Equal(3m, (decimal)Wartosc(przetworzone.Single(p => (string)Wartosc(p, "KodOdpadu") == "160214" && (string)Wartosc(p, "Metoda") == "R3"), "Masa"));
                        Assert.DoesNotContain(przetworzone, p => (string)Wartosc(p, "KodOdpadu") == "160213");
                    }
                });
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }
    }
}

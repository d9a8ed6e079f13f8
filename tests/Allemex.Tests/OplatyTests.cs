/*
 * Tests the environmental fee classes of Allemex.Oplaty: generated and looked-up dust and gas
 * rates, the windows for receivers, places of use, boilers, vehicles and pollution sources, and
 * the fuel, fee and rainwater calculations. Each test that touches storage gets its own layer from
 * NowaWarstwa. Tests that point XpoDefault.Session or XpoDefault.DataLayer at that layer restore
 * the earlier value in finally, so the default does not leak into other tests. The two fuel
 * calculation tests work only on objects held in memory.
 */
using System;
using System.Linq;
using Allemex.Oplaty;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Environmental fees: the rates of the fee classes, stored and found through XPO.
    /// </summary>
    public class OplatyTests
    {
        [Fact]
        public void DustAndGasRatesAreGeneratedPerYearAndFoundByFuelAndYear()
        {
            var before = XpoDefault.Session;
            // GenerujStawki takes no session, so XpoDefault.Session is pointed at a fresh layer
            // before it runs.
            XpoDefault.Session = new Session(NowaWarstwa());
            try
            {
                GazyPyly_Stawka.GenerujStawki();
                var sesja = new Session(XpoDefault.Session.DataLayer);
                // One run stores fifteen rates, counted through a separate session on the same
                // layer.
                Assert.Equal(15, new XPCollection<GazyPyly_Stawka>(sesja).Count);
                // Znajdz matches on fuel kind and year; the 2023 coal rate is 10.10 per Mg, and
                // ToString gives the fuel kind.
                var wegiel = GazyPyly_Stawka.Znajdz(sesja, "wegiel", 2023);
                Assert.Equal(10.10M, wegiel.Stawka);
                Assert.Equal("Mg", wegiel.Jednostka);
                Assert.Equal("wegiel", wegiel.ToString());
                // A year with no generated rate gives null rather than an exception.
                Assert.Null(GazyPyly_Stawka.Znajdz(sesja, "wegiel", 2020));

                // a second run adds every rate again, so one fuel and year is no longer single
                GazyPyly_Stawka.GenerujStawki();
                // A new session reads the rows of both runs back from the layer.
                Assert.Throws<InvalidOperationException>(() => GazyPyly_Stawka.Znajdz(new Session(XpoDefault.Session.DataLayer), "koks", 2022));
            }
            finally { XpoDefault.Session = before; }
        }

        [Fact]
        public void WasteWaterReceiverListShowsTheNamedReceivers()
        {
            var before = XpoDefault.DataLayer;
            // The receiver list and the windows below are given no session, so the default data
            // layer is swapped for a fresh one while they run.
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                var sesja = new Session(XpoDefault.DataLayer);
                new Scieki_Odbiornik(sesja) { Nazwa = "Rzeka Wisła" }.Save();
                // The receiver with an empty name is stored too, and the single row asserted below
                // shows that the list leaves it out.
                new Scieki_Odbiornik(sesja) { Nazwa = "" }.Save();
                OnSta(() =>
                {
                    using (var okno = new Odbiornik_Sciekow_Lista())
                    {
                        okno.Show();
                        // DoEvents lets the window's load work run before its grid is read.
                        System.Windows.Forms.Application.DoEvents();
                        var lista = Field<DevExpress.XtraGrid.GridControl>(okno, "Lista");
                        var wiersze = ((System.Collections.IEnumerable)lista.DataSource).Cast<Scieki_Odbiornik>().ToList();
                        Assert.Equal("Rzeka Wisła", Assert.Single(wiersze).Nazwa);
                    }
                });
            }
            finally { XpoDefault.DataLayer = before; }
        }

        [Fact]
        public void PlaceOfUseIsAddedAndEditedFromItsWindows()
        {
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                OnSta(() =>
                {
                    // The add window creates the place from its fields when OK is clicked; the new
                    // session below confirms that it was stored with its Gmina.
                    using (var okno = new MiejsceKorzystania_Dodaj())
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Parking przy hali";
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Gmina").Text = "Kutno";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                    var sesja = new Session(XpoDefault.DataLayer);
                    var wybor = new XPCollection<MiejsceKorzystania>(sesja);
                    Assert.Equal("Kutno", Assert.Single(wybor).Gmina);
                    using (var okno = new MiejsceKorzystania_Modyfikuj { Wybor = wybor })
                    {
                        // The record is selected before Show, so the window fills its fields from
                        // it when it loads, as the name check below shows.
                        okno.WybierzWskazanyElement(0);
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.Equal("Parking przy hali", Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text);
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Gmina").Text = "Łęczyca";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                    // A fresh session confirms that the edit updated the stored place and did not
                    // add a second one, because Single would fail otherwise.
                    Assert.Equal("Łęczyca", new XPCollection<MiejsceKorzystania>(new Session(XpoDefault.DataLayer)).Single().Gmina);
                    // The list is only opened and disposed here, which checks that it loads
                    // without an exception.
                    using (var lista = new MiejsceKorzystania_Lista())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                    }
                });
            }
            finally { XpoDefault.DataLayer = before; }
        }

        [Fact]
        public void BoilerWindowSavesTheBoilerAndTheBoilerAndVehicleListsOpen()
        {
            // The layer is handed to the sessions directly, so the XPO defaults stay untouched in
            // this test.
            var warstwa = NowaWarstwa();
            OnSta(() =>
            {
                var kociol = new Kociol_5MW(new Session(warstwa));
                using (var okno = new Kociol_5MW_Modyfikuj { Dane = kociol })
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Kocioł K1";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Gmina").Text = "Kutno";
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
                // GetObjectByKey in a new session reloads the boiler by its Id from the layer.
                var zapisany = new Session(warstwa).GetObjectByKey<Kociol_5MW>(kociol.Id);
                Assert.Equal("Kocioł K1", zapisany.Nazwa);
                Assert.Equal("Kutno", zapisany.Gmina);
                // Each list counts as opened when it is still visible after its load has run.
                foreach (var lista in new System.Windows.Forms.Form[] { new Kociol_5MW_Lista(), new ListaPojazdow() })
                    using (lista)
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        Assert.True(lista.Visible);
                    }
            });
        }

        [Fact]
        public void VehicleWindowStoresTheVehicleAndTheFuelEntryPicksItByName()
        {
            // Here NaSesji runs inside OnSta, so the session is created on the STA thread together
            // with the windows.
            OnSta(() => NaSesji(sesja =>
            {
                var pojazd = new Pojazd(sesja) { Nazwa = "Stary" };
                pojazd.Save();
                using (var okno = new Pojazd_Okno { Dokument = pojazd })
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.Equal("Stary", Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text);
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Ciężarówka";
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
                Assert.Equal("Ciężarówka", new Session(sesja.DataLayer).GetObjectByKey<Pojazd>(pojazd.Id).Nazwa);

                var wpis = new Pojazd_Spalanie(sesja) { Data = DateTime.Today };
                using (var okno = new Pojazd_Spalanie_Okno { Dokument = wpis, DlaPojazdu = true })
                {
                    okno.Show();
                    System.Windows.Forms.Application.DoEvents();
                    var wybor = Field<DevExpress.XtraEditors.LookUpEdit>(okno, "cmbPojazd");
                    // Setting the vehicle Id as EditValue must show the renamed "Ciężarówka", so
                    // the lookup reads the name saved by the vehicle window above.
                    wybor.EditValue = pojazd.Id;
                    Assert.Equal("Ciężarówka", wybor.Text);
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "Ilosc").Value = 40M;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
                // Single requires exactly one stored fuel entry, linked to the chosen vehicle.
                var zapisany = new XPCollection<Pojazd_Spalanie>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(40M, zapisany.Ilosc);
                Assert.Equal("Ciężarówka", zapisany.Pojazd.Nazwa);
            }));
        }

        [Fact]
        public void BoilerFuelIsSummedInsideTheRangeAndAnOpenBoundTakesTheWholeEpoch()
        {
            // Nothing is saved; ObliczIloscPaliwa sums what has been added to the Spalanie
            // collection.
            var sesja = new Session();
            var kociol = new Kociol_5MW(sesja);
            kociol.Spalanie.Add(new Kociol_5MW_Spalanie(sesja) { Data = new DateTime(2023, 1, 10), Ilosc = 4m });
            kociol.Spalanie.Add(new Kociol_5MW_Spalanie(sesja) { Data = new DateTime(2023, 3, 5), Ilosc = 6m });
            // Only the entry of 10 January lies within 1 to 31 January, so the sum is 4.
            Assert.Equal(4m, kociol.ObliczIloscPaliwa(new DateTime(2023, 1, 1), new DateTime(2023, 1, 31)));
            // MinValue to MaxValue takes in both entries: 4 + 6 = 10.
            Assert.Equal(10m, kociol.ObliczIloscPaliwa(DateTime.MinValue, DateTime.MaxValue));
        }

        [Fact]
        public void BoilerFeeIsItsFuelInTheRangeAtTheRateOfItsFuelForTheYear()
        {
            var sesja = new Session(NowaWarstwa());
            new GazyPyly_Stawka(sesja) { Rodzaj = "wegiel", RokObowiazywania = 2023, Stawka = 10.10M, Jednostka = "Mg" }.Save();
            var kociol = new Kociol_5MW(sesja) { RodzajPaliwa = "wegiel" };
            kociol.Spalanie.Add(new Kociol_5MW_Spalanie(sesja) { Data = new DateTime(2023, 1, 10), Ilosc = 4m });
            kociol.Spalanie.Add(new Kociol_5MW_Spalanie(sesja) { Data = new DateTime(2023, 3, 5), Ilosc = 6m });
            // Both entries fall within January to June 2023, so 10 of fuel × the 2023 coal rate
            // 10.10 gives 101.0.
            Assert.Equal(101.0M, kociol.ObliczOplate(new DateTime(2023, 1, 1), new DateTime(2023, 6, 30)));
        }

        [Fact]
        public void RainwaterTableSumsTheFeesOfEachMunicipalityAtTheRateInForce()
        {
            var sesja = new Session(NowaWarstwa());
            // Two rates are stored; for 2023 the 2020 rate of 0.02 is expected to apply, because
            // 73000 × 0.02 = 1460, while the 2025 rate of 9 would give a far larger value.
            new WodyOpadowe_Parking_Stawka(sesja) { RokObowiazywania = 2020, Stawka = 0.02M }.Save();
            new WodyOpadowe_Parking_Stawka(sesja) { RokObowiazywania = 2025, Stawka = 9M }.Save();
            var kutno = new MiejsceKorzystania(sesja) { Nazwa = "Hala", Gmina = "Kutno" };
            kutno.Save();
            new WodyOpadowe_Parking(sesja) { Nazwa = "A", Miejsce = kutno, Aktywny = true, RodzajTerenu = "Szczelny", Powierzchnia = 100 }.Save();
            new WodyOpadowe_Parking(sesja) { Nazwa = "B", Miejsce = kutno, Aktywny = true, RodzajTerenu = "Trawa", Powierzchnia = 200 }.Save();
            new WodyOpadowe_Parking(sesja) { Nazwa = "C", Miejsce = kutno, Aktywny = false, RodzajTerenu = "Szczelny", Powierzchnia = 500 }.Save();

            // The table is built from the parkings loaded through a new session; gminy receives
            // the municipalities' totals and razem the grand total.
            var wiersze = WodyOpadowe_Parking.GenerujTabele(new XPCollection<WodyOpadowe_Parking>(new Session(sesja.DataLayer)), 0, 2023, out var gminy, out var razem);

            Assert.Equal(new[] { "Kutno" }, gminy.Select(g => g.Nazwa).ToArray());
            // Only Kutno appears, so its value equals the grand total of 1460.
            Assert.Equal(1460M, Math.Round(gminy[0].Wartosc, 2));
            Assert.Equal(73000M, Math.Round(gminy[0].Ilosc, 2));
            Assert.Equal(1460M, Math.Round(razem, 2));
            // The table has five rows, and the last one begins with the municipality's name.
            Assert.Equal(5, wiersze.Length);
            Assert.Equal("Kutno", wiersze[4].Cells[0].Text);
        }

        [Fact]
        public void PollutionSourceWindowSavesTheSourceAndTheListShowsIt()
        {
            var before = XpoDefault.DataLayer;
            var beforeSession = XpoDefault.Session;
            // Both defaults are swapped here, the data layer and the session built on it, and both
            // are restored in finally.
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                var sesja = new Session(XpoDefault.DataLayer);
                // This is the only place of use, so index 0 of the window's combo selects it.
                new MiejsceKorzystania(sesja) { Nazwa = "Kotłownia", Ulica = "Polna 1" }.Save();
                OnSta(() =>
                {
                    var zrodlo = new ZrodloPowstania(new Session(XpoDefault.DataLayer));
                    using (var okno = new Dokument_Okno { Dokument = zrodlo })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var miejsce = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "MiejsceKorzystania");
                        miejsce.SelectedIndex = 0;
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "RodzajInstalacji").Text = "Kocioł";
                        Field<DevExpress.XtraEditors.CalcEdit>(okno, "MocCieplna").Value = 2.5M;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                    var zapisane = new Session(XpoDefault.DataLayer).GetObjectByKey<ZrodloPowstania>(zrodlo.Id);
                    Assert.Equal("Kocioł", zapisane.RodzajInstalacji);
                    Assert.Equal(2.5M, zapisane.MocCieplna);
                    // The source's Nazwa is expected to come from the chosen place "Kotłownia",
                    // since no name is typed in the window.
                    Assert.Equal("Kotłownia", zapisane.Nazwa);

                    using (var lista = new Lista_ZrodelPowstania())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        // The list's rows are read from its grid's DataSource as ZrodloPowstania
                        // objects.
                        var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").DataSource).Cast<ZrodloPowstania>().ToList();
                        Assert.Equal("Kocioł", Assert.Single(wiersze).RodzajInstalacji);
                    }
                });
            }
            finally { XpoDefault.DataLayer = before; XpoDefault.Session = beforeSession; }
        }
    }
}

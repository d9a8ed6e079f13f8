/*
 * Tests of the x* waste documents: numbering from their series, totals from their lines, stock
 * costs, register checks, and the windows that edit them. Data tests use a fresh store from
 * NowaWarstwa, either through a UnitOfWork, where rows reach the store only at CommitChanges, or
 * through a plain Session over the same layer, where each Save writes at once.
 * OdpadyXProtokolTests and OdpadyXOknaTests point XpoDefault.DataLayer and XpoDefault.Session at
 * the fresh store because the code under test reads the program's default database. Window tests
 * run in OnSta, reach private controls through Field, and answer modal windows with WinForms
 * timers that poll Application.OpenForms while the click that opened them is still waiting.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;
using D = Allemex.Dodatki;

namespace Allemex.Tests
{
    // The program's own namespace Allemex.Magazyn would take this name before the usings.
    using Magazyn = Allemex.Odpady.Magazyn;

    /// <summary>
    /// The waste part's x* documents (xWZSprzet, xPPO2, the DPO series of xpoBaza): numbered,
    /// totalled and saved through XPO on a fresh in-memory store.
    /// </summary>
    public class OdpadyXTests
    {
        /// <summary>
        /// Returns a UnitOfWork on a fresh layer; tests that need each Save written at once wrap
        /// its DataLayer in a plain Session instead.
        /// </summary>
        static UnitOfWork NowaSesja() => new UnitOfWork(NowaWarstwa());

        [Fact]
        public void EquipmentIssueNumbersCountOnWithinTheMonthAndStartAgainInTheNext()
        {
            // A plain Session, so the counters made while numbering are written at once and a
            // fresh session can count them at the end.
            var sesja = new Session(NowaSesja().DataLayer);
            // A monthly series numbers within each month; the manual series keeps whatever number
            // was typed.
            var seria = new xWZSprzet_SeriaDokumentow(sesja) { Seria = "WZS", Typ = D.TypNumeracji.Miesieczna };
            var reczna = new xWZSprzet_SeriaDokumentow(sesja) { Seria = "R", Typ = D.TypNumeracji.Reczna };
            // Makes an issue in series s dated data, with an optional typed number, runs the
            // series numbering on it and returns the resulting number.
            string Numer(xWZSprzet_SeriaDokumentow s, DateTime data, string wpisany = null)
            {
                var wz = new xWZSprzet(sesja) { Seria = s, DataWystawienia = data, Numer = wpisany };
                xWZSprzet_SeriaDokumentow.GenerujNumer(wz);
                return wz.Numer;
            }
            // 2 May and 30 May become the first and second of May, and 1 June starts again at 1;
            // the month is written with two digits and the year in full.
            Assert.Equal("WZS/1/05/2024", Numer(seria, new DateTime(2024, 5, 2)));
            Assert.Equal("WZS/2/05/2024", Numer(seria, new DateTime(2024, 5, 30)));
            Assert.Equal("WZS/1/06/2024", Numer(seria, new DateTime(2024, 6, 1)));
            Assert.Equal("12/ręczny", Numer(reczna, new DateTime(2024, 6, 1), "12/ręczny"));
            // Two counter rows are expected in the store after three numbered issues across two
            // months and one manual issue.
            Assert.Equal(2, new XPCollection<GeneratorNumeru_Licznik>(new Session(sesja.DataLayer)).Count);
        }

        [Fact]
        public void ProcessingProtocolTotalsItsLinesAndTakesTheProcessTypeFromTheMethod()
        {
            var sesja = NowaSesja();
            // Unieszkodliwianie is expected to set the D process type and leave R empty; Recykling
            // below swaps them.
            var ppo = new xPPO2(sesja) { MetodaPrzetwarzania = D.MetodaPrzetwarzania.Unieszkodliwianie };
            ppo.Wytworzone.Add(new xPPO2_PozycjaDocelowa(sesja) { WartoscNetto = 100m, SuchaMasa = 2.5m });
            ppo.Wytworzone.Add(new xPPO2_PozycjaDocelowa(sesja) { WartoscNetto = 50.5m, SuchaMasa = 1m, BezMagazynu = true });
            ppo.Przetworzone.Add(new xPPO2_PozycjaZrodlowa(sesja) { Masa = 3m, KosztMagazynowy = 10m, BezMagazynu = true });
            ppo.Przetworzone.Add(new xPPO2_PozycjaZrodlowa(sesja) { Masa = 4m, KosztMagazynowy = 7m });
            // Produced value sums both lines, 100 + 50.5 = 150.5, but the produced mass is 2.5
            // alone, leaving out the BezMagazynu line's 1; the processed mass 3 + 4 = 7 counts
            // both source lines, and the store cost expected is 10, not the sum 17.
            ppo.Przelicz();
            Assert.Equal(150.5m, ppo.Wytworzone_WartoscNetto);
            Assert.Equal(2.5m, ppo.MasaWytworzona);
            Assert.Equal(7m, ppo.MasaPrzetwarzana);
            Assert.Equal(10m, ppo.KosztMagazynowy);
            Assert.Equal("D", ppo.TypProcesuD);
            Assert.Equal("", ppo.TypProcesuR);

            // Changing the method and recalculating moves the marker from D to R.
            ppo.MetodaPrzetwarzania = D.MetodaPrzetwarzania.Recykling;
            ppo.Przelicz();
            Assert.Equal("R", ppo.TypProcesuR);
            Assert.Equal("", ppo.TypProcesuD);
        }

        [Fact]
        public void EquipmentTransferGetsItsSeriesNumberAndRefusesOneAlreadyUsed()
        {
            var sesja = new Session(NowaSesja().DataLayer);
            var seria = new xPMMSprzet_SeriaNumeracji(sesja) { Seria = "Odpady", Nazwa = "Odpady" };
            seria.Save();
            // A transfer with no series is refused.
            Assert.True(new xPMMSprzet(sesja) { Numer = "" }.Zapisz().Blad);

            var pierwszy = new xPMMSprzet(sesja) { Seria = seria, Numer = "" };
            pierwszy.Pozycje.Add(new xPMMSprzet_Pozycja(sesja) { Masa = 12.5m, WartoscNetto = 40m });
            pierwszy.Pozycje.Add(new xPMMSprzet_Pozycja(sesja) { Masa = 2m, WartoscNetto = 10m });
            // Saved with an empty number, the transfer takes 1 from the series, written as
            // 1/Odpady, and its header gets mass 12.5 + 2 = 14.5 and value 40 + 10 = 50 from the
            // lines.
            Assert.False(pierwszy.Zapisz().Blad);
            Assert.Equal("1/Odpady", pierwszy.Numer);
            Assert.Equal(14.5m, pierwszy.Masa);
            Assert.Equal(50m, pierwszy.WartoscNetto);

            // A typed number already held in the series is refused, and the message names that
            // number.
            var wynik = new xPMMSprzet(sesja) { Seria = seria, Numer = "1/Odpady" }.Zapisz();
            Assert.True(wynik.Blad);
            Assert.Contains("1/Odpady", wynik.Komunikat);
            // A number of another series is replaced by this series' next one, 2/Odpady.
            var obcy = new xPMMSprzet(sesja) { Seria = seria, Numer = "7/Inna" };
            Assert.False(obcy.Zapisz().Blad);
            Assert.Equal("2/Odpady", obcy.Numer);
            // Only the two accepted transfers reach the store.
            Assert.Equal(2, new XPCollection<xPMMSprzet>(new Session(sesja.DataLayer)).Count);
        }

        [Fact]
        public void ExportCardTotalsSplitReceivedAndHandedOverByTheCardKind()
        {
            var sesja = NowaSesja();
            // With Typ 0 the card counts its mass as received; with Typ 1, as handed over.
            var karta = new xKPOEXP(sesja) { Typ = 0 };
            karta.Odpady.Add(new xKPOEXP_Odpady(sesja) { MasaOdpadow = 1500m });
            karta.Sprzet.Add(new xKPOEXP_Sprzet(sesja) { Masa = 500m });
            // Masa adds the waste mass 1500 and the equipment mass 500 to 2000 kg, which MasaMg
            // gives as 2 Mg.
            Assert.Equal(2000m, karta.Masa);
            Assert.Equal(2m, karta.MasaMg);
            Assert.Equal(2000m, karta.Masa_Przyjeto);
            Assert.Equal(0m, karta.Masa_Przekazano);
            // Switching Typ moves the same 2 Mg from the received to the handed-over total; no
            // recalculation is called, so these totals follow the property as it is read.
            karta.Typ = 1;
            Assert.Equal(2m, karta.MasaMg_Przekazano);
            Assert.Equal(0m, karta.MasaMg_Przyjeto);
            // A card with no record card set reads as Brak.
            Assert.Equal("Brak", karta.KartaEwidencji);
        }

        [Fact]
        public void ServiceCardTakesTheDefaultSeriesOfItsKindAndPadsItsNumber()
        {
            var sesja = new Session(NowaSesja().DataLayer);
            // Two default series of different kinds; the card's Typ picks the one of its kind.
            new xWKPO_Sprzet_SeriaDokumentow(sesja) { Seria = "PU", Typ = 0, KolejnyNumer = 7, Domyslna = true }.Save();
            var puii = new xWKPO_Sprzet_SeriaDokumentow(sesja) { Seria = "PUII", Typ = 1, KolejnyNumer = 12, Domyslna = true };
            puii.Save();
            var karta = new xWKPO_Sprzet(sesja) { Typ = 1, DataWystawienia = new DateTime(2024, 5, 9) };
            xWKPO_Sprzet_SeriaDokumentow.GenerujNumer(karta);
            // Typ 1 takes PUII with next number 12, padded to three digits and followed by month
            // and year: 012/PUII/05/2024; the series counter then moves to 13.
            Assert.Equal("012/PUII/05/2024", karta.Numer);
            Assert.Same(puii, karta.Seria);
            Assert.Equal(13, puii.KolejnyNumer);
            var druga = new xWKPO_Sprzet(sesja) { Typ = 0, DataWystawienia = new DateTime(2024, 5, 9) };
            xWKPO_Sprzet_SeriaDokumentow.GenerujNumer(druga);
            // The kind 0 series gives 007/PU/2024, padded the same way but with no month.
            Assert.Equal("007/PU/2024", druga.Numer);
            // No series of kind 2 exists, so numbering throws.
            Assert.Throws<Exception>(() => xWKPO_Sprzet_SeriaDokumentow.GenerujNumer(new xWKPO_Sprzet(sesja) { Typ = 2 }));
        }

        [Fact]
        public void RegisterNumbersSkipNumbersAlreadyTakenInTheSeries()
        {
            var sesja = NowaSesja();
            // The next number is 5, but 5 and 6 are already used in the series and committed
            // before numbering.
            var seria = new DPOSeria(sesja) { Nazwa = "DPO", KolejnyNumer = 5, TypNumeracji = D.TypNumeracji.DPO };
            seria.Save();
            new DPO(sesja) { Seria = seria, Numer = "5" }.Save();
            new DPO(sesja) { Seria = seria, Numer = "6" }.Save();
            sesja.CommitChanges();
            var nowy = new DPO(sesja);
            DPOSeria.GenerujNumer(nowy);
            // Numbering skips the taken 5 and 6, gives 7, attaches the series and leaves its
            // counter at 8.
            Assert.Equal("7", nowy.Numer);
            Assert.Same(seria, nowy.Seria);
            Assert.Equal(8, seria.KolejnyNumer);
        }

        [Fact]
        public void TransferCardMadeInAUnitOfWorkIsSavedWithIt()
        {
            var sesja = NowaSesja();
            var karta = new xKPO(sesja);
            // The card belongs to the unit of work it was made in, so committing that unit stores
            // it.
            Assert.Same(sesja, karta.Session);
            sesja.CommitChanges();
            Assert.Single(new XPCollection<xKPO>(new Session(sesja.DataLayer)));
        }
        [Fact]
        public void PZWasteWindowRepricesItsLinesIntoTheWarehouseAndSumsThemByVatRate()
        {
            var sesja = NowaSesja();
            var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Plac" };
            magazyn.Save();
            var pz = new xPZOdpady(sesja) { Magazyn = magazyn, DataWystawienia = new DateTime(2024, 5, 6), UUID = "pz-1" };
            pz.Pozycje.Add(new xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom stalowy", IloscTowaru = 1000, CenaNetto = 0.85m, StawkaVAT = 23, NazwaStawkiVAT = "23" });
            pz.Pozycje.Add(new xPZOdpadyPozycja(sesja) { NazwaTowaru = "Miedź", IloscTowaru = 12.5m, CenaNetto = 27.13m, StawkaVAT = 23, NazwaStawkiVAT = "23" });
            pz.Pozycje.Add(new xPZOdpadyPozycja(sesja) { NazwaTowaru = "Makulatura", IloscTowaru = 300, CenaNetto = 0.1m, StawkaVAT = 0, NazwaStawkiVAT = "oo" });
            UiTest.OnSta(() =>
            {
                // The window gets the document and session directly; no data is loaded from the
                // store for it.
                using (var okno = new xPZOdpady_Okno { xModel = pz, Sesja = sesja })
                {
                    okno.Show();
                    // ShowBrowser raises the link's OpenLink event, the handler a click would run,
                    // here repricing the lines and filling the VAT summary.
                    UiTest.Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "LinkPrzeliczCeny").ShowBrowser();
                    var podsumowanie = (System.Collections.Generic.List<D.PozycjaPodsumowaniaVAT>)UiTest.Field<DevExpress.XtraGrid.GridControl>(okno, "ListaPodsumowanie").DataSource;
                    // One summary row per rate, labelled by rate name and percent, with the 23%
                    // rate first.
                    Assert.Equal(new[] { "23 (23%)", "oo (0%)" }, podsumowanie.Select(p => p.Stawka).ToArray());
                    // 23% net: 1000 × 0.85 = 850 plus 12.5 × 27.13 = 339.125, kept as 339.13,
                    // gives 1189.13; its VAT, 23% of 1189.13 = 273.4999, is rounded to 273.50.
                    Assert.Equal(1189.13m, podsumowanie[0].Netto);
                    Assert.Equal(273.50m, podsumowanie[0].VAT);
                }
            });
            Assert.Equal(339.13m, pz.Pozycje[1].WartoscNetto);
            // Adding the 0% line, 300 × 0.1 = 30, gives net 1219.13 and gross 1219.13 + 273.50 =
            // 1492.63.
            Assert.Equal(1219.13m, pz.WartoscNetto);
            Assert.Equal(1492.63m, pz.WartoscBrutto);
            // Every line takes the Id of the document's warehouse.
            Assert.All(pz.Pozycje, p => Assert.Equal(magazyn.Id, p.Magazyn));
        }
        [Fact]
        public void PZOfTwoWasteLinesFromAContractorIsStoredNumberedFromTheDefaultSeriesAndListed()
        {
            UiTest.NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Recykling" }; kontrahent.Save();
                // Opens the PZ window through the main-window handler named here and fills it
                // while it is shown.
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Okno>("GrupaMagazyn_PZOdpady_LinkClicked", okno =>
                {
                    // The contractor is picked by its Oid as the lookup's value.
                    UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                    foreach (var (nazwa, ilosc, cena) in new[] { ("Złom stalowy", 1200m, 0.65m), ("Złom miedzi", 150m, 28m) })
                    {
                        // The line window is filled and accepted while shown.
                        var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                        // Every 100 ms until a visible line window appears; the timer then stops
                        // so the window is filled only once, the fields are set and OK closes it,
                        // which lets the add click below return.
                        zegar.Tick += (s, e) =>
                        {
                            var linia = System.Windows.Forms.Application.OpenForms.OfType<xPZOdpadyPozycja_Okno>().FirstOrDefault(f => f.Visible);
                            if (linia == null) return;
                            zegar.Stop();
                            UiTest.Field<DevExpress.XtraEditors.TextEdit>(linia, "NazwaTowaru").Text = nazwa;
                            UiTest.Field<DevExpress.XtraEditors.CalcEdit>(linia, "IloscTowaru").Value = ilosc;
                            UiTest.Field<DevExpress.XtraEditors.CalcEdit>(linia, "CenaNetto").Value = cena;
                            UiTest.Field<DevExpress.XtraEditors.CalcEdit>(linia, "StawkaVAT").Value = 23;
                            UiTest.Field<DevExpress.XtraEditors.SimpleButton>(linia, "PrzyciskOK").PerformClick();
                        };
                        zegar.Start();
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskDodajPozycje").PerformClick();
                        zegar.Dispose();
                    }
                    // ZapiszDokument must succeed before OK closes the PZ window.
                    Assert.True(okno.ZapiszDokument());
                    okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                });
                // The list opened from the menu shows the new PZ as its first row, numbered 001 in
                // the PZ-O series with today's month and year.
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Lista>("MenuMagazyn_PZOdpady_ItemClick", lista =>
                    Assert.Equal("001/PZ-O/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year, ((xPZOdpady)lista.WidokListy.GetRow(0)).NumerPelny));
                var pz = new XPCollection<xPZOdpady>(new Session(sesja.DataLayer)).Single();
                // Net 1200 × 0.65 = 780 plus 150 × 28 = 4200 gives 4980; with 23% VAT on both
                // lines the gross is 4980 × 1.23 = 6125.40; the quantity is 1200 + 150 = 1350.
                Assert.Equal(("Recykling", 4980m, 6125.40m, 1350m), (pz.Kontrahent.Nazwa, pz.WartoscNetto, pz.WartoscBrutto, pz.IloscTowaru));
                Assert.Equal(new[] { "Złom miedzi", "Złom stalowy" }, pz.Pozycje.Select(p => p.NazwaTowaru).OrderBy(n => n));
                // The default series' counter has moved to 2 after giving out 1.
                Assert.Equal(2, pz.Seria.KolejnyNumer);
            });
        }

        [Fact]
        public void PZWasteWindowTakesTheVehicleFromTheCarrierUnlessTheReceivingPartyTransports()
        {
            // Builds a one-row lookup table for a party with code kod, a name made from it, an
            // empty NIP, a registration number and a vehicle.
            System.Data.DataTable Wiersze(string kod, string numer, string pojazd)
            {
                var tabela = new System.Data.DataTable();
                foreach (var kolumna in new[] { "Kod", "Nazwa", "NIP", "NumerRejestracyjnyPojazdu", "Pojazd" }) tabela.Columns.Add(kolumna);
                tabela.Rows.Add(kod, "Firma " + kod, "", numer, pojazd);
                return tabela;
            }
            var sesja = NowaSesja();
            UiTest.OnSta(() =>
            {
                using (var okno = new xPZOdpady_Okno { xModel = new xPZOdpady(sesja), Sesja = sesja })
                {
                    okno.Show();
                    var transportujacy = UiTest.Field<DevExpress.XtraEditors.SearchLookUpEdit>(okno, "TransportujacySzukaj");
                    transportujacy.Properties.DataSource = Wiersze("T", "WX 111", "Scania");
                    transportujacy.Properties.ValueMember = "Kod";
                    transportujacy.EditValue = "T";
                    var kontrahent = UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent");
                    kontrahent.Properties.DataSource = Wiersze("K", "PO 222", "MAN");
                    kontrahent.Properties.ValueMember = "Kod";
                    kontrahent.EditValue = "K";
                    var numer = UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NumerRejestracyjnyPojazdu");
                    var odbierajacy = UiTest.Field<DevExpress.XtraEditors.CheckEdit>(okno, "TransportujeOdbierajacy");

                    // With TransportujeOdbierajacy off, picking the contractor leaves the number
                    // empty and picking the carrier fills WX 111.
                    UiTest.Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "LinkWybierzKontrahenta").ShowBrowser();
                    Assert.Equal("", numer.Text);
                    UiTest.Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "LinkWybierzTransportujacego").ShowBrowser();
                    Assert.Equal("WX 111", numer.Text);

                    // With it on, the number PO 222 and the vehicle come from the contractor's row
                    // even though the carrier is picked last.
                    odbierajacy.Checked = true;
                    UiTest.Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "LinkWybierzKontrahenta").ShowBrowser();
                    UiTest.Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "LinkWybierzTransportujacego").ShowBrowser();
                    Assert.Equal("PO 222", numer.Text);
                    Assert.Equal("MAN", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "Pojazd").Text);
                }
            });
        }

        [Fact]
        public void DismantlingProtocolTakesItsStoreCostFromTheSourceWarehousesEquipment()
        {
            var sesja = NowaSesja();
            var magazyn = new Magazyn(sesja) { NazwaMagazynu = "M1" };
            magazyn.Save();
            sesja.CommitChanges();
            // Two receipts of 40 and 60 kg at 0.5 on 2 May, before the protocol date, and one of 9
            // kg at 9 on 4 May, after it.
            foreach (decimal masa in new[] { 40m, 60m })
                new D.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Pralka", KodOdpadu = "160214", CenaNetto = 0.5m, Masa = masa, DataPrzyjecia = new DateTime(2024, 5, 2) }.Save();
            new D.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = magazyn.Id, Opis = "Pralka", KodOdpadu = "160214", CenaNetto = 9m, Masa = 9m, DataPrzyjecia = new DateTime(2024, 5, 4) }.Save();
            sesja.CommitChanges();
            // The protocol is dated 3 May, between the receipts, and has one line of 100 kg with
            // 30 kg of equipment.
            var pds = new xPDS(sesja) { MagazynZrodlowy = magazyn, NazwaSprzetu = "Pralka", KodOdpadu = "160214", DataWystawienia = new DateTime(2024, 5, 3), ZrodloPochodzenia = 4 };
            pds.Odpady.Add(new xPDS_Odpad(sesja) { IloscTowaruKg = 100m, MasaSprzetu = 30m });
            pds.PrzeliczKosztMagazynowy();
            Assert.Equal(0.25m, pds.KosztMagazynowy);
            Assert.Equal(25m, pds.WartoscNetto);
            Assert.Equal(30m, pds.MasaSprzetu);

            // Without a source warehouse, recalculation sets the cost and value back to 0.
            pds.MagazynZrodlowy = null;
            pds.PrzeliczKosztMagazynowy();
            Assert.Equal(0m, pds.KosztMagazynowy);
            Assert.Equal(0m, pds.WartoscNetto);
        }

        [Fact]
        public void WasteIssueFillsMissingDeliveryPricesAndTotalsItsLinesAndIssues()
        {
            var sesja = NowaSesja();
            // The RW is saved and committed first so its Id exists for the operations that point
            // at it.
            var rw = new xRWOdpady(sesja) { Numer = "1/2024" };
            rw.Pozycje.Add(new xRWOdpady_Pozycja(sesja) { WartoscNetto = 100m });
            rw.Pozycje.Add(new xRWOdpady_Pozycja(sesja) { WartoscNetto = 50m });
            rw.Save();
            sesja.CommitChanges();
            // Makes an RW operation for source document dokument with type 10, gross price 7,
            // store cost koszt, a receipt with the given source price and an issue with the given
            // Pole.
            D.MagazynOdpady_OperacjaRW Operacja(int dokument, decimal cenaZrodlowa, string pole, decimal koszt)
            {
                var o = new D.MagazynOdpady_OperacjaRW(sesja) { DokumentZrodloIdTyp = 10, DokumentZrodlo = dokument, CenaBrutto = 7m, KosztMagazynowy = koszt,
                    MagazynOdpady_Przychod = new D.MagazynOdpady_Przyjecie(sesja) { CenaZrodlowa = cenaZrodlowa }, MagazynOdpady_Wydanie = new D.MagazynOdpady_Wydanie(sesja) { Pole = pole } };
                o.Save();
                return o;
            }
            var zeZrodla = Operacja(rw.Id, 4m, "", 10m);
            var brutto = Operacja(rw.Id, 0m, "", 5m);
            var oznaczona = Operacja(rw.Id, 4m, "X", 1m);
            var inna = Operacja(rw.Id + 1, 4m, "", 100m);
            sesja.CommitChanges();

            // Zapisz fills the delivery prices of this RW's operations: a source price of 4 is
            // taken as is, a zero source price falls back to the gross 7, the operation marked X
            // stays 0, and the one of another document is left at 0.
            Assert.True(rw.Zapisz());
            sesja.CommitChanges();
            Assert.Equal(4m, zeZrodla.CenaDostawy);
            Assert.Equal(7m, brutto.CenaDostawy);
            Assert.Equal(0m, oznaczona.CenaDostawy);
            Assert.Equal(0m, inna.CenaDostawy);

            // Net 100 + 50 = 150 comes from the lines; store cost 10 + 5 + 1 = 16 comes from this
            // RW's operations, without the other document's 100.
            rw.Przelicz();
            Assert.Equal(150m, rw.WartoscNetto);
            Assert.Equal(16m, rw.KosztMagazynowy);
        }
    }

    /// <summary>The equipment intake protocol's KPO check, which reads its rules from the program's default database.</summary>
    public class OdpadyXProtokolTests : KeepsXpoDefaults
    {
        [Fact]
        public void IntakeProtocolCountsTheKpoRulesOfEachCodesZoneAndZeroesCodesWithoutAZoneRule()
        {
            // The KPO rules are read from XpoDefault, so both the default layer and the default
            // session are pointed at a fresh store.
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            // Rules exist for 160214 only: one OD row and three PRO rows, two of them with
            // Filtr_ZPZ set.
            foreach (var (strefa, zpz) in new[] { ("160214-Gmina-nie-Promnik-OD", false), ("160214-Gmina-nie-Promnik-PRO", true), ("160214-Gmina-nie-Promnik-PRO", true), ("160214-Gmina-nie-Promnik-PRO", false) })
                new Allemex.PPOZEE.ViewModel.ZastosowanyParametr(XpoDefault.Session) { Strefa = strefa, Filtr_ZPZ = zpz, Wyjasnienie = "KPO: " + strefa }.Save();

            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            var protokol = new xProtokolPrzyjeciaSprzetu(sesja) { Przekazujacy = new Allemex.Kontrahenci.xKontrahent(sesja) };
            foreach (string kod in new[] { "160214", "170405" })
            {
                // KPO starts at 9, so a code with no rule is seen to be reset to 0.
                protokol.KodyOdpadow.Add(new xProtokolPrzyjeciaSprzetu_PozycjaKodow(sesja) { KodOdpadu = kod, KPO = 9 });
                protokol.Odpady.Add(new xProtokolPrzyjeciaSprzetu_PozycjaOdpadow(sesja) { KodOdpadu = kod });
            }
            protokol.SzukajKPO();
            // 160214 gets 2, the number of its PRO rows with Filtr_ZPZ set; 170405 has no rule and
            // is zeroed.
            Assert.Equal(2, protokol.ZnajdzKod("160214").KPO);
            Assert.Equal(0, protokol.ZnajdzKod("170405").KPO);
        }

        [Fact]
        public void IntakeProtocolChecksEachCodeWithAZoneKeyOfItsOwn()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            // Every row has Filtr_ZPZ set; each code has one OD row, 160214 one PRO row and 170405
            // two.
            foreach (string strefa in new[] { "160214-Gmina-nie-Promnik-OD", "160214-Gmina-nie-Promnik-PRO", "170405-Gmina-nie-Promnik-OD", "170405-Gmina-nie-Promnik-PRO", "170405-Gmina-nie-Promnik-PRO" })
                new Allemex.PPOZEE.ViewModel.ZastosowanyParametr(XpoDefault.Session) { Strefa = strefa, Filtr_ZPZ = true, Wyjasnienie = "KPO: " + strefa }.Save();

            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            var protokol = new xProtokolPrzyjeciaSprzetu(sesja) { Przekazujacy = new Allemex.Kontrahenci.xKontrahent(sesja) };
            foreach (string kod in new[] { "160214", "170405" })
            {
                protokol.KodyOdpadow.Add(new xProtokolPrzyjeciaSprzetu_PozycjaKodow(sesja) { KodOdpadu = kod });
                protokol.Odpady.Add(new xProtokolPrzyjeciaSprzetu_PozycjaOdpadow(sesja) { KodOdpadu = kod });
            }
            protokol.SzukajKPO();
            // Each code gets the count of its own PRO rows, 1 and 2, so the OD rows are not
            // counted and no code borrows another's rules.
            Assert.Equal(1, protokol.ZnajdzKod("160214").KPO);
            Assert.Equal(2, protokol.ZnajdzKod("170405").KPO);
        }
    }

    /// <summary>The waste windows of the x* files, opened on the program's default database.</summary>
    public class OdpadyXOknaTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Points XpoDefault.DataLayer at a fresh store and returns a new Session on it that is
        /// also installed as XpoDefault.Session, for windows that read the defaults.
        /// </summary>
        static Session NowaDomyslnaSesja()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        [Fact]
        public void WasteTransferListShowsTheStoredDocumentsAndTheirTotalsComeFromTheLines()
        {
            var sesja = NowaDomyslnaSesja();
            var pmm = new xPMMOdpady(sesja) { Numer = "PMM/SER/5/2026" };
            pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { IloscTowaru = 1.5m, WartoscNetto = 300m });
            pmm.Pozycje.Add(new xPMMOdpady_Pozycja(sesja) { IloscTowaru = 2m, WartoscNetto = 120m });
            // Quantity and value are recalculated by separate calls: 1.5 + 2 = 3.5 and 300 + 120 =
            // 420.
            pmm.Przelicz_Ilosc();
            pmm.Przelicz_Wartosc();
            pmm.Save();
            Assert.Equal(3.5m, pmm.IloscTowaru);
            Assert.Equal(420m, pmm.WartoscNetto);
            new xPMMOdpady(sesja) { Numer = "PMM/SER/6/2026" }.Save();
            UiTest.OnSta(() =>
            {
                using (var okno = new xPMMOdpady_Lista())
                {
                    okno.Show();
                    // The list's private Dane collection holds both stored documents, including
                    // the one with no lines.
                    var dane = UiTest.Field<XPCollection>(okno, "Dane");
                    Assert.Equal(new[] { "PMM/SER/5/2026", "PMM/SER/6/2026" }, dane.Cast<xPMMOdpady>().Select(d => d.Numer).OrderBy(n => n));
                }
            });
        }

        [Fact]
        public void DwDocumentSumsItsTopLevelLinesAndRemovesAnAddOnWithItsParent()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            var dw = new xDWOdpady(sesja);
            var glowna = new xDWOdpady_Pozycja(sesja) { IloscTowaru = 100m, WartoscNetto = 50m, KodOdpadu = "17 04 05" };
            // The add-on points at the main line through IdNadrzednej set to that line's
            // IdUnikalny.
            var dodatek = new xDWOdpady_Pozycja(sesja) { IloscTowaru = 10m, WartoscNetto = 5m, IdNadrzednej = glowna.IdUnikalny };
            var druga = new xDWOdpady_Pozycja(sesja) { IloscTowaru = 20m, WartoscNetto = 8m, KodOdpadu = "17 04 01" };
            dw.Pozycje.AddRange(new[] { glowna, dodatek, druga });
            dw.Przelicz();
            // Only top-level lines count: quantity 100 + 20 = 120 and value 50 + 8 = 58, without
            // the add-on's 10 and 5; the operation list joins their codes in line order with
            // commas.
            Assert.Equal(120m, dw.IloscTowaru);
            Assert.Equal(58m, dw.WartoscNetto);
            Assert.Equal("17 04 05,17 04 01", dw.Operacja_Lista);

            // Removing the main line also removes its add-on, leaving druga, and the quantity is
            // recalculated to 20.
            dw.UsunPozycje(glowna);
            Assert.Equal(new[] { druga }, dw.Pozycje.ToArray());
            Assert.Equal(20m, dw.IloscTowaru);
        }

        [Fact]
        public void DwDocumentNeedsAReceiverAndNumbersItsCardsWhenTheStationIsSignedInToTheRegister()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja);
            var dw = new xDWOdpady(sesja) { Oddzial = oddzial, DataWystawienia = new DateTime(2026, 3, 5), Seria = new DWOdpady_SeriaDokumentow(sesja) { Seria = "SER/" } };
            dw.Pozycje.Add(new xDWOdpady_Pozycja(sesja) { IloscTowaru = 100m });
            // Without a receiver on the branch, Zapisz fails and sets Blad.
            Assert.False(dw.Zapisz());
            Assert.Equal("BRAK ODBIORCY", dw.Blad);

            // A branch contractor with a BDO_UUID is enough to save; card numbers stay empty while
            // no station connection is stored.
            oddzial.Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { BDO_UUID = "uid-odbiorcy" };
            Assert.True(dw.Zapisz());
            Assert.Null(dw.Pozycje[0].ZaladunkNumer);

            // A connection row with an API key, committed through a separate unit of work on the
            // default layer, turns card numbering on at the next save.
            var stacja = new UnitOfWork(XpoDefault.DataLayer);
            new stacja_polaczenie(stacja) { BDO_ApiKey = "klucz" }.Save();
            stacja.CommitChanges();
            Assert.True(dw.Zapisz());
            // Load and transfer numbers: prefixes ZAL and PRZ, series SER, ordinal 1, and month 03
            // and year 2026 from the 5 March 2026 issue date; the load id takes the receiver's
            // UUID.
            Assert.Equal("ZAL/SER/1/03/2026", dw.Pozycje[0].ZaladunkNumer);
            Assert.Equal("PRZ/SER/1/03/2026", dw.Pozycje[0].PrzekazanieNumer);
            Assert.Equal("uid-odbiorcy", dw.Pozycje[0].ZaladunekLadunekId);
        }

        [Fact]
        public void DwDocumentSendRecordsTheRegistersRefusalOnItsLines()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            // An API key is stored so sending is attempted; the line already has a load number.
            new stacja_polaczenie(sesja) { BDO_ApiKey = "klucz" }.Save();
            var dw = new xDWOdpady(sesja) { Oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) } };
            dw.Pozycje.Add(new xDWOdpady_Pozycja(sesja) { IloscTowaru = 100m, ZaladunkNumer = "ZAL/1" });
            sesja.CommitChanges();

            // The result is expected to be BLAD, with its message copied onto the line's form
            // error field.
            var wynik = dw.BDO_Wyslij();
            Assert.Equal(D.ViewModel.Blad_Status.BLAD, wynik.status);
            Assert.Equal(wynik.message, dw.Pozycje[0].BDO_BLAD_Formularz);
        }

        [Fact]
        public void PurchaseWindowOpensOnANewDocumentWithCashAsItsPaymentForm()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            UiTest.OnSta(() =>
            {
                using (var okno = new xFPOM_Okno { Sesja = sesja, xModel = new xFPOM(sesja), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy })
                {
                    okno.Show();
                    var formy = UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbFormaPlatnosci");
                    // Six payment forms, with GOTÓWKA chosen for a new document.
                    Assert.Equal(6, formy.Properties.Items.Count);
                    Assert.Equal("GOTÓWKA", formy.SelectedItem.ToString());
                }
            });
        }

        [Fact]
        public void PurchaseWithALineOfPickedGoodsIsStoredNumberedFromItsSeriesWithItsValue()
        {
            var sesja = NowaDomyslnaSesja();
            var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Złomex" }; kontrahent.Save();
            // One goods item at 32.5 net, a default series FP whose next number is 4, and one
            // branch.
            new Towar(sesja) { NazwaTowaru = "Złom miedzi", KodOdpadu = "17 04 01", CenaNetto = 32.5m }.Save();
            var seria = new xFPOM_SeriaDokumentow(sesja) { Nazwa = "Zakupy", Seria = "FP", Domyslna = true, KolejnyNumer = 4 }; seria.Save();
            new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Opis = "Centrala", BDO_UUID = "ODDZ-1" }.Save();
            // Program.OknoGlowne is cleared while the window is driven and restored in finally, so
            // later tests see the value they had.
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                UiTest.OnSta(() =>
                {
                    // GetUninitializedObject makes the main window without running its
                    // constructor; only its purchase link handler is used.
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    // The link opens the window as a dialog: it is filled and saved while shown.
                    var zegar = new System.Windows.Forms.Timer { Interval = 100 };
                    // Polls for the visible purchase window, then stops, picks the contractor and
                    // the first branch, adds the goods, sets 250 on the focused line, confirms the
                    // line and clicks OK.
                    zegar.Tick += (s, e) =>
                    {
                        var okno = System.Windows.Forms.Application.OpenForms.OfType<xFPOM_Okno>().FirstOrDefault(f => f.Visible);
                        if (okno == null) return;
                        zegar.Stop();
                        UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                        UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbOddzial").SelectedIndex = 0;
                        KontenerOknoTests.Obsluz(okno, "Link_DodajTowar_OpenLink");
                        ((xFPOMPozycja)UiTest.Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy").GetFocusedRow()).MasaOdpadow = 250m;
                        KontenerOknoTests.Obsluz(okno, "Link_ZatwierdzPozycje_OpenLink");
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    };
                    zegar.Start();
                    // The handler returns only after the dialog closes, so all filling happens in
                    // the timer.
                    KontenerOknoTests.Obsluz(glowne, "Przycisk_FPOM_LinkClicked");
                    zegar.Dispose();
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            var odczyt = new Session(sesja.DataLayer);
            var fpom = new XPCollection<xFPOM>(odczyt).Single();
            // Number 5 follows the next number 4, with the series FP and the year; value 250 ×
            // 32.5 = 8125.
            Assert.Equal(("5/FP/" + DateTime.Today.Year, "Złomex", 8125m), (fpom.Numer, fpom.Kontrahent.Nazwa, fpom.WartoscOdpadow));
            Assert.Equal(("Złom miedzi", "17 04 01", 250m, 8125m), (fpom.Pozycje.Single().NazwaTowaru, fpom.Pozycje.Single().KodOdpadu, fpom.Pozycje.Single().MasaOdpadow, fpom.Pozycje.Single().WartoscNetto));
            // Read back from the store, the series counter is 5.
            Assert.Equal(5, odczyt.GetObjectByKey<xFPOM_SeriaDokumentow>(seria.Id).KolejnyNumer);
            // The branch chosen by index 0 is the one saved, and its BDO_UUID is copied into
            // UUID_Oddzialu.
            Assert.Equal(("Centrala", "ODDZ-1"), (fpom.Oddzial?.Opis, fpom.UUID_Oddzialu));
        }

        [Fact]
        public void PurchaseDeclarationIsSignedAndThenRefusedByTheUnreachableTaxGateway()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            // A 23% VAT rate and a warehouse with symbol 150 MAG exist for the declaration to pick
            // up.
            new D.StawkaVAT(sesja) { Nazwa = "23%", Wartosc = 23 }.Save();
            new W3Magazyn(sesja) { Symbol = "150 MAG" }.Save();
            sesja.CommitChanges();
            var fpom = new xFPOM(sesja) { Bufor = true };
            UiTest.OnSta(() =>
            {
                using (var okno = new xFPOM_Okno { Sesja = sesja, xModel = fpom })
                {
                    okno.Show();
                    // The handler is private, so it is invoked by reflection, which wraps its
                    // exception in TargetInvocationException; the inner HttpRequestException shows
                    // the gateway call itself failed.
                    var blad = Assert.Throws<System.Reflection.TargetInvocationException>(() => typeof(xFPOM_Okno).GetMethod("MenuPCC_Zlozenie_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, null }));
                    Assert.IsType<System.Net.Http.HttpRequestException>(blad.InnerException);
                }
            });
            // Before that call the document left the buffer and got status NEW, the 23% rate, the
            // warehouse and a signature of 32 uppercase hex pairs joined by dashes.
            Assert.False(fpom.Bufor);
            Assert.Equal("NEW", fpom.PccSstatusDokumentuZl);
            Assert.Equal(23m, fpom.BTStawka.Wartosc);
            Assert.Equal("150 MAG", ((W3Magazyn)fpom.Magazyn).Symbol);
            Assert.Matches("^([0-9A-F]{2}-){31}[0-9A-F]{2}$", fpom.aFirmaSygnatura);
        }

        [Fact]
        public void DwLinesListShowsTheLinesOfThePeriodAndMakesOneTransferCardOfThoseOnNone()
        {
            var sesja = new UnitOfWork(NowaDomyslnaSesja().DataLayer);
            // Makes a DW on date data, deleted or not, with one 250 kg line per code, saved in the
            // unit of work.
            xDWOdpady Dokument(DateTime data, bool usuniety, params string[] kody)
            {
                var dw = new xDWOdpady(sesja) { DataWystawienia = data, CzyUsunieta = usuniety };
                foreach (string kod in kody)
                    dw.Pozycje.Add(new xDWOdpady_Pozycja(sesja) { KodOdpadu = kod, IloscTowaru = 250m, Jednostka = "kg" });
                dw.Save();
                return dw;
            }
            var marcowy = Dokument(new DateTime(2026, 3, 5), false, "17 04 05", "17 04 01");
            Dokument(new DateTime(2026, 3, 6), true, "15 01 01");
            Dokument(new DateTime(2026, 5, 1), false, "16 01 17");
            // Only the 5 March document is both undeleted and in March; the 6 March one is deleted
            // and the 1 May one falls outside the range.
            sesja.CommitChanges();
            UiTest.OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Raporty.DWOdpady_Pozycja_Lista())
                {
                    okno.Show();
                    UiTest.Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    UiTest.Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    // Refresh is private and is invoked by reflection once the dates are set.
                    typeof(Allemex.Odpady.Raporty.DWOdpady_Pozycja_Lista).GetMethod("Przycisk_Odswiez_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                    var pozycje = (XPCollection)UiTest.Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource;
                    Assert.Equal(new[] { "17 04 01", "17 04 05" }, pozycje.Cast<xDWOdpady_Pozycja>().Select(p => p.KodOdpadu).OrderBy(k => k));
                }
            });

            // A transfer card made from the March lines has one waste entry of 250 per line, and
            // each line then points at that card.
            var karta = new Allemex.Odpady.Formatki.Odpady_GenerowanieKartyPrzekazaniaOdpadu(marcowy.Pozycje.ToList()).Generuj();
            Assert.Equal(new[] { 250m, 250m }, karta.Odpady.Select(o => o.MasaOdpadow));
            Assert.All(marcowy.Pozycje, p => Assert.Same(karta, p.KPO));
            // The same lines, all on a card now, give no second card.
            Assert.Null(new Allemex.Odpady.Formatki.Odpady_GenerowanieKartyPrzekazaniaOdpadu(marcowy.Pozycje.ToList()).Generuj());
        }

        [Fact]
        public void WasteTransferLineWindowShowsTheStockOfTheChosenGoodsAndAcceptsAMoveWithinIt()
        {
            var sesja = NowaDomyslnaSesja();
            // The source goods exist in the default warehouse and in warehouse 2, with receipts of
            // 500 and 900; the target goods have no receipt.
            var zrodlowy = new MagazynOdpady_Towary(sesja) { IdTowaru = 7, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05" };
            zrodlowy.Save();
            new MagazynOdpady_Towary(sesja) { IdTowaru = 7, IdMagazynu = 2, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05" }.Save();
            new D.MagazynOdpady_Przyjecie(sesja) { NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Masa = 500m }.Save();
            new D.MagazynOdpady_Przyjecie(sesja) { IdMagazynu = 2, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Masa = 900m }.Save();
            var docelowy = new MagazynOdpady_Towary(sesja) { IdTowaru = 8, NazwaTowaru = "Złom mieszany", KodOdpadu = "17 04 07" };
            docelowy.Save();
            var pozycja = new xPMMOdpady_Pozycja(sesja) { IloscTowaru = 200m, Jednostka = "kg", OpakowanieXpo = zrodlowy, OpakowanieXpo2 = docelowy };
            UiTest.OnSta(() =>
            {
                using (var okno = new xPMMOdpady_Pozycja_Okno { xModel = pozycja })
                {
                    okno.Show();
                    // Stock shows 500, the receipt without a warehouse Id, not the 900 of
                    // warehouse 2.
                    Assert.Equal(500m, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "StanTowaru").Value);
                    Assert.Equal(200m, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "Masa").Value);
                    var towar = UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "NazwaTowaru_Szukaj");
                    // Picking the target goods shows stock 0 and fills the code 17 04 07 from
                    // them.
                    towar.EditValue = docelowy.Oid;
                    Assert.Equal(0m, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "StanTowaru").Value);
                    Assert.Equal("17 04 07", UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbKodOdpadu").Text);
                    // Back on the source goods, the 200 kg move fits within the 500 in stock and
                    // OK is accepted.
                    towar.EditValue = zrodlowy.Oid;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
            });
        }

        [Fact]
        public void WasteCodeWindowOpensOnlyWhileTheWasteRecordsModuleIsOn()
        {
            UiTest.OnSta(() =>
            {
                // With the flag off the window is made and disposed; with BRAK_EWIDENCJI set, its
                // constructor throws.
                new xKodOdpadu_Okno().Dispose();
                Allemex.Dodatki.Moduly.BRAK_EWIDENCJI = true;
                // The flag is static, so it is reset in finally to keep it from reaching other
                // tests.
                try { Assert.Throws<InvalidOperationException>(() => new xKodOdpadu_Okno()); }
                finally { Allemex.Dodatki.Moduly.BRAK_EWIDENCJI = false; }
            });
        }

        [Fact]
        public void EquipmentLineWindowShowsTheStoredLineWithItsPricesAndClassifiesTheCode()
        {
            var sesja = NowaDomyslnaSesja();
            // The code's group and subgroup names are what the window is expected to show for the
            // line.
            new xKodOdpadu(sesja) { Kod = "20 01 23*", Grupa = "20", NazwaGrupy = "Odpady komunalne", PodGrupa = "20 01", NazwaPodGrupy = "Selektywnie zbierane" }.Save();
            var towar = new MagazynOdpady_Towary(sesja) { NazwaTowaru = "Lodówka", KodOdpadu = "20 01 23*", CenaNetto = 100m };
            towar.Save();
            // The line is not saved; the window gets it directly, with the document's date and
            // code.
            var linia = new xKPO_Sprzet(sesja) { NazwaSprzetu = "Lodówka Polar", RodzajOdpadu = "Urządzenia zawierające freony", Towar = towar, IloscSztuk = 3, Masa = 0.021m, Jednostka = "Mg" };
            UiTest.OnSta(() =>
            {
                using (var okno = new xKPO_Sprzet_Okno { xModel = linia, Dokument_DataWystawienia = new DateTime(2024, 5, 2), Dokument_KodOdpadu = "20 01 23*" })
                {
                    okno.Show();
                    Assert.Equal("Lodówka Polar", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaSprzetu").Text);
                    Assert.Equal("20 01 23*", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu_Info").Text);
                    Assert.Equal((3m, 0.021m), (UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "IloscSztuk").Value, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "Masa").Value));
                    // Net value 0.021 × 100 = 2.10, the mass times the goods' net price.
                    Assert.Equal(2.10m, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "WartoscNetto").Value);
                    Assert.Equal("Odpady komunalne", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaGrupy").Text);
                    Assert.Equal("Selektywnie zbierane", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaRodzaju").Text);
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
            });
        }

        [Fact]
        public void EquipmentLineCardLinksOpenTheFoundKeoAndKezseieCardsInTheirWindows()
        {
            var sesja = NowaDomyslnaSesja();
            new xKEO(sesja) { Numer = "KEO/3", KodOdpadu = "16 02 14" }.Save();
            new KEZSEiE(sesja) { Numer = "KEZ/3" }.Save();
            string kodKeo = null;
            UiTest.OnSta(() =>
            {
                using (var okno = new xKPO_Sprzet_Okno { Dokument_DataWystawienia = new DateTime(2024, 5, 2) })
                using (var zegar = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    okno.Show();
                    // Each tick looks for a visible modal form: a KEO card has its code read and
                    // is closed, and a KEZSEiE card gets a comment and is saved.
                    zegar.Tick += (s, e) =>
                    {
                        var karta = System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.Modal);
                        if (karta is Allemex.Odpady.GUI.KEO_Karta keo) { kodKeo = UiTest.Field<DevExpress.XtraEditors.TextEdit>(keo, "PoleKodOdpadu").Text; keo.Close(); }
                        if (karta is Allemex.Odpady.GUI.KEZSEiE_Karta kez)
                        {
                            UiTest.Field<DevExpress.XtraEditors.MemoEdit>(kez, "PoleKomentarz").EditValue = "sprawdzona";
                            UiTest.Field<DevExpress.XtraEditors.SimpleButton>(kez, "PrzyciskZapisz").PerformClick();
                        }
                    };
                    zegar.Start();
                    // The number typed in KartaEwidencji is the one each menu item looks up.
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KartaEwidencji").Text = "KEO/3";
                    UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "Menu_KartaEwidencji_KEO").PerformClick();
                    UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KartaEwidencji").Text = "KEZ/3";
                    UiTest.Field<DevExpress.XtraBars.BarButtonItem>(okno, "Menu_KartaEwidencji_KEZSEiE").PerformClick();
                }
                Assert.Null(EwidencjaOdpadow.NowaOproznieniaOkno(1, "KEO/3"));
            });
            // The KEO card showed the stored code, and the KEZSEiE comment reached the store.
            Assert.Equal("16 02 14", kodKeo);
            Assert.Equal("sprawdzona", new Session(sesja.DataLayer).FindObject<KEZSEiE>(new DevExpress.Data.Filtering.BinaryOperator("Numer", "KEZ/3")).Komentarz);
        }

        [Fact]
        public void ProcessingLineWindowSavesTheLineWithItsValueAndLocksTheLinesOfArchivedDocuments()
        {
            var sesja = NowaDomyslnaSesja();
            // A line of an unarchived document with values set, and a line of an archived document
            // with none.
            var linia = new xPPO_Pozycja(sesja) { NazwaTowaru = "Złom stalowy", IloscTowaru = 2.5m, CenaNetto = 350m, Jednostka = "Mg", Proces = "R4" };
            var archiwalna = new xPPO_Pozycja(sesja) { Dokument = new xPPO(sesja) { Archiwalny = true }, Jednostka = "Mg", Proces = "R4" };
            UiTest.OnSta(() =>
            {
                using (var okno = new xPPO_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "IloscTowaru").Value = 3m;
                    UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "CenaNetto").Value = 400m;
                    // The value follows the edits at once: 3 × 400 = 1200.
                    Assert.Equal(1200m, UiTest.Field<DevExpress.XtraEditors.CalcEdit>(okno, "WartoscNetto").Value);
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                }
                using (var okno = new xPPO_Pozycja_Okno { xModel = archiwalna })
                {
                    okno.Show();
                    // A line of an archived document cannot be confirmed.
                    Assert.False(UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").Enabled);
                }
            });
            var zapisana = new Session(sesja.DataLayer).GetObjectByKey<xPPO_Pozycja>(linia.Id);
            // The stored gross equals the net 1200.
            Assert.Equal(new[] { 3m, 400m, 1200m, 1200m }, new[] { zapisana.IloscTowaru, zapisana.CenaNetto, zapisana.WartoscNetto, zapisana.WartoscBrutto });
        }

        [Fact]
        public void WasteIssueLineWindowTakesThePickedGoodsAndStoresTheLineWithItsCodeAndKind()
        {
            var sesja = NowaDomyslnaSesja();
            // Goods with code, kind, VAT 23, price 1.2 and unit kg.
            var towar = new xTOWMaster(sesja) { Kod = "ZL1", NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", RodzajOdpadu = "Żelazo i stal", Vat = 23, Cena = 1.2m, Jednostka = "kg" };
            towar.Save();
            var wz = new xWZOdpady(sesja);
            var linia = new xWZOdpadyPozycja(sesja) { Dokument = wz, Towar = towar, Status = DaneStatus.Add };
            UiTest.OnSta(() =>
            {
                using (var okno = new xWZOdpadyPozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    var kody = UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbKodOdpadu");
                    // The code list holds one entry joining code and kind with a comma.
                    Assert.Equal(new object[] { "17 04 05,Żelazo i stal" }, kody.Properties.Items.Cast<object>());
                    UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").EditValue = towar;
                    Assert.Equal("Złom stalowy", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaTowaru").Text);
                    // Picking the goods fills the name and copies the goods' price 1.2 into the
                    // line's source price.
                    Assert.Equal(1.2m, linia.CenaZrodlowa);
                    kody.SelectedIndex = 0;
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                }
            });
            var zapisana = new Session(sesja.DataLayer).GetObjectByKey<xWZOdpadyPozycja>(linia.Id);
            // The stored line has the name, the code and kind taken apart from the chosen entry,
            // and the VAT name 23% from Vat 23.
            Assert.Equal(new[] { "Złom stalowy", "17 04 05", "Żelazo i stal", "23%" }, new[] { zapisana.NazwaTowaru, zapisana.KodOdpadu, zapisana.RodzajOdpadu, zapisana.NazwaStawkiVAT });
            Assert.Equal(towar.oid, zapisana.Towar.oid);
        }

        [Fact]
        public void NewEquipmentLineNumbersItsRecordCardFromTheStationTemplate()
        {
            NowaDomyslnaSesja();
            var ustawienia = Allemex.Program.ustawienia;
            // {S} comes out as KEO, {N} as the automatic number 7, and {MM} and {RRRR} as 05 and
            // 2024 from the 2 May 2024 document date.
            ustawienia.KEO_Matryca = "{S}-{N}/{MM}/{RRRR}";
            ustawienia.KEO_NumerAutomatyczny = "7";
            try
            {
                UiTest.OnSta(() =>
                {
                    using (var okno = new xKPO_Sprzet_Okno { Dokument_DataWystawienia = new DateTime(2024, 5, 2) })
                    {
                        okno.Show();
                        Assert.Equal("KEO-7/05/2024", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "KartaEwidencji").Text);
                        Assert.Equal(new DateTime(2024, 5, 2), UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "Data").DateTime);
                    }
                });
            }
            finally
            {
                // The settings are shared program state and are cleared even when the window
                // assertions fail.
                ustawienia.KEO_Matryca = ustawienia.KEO_NumerAutomatyczny = null;
            }
        }

        [Fact]
        public void WasteIssueLineWithoutASourcePriceIsNotStored()
        {
            var sesja = NowaDomyslnaSesja();
            // These goods have no Cena, so the line gets no source price.
            var towar = new xTOWMaster(sesja) { Kod = "ZL2", NazwaTowaru = "Złom mieszany", KodOdpadu = "17 04 07", RodzajOdpadu = "Mieszaniny metali" };
            towar.Save();
            var linia = new xWZOdpadyPozycja(sesja) { Dokument = new xWZOdpady(sesja), Towar = towar, Status = DaneStatus.Add };
            UiTest.OnSta(() =>
            {
                using (var okno = new xWZOdpadyPozycja_Okno { xModel = linia })
                using (var zegar = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    okno.Show();
                    UiTest.Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").EditValue = towar;
                    UiTest.Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbKodOdpadu").SelectedIndex = 0;
                    // Closes any other modal form, such as a message the save shows, so
                    // PerformClick can return.
                    zegar.Tick += (o, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != okno && f.Modal)?.Close();
                    zegar.Start();
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskZapisz").PerformClick();
                    // The window stays open with no result, and no line reaches the store.
                    Assert.Equal(System.Windows.Forms.DialogResult.None, okno.DialogResult);
                }
            });
            Assert.Empty(new Session(sesja.DataLayer).Query<xWZOdpadyPozycja>());
        }

        [Fact]
        public void ProcessingLineWithAPriceOverOneAKilogramIsKeptOpenWhenTheUserDeclines()
        {
            var sesja = NowaDomyslnaSesja();
            // The stored line has price 0.8 per kg.
            var linia = new xPPO_Pozycja(sesja) { NazwaTowaru = "Złom stalowy", IloscTowaru = 100m, CenaNetto = 0.8m, Jednostka = "kg", Proces = "R4" };
            linia.Save();
            UiTest.OnSta(() =>
            {
                using (var okno = new xPPO_Pozycja_Okno { xModel = linia })
                using (var zegar = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    okno.Show();
                    // 5 per kilogram is over one, so OK asks first; the timer closes that
                    // question, and the test expects this to count as declining.
                    UiTest.Field<DevExpress.XtraEditors.SpinEdit>(okno, "CenaNetto").Value = 5m;
                    zegar.Tick += (o, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != okno && f.Modal)?.Close();
                    zegar.Start();
                    UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.None, okno.DialogResult);
                }
            });
            // The stored price stays 0.8 after the declined save.
            Assert.Equal(0.8m, new Session(sesja.DataLayer).GetObjectByKey<xPPO_Pozycja>(linia.Id).CenaNetto);
        }
    }
}

/*
 * Checks the waste part's models, number series, UUID tool and reports by building objects on a
 * fresh default XPO store and calling the program's own methods and windows. NowaDomyslnaSesja
 * replaces both XpoDefault.DataLayer and XpoDefault.Session, so code that reads those defaults
 * sees the data saved here. Window handlers are invoked by reflection, and pivot rows are read by
 * property name. Results are checked either on the objects themselves or on a new Session or
 * UnitOfWork over the same layer, which shows what was committed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Odpady.Raporty;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    // The program's own namespace Allemex.Magazyn would take this name before the usings.
    using Magazyn = Allemex.Odpady.Magazyn;

    /// <summary>
    /// The waste part's models, series and the reports over them (Odpady/Model, Raporty,
    /// Ustawienia, SerieDokumentow, DemontazPojazdow): their jobs through the program's own classes.
    /// </summary>
    public class OdpadyModelTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Each call gives a new, empty layer from NowaWarstwa and a new default session on it, so
        /// tests do not see each other's data.
        /// </summary>
        static Session NowaDomyslnaSesja()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        /// <summary>
        /// Calls a non-public instance handler by name with a null sender and null arguments,
        /// running a refresh without a bar click.
        /// </summary>
        static void Odswiez(object okno, string Metoda) =>
            okno.GetType().GetMethod(Metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });

        /// <summary>
        /// Pivot rows are handled as object here, so their values are read through reflection by
        /// property name.
        /// </summary>
        static object Pole(object wiersz, string Nazwa) => wiersz.GetType().GetProperty(Nazwa).GetValue(wiersz, null);

        /// <summary>
        /// Builds an approved waste-production activity whose intake date lies two days before
        /// Koniec. The report's date filter looks at these dates.
        /// </summary>
        static Czynnosci Produkcja(Session sesja, string Numer, DateTime Koniec, Magazyn magazyn)
        {
            var c = new Czynnosci(sesja) { NumerDokumentu = Numer, TypCzynnosci = (int)TypCzynnosci.ProdukcjaOdpadow, MagazynProdukcyjny = magazyn, DataWplywuDoStacji = Koniec.AddDays(-2), DataZakonczenia = Koniec, CzyZatwierdzona = true };
            c.Save();
            return c;
        }

        [Fact]
        public void PouredOutQuantitiesReportGivesTheShareOfEachBatch()
        {
            var sesja = NowaDomyslnaSesja();
            var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Produkcja" };
            magazyn.Save();
            var produkcja = Produkcja(sesja, "PR/7/2026", new DateTime(2026, 5, 6), magazyn);
            // The batch quantity is 200.004, and the report is expected to round it off to 200.
            new ProdukcjaOdpady_Wsad(sesja) { Produkcja = produkcja, DokumentZewnetrzny = "WZ 15/2026", RzeczywistaIlosc = 200.004m }.Save();
            new ProdukcjaOdpady_Zsyp(sesja) { Produkcja = produkcja, NazwaZasypu = "Granulat Cu", Ilosc = 50m, Status = (int)StatusTowaru.Aktywny }.Save();
            // The production exposes its batch's external document number through this property,
            // which is where the report's NumerDokumentu comes from.
            Assert.Equal("WZ 15/2026", produkcja.Skojarzony_Wsad_DokumentZewnetrzny);

            OnSta(() =>
            {
                using (var okno = new Raport_IlosciOtrzymaneZsypy_Produkcja())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 5, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 5, 31);
                    // The date editors are set first, because the refresh handler reads its range
                    // from them.
                    Odswiez(okno, "PrzyciskOdswiez_ItemClick");
                    var wiersz = Assert.Single(((IEnumerable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").DataSource).Cast<object>());
                    Assert.Equal("WZ 15/2026", Pole(wiersz, "NumerDokumentu"));
                    Assert.Equal(200m, Pole(wiersz, "IloscWsadu"));
                    Assert.Equal("Granulat Cu", Pole(wiersz, "ZsypNazwa"));
                    // The share is the poured-out amount over the batch: 50 / 200 × 100 = 25.
                    Assert.Equal(25m, Pole(wiersz, "ZsypProcent"));
                    okno.Close();
                }
            });
        }
        [Fact]
        public void PouredOutQuantitiesReportAddsUpTheZsypsOfABatchEndingLateOnTheLastDay()
        {
            var sesja = NowaDomyslnaSesja();
            var magazyn = new Magazyn(sesja) { NazwaMagazynu = "Produkcja" };
            magazyn.Save();
            // The activity ends at 15:30 on 31 May while DataDo is midnight of that day, so the
            // row appears only if the range covers the whole last day.
            var produkcja = Produkcja(sesja, "PR/8/2026", new DateTime(2026, 5, 31, 15, 30, 0), magazyn);
            new ProdukcjaOdpady_Wsad(sesja) { Produkcja = produkcja, DokumentZewnetrzny = "WZ 16/2026", RzeczywistaIlosc = 200m }.Save();
            new ProdukcjaOdpady_Zsyp(sesja) { Produkcja = produkcja, NazwaZasypu = "Granulat Cu", Ilosc = 30m }.Save();
            new ProdukcjaOdpady_Zsyp(sesja) { Produkcja = produkcja, NazwaZasypu = "Granulat Cu", Ilosc = 20m }.Save();

            OnSta(() =>
            {
                using (var okno = new Raport_IlosciOtrzymaneZsypy_Produkcja())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 5, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 5, 31);
                    Odswiez(okno, "PrzyciskOdswiez_ItemClick");
                    var wiersz = Assert.Single(((IEnumerable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").DataSource).Cast<object>());
                    // Two zsyps of the same name on one batch are added up into a single row: 30 +
                    // 20 = 50, which is 25% of 200.
                    Assert.Equal(50m, Pole(wiersz, "ZsypIlosc"));
                    Assert.Equal(25m, Pole(wiersz, "ZsypProcent"));
                    okno.Close();
                }
            });
        }
        [Fact]
        public void WasteCardStockIsOpeningBalancePlusReceivedLessProcessedAndHandedOver()
        {
            var sesja = NowaDomyslnaSesja();
            var kod = new xKodOdpadu(sesja) { Kod = "20 03 01" };
            var karta = new Allemex.Odpady.Model.KEOK(sesja) { Rok = 2026, KodOdpadu = kod, BilansOtwarcia = 10m };
            kod.Save(); karta.Save();
            new Allemex.Odpady.Model.KEOK_Odebrane(sesja) { Dokument = karta, DataPrzejecia = new DateTime(2026, 2, 1), MasaOdebrana = 4m }.Save();
            new Allemex.Odpady.Model.KEOK_Przyjecie(sesja) { Dokument = karta, DataPrzyjecia = new DateTime(2026, 2, 10), MasaPrzyjeta = 6m }.Save();
            new Allemex.Odpady.Model.KEOK_Przetwarzanie(sesja) { Dokument = karta, DataPrzetworzenia = new DateTime(2026, 3, 1), MasaPrzetworzona = 3m }.Save();
            new Allemex.Odpady.Model.KEOK_Przekazanie(sesja) { Dokument = karta, DataPrzekazania = new DateTime(2026, 4, 1), MasaPrzekazana = 2m }.Save();
            // A second card with the same year and code holds 50 received, which must not leak
            // into the first card's figures.
            var inna = new Allemex.Odpady.Model.KEOK(sesja) { Rok = 2026, KodOdpadu = kod };
            inna.Save();
            new Allemex.Odpady.Model.KEOK_Przyjecie(sesja) { Dokument = inna, DataPrzyjecia = new DateTime(2026, 2, 10), MasaPrzyjeta = 50m }.Save();

            karta.BDO_WyliczStan();

            Assert.Equal(4m, karta.BDO_Razem_Odebrano);
            Assert.Equal(6m, karta.BDO_Razem_Przyjeto);
            // Stock equals opening balance + collected + received − processed − handed over: 10 +
            // 4 + 6 − 3 − 2 = 15.
            Assert.Equal(15m, karta.BDO_StanMagazynowy);
            // At 28 February only the February entries count: 10 + 4 + 6 = 20.
            Assert.Equal(20m, karta.WyliczStan_Dzien(new DateTime(2026, 2, 28)));
            // At 31 March the 1 March processing is included but not the 1 April handover: 20 − 3
            // = 17.
            Assert.Equal(17m, karta.WyliczStan_Dzien(new DateTime(2026, 3, 31)));
        }
        [Fact]
        public void UuidCheckGivesABranchIdToRecordsWithoutOne()
        {
            var sesja = NowaDomyslnaSesja();
            var bezUuid = new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Kontener = "K1" };
            var zUuid = new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Kontener = "K2", UUID_Oddzialu = "oddzial-1" };
            var przyjecie = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja);
            bezUuid.Save(); zUuid.Save(); przyjecie.Save();
            string komunikat = null;
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Narzedzia.WeryfikacjaUUID())
                {
                    okno.Show();
                    // The window reports the end in an information box: it is closed when it shows.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f != okno && f.Modal) { komunikat = f.Text; f.Close(); }
                    };
                    zegar.Start();
                    // Both branch-id boxes are ticked, so issues and receipts are each checked for
                    // a missing branch id.
                    Field<DevExpress.XtraEditors.CheckEdit>(okno, "MagazynOdpady_Info_UUIDOddzialu").Checked = true;
                    Field<DevExpress.XtraEditors.CheckEdit>(okno, "MagazynOdpady_Wydania_Info_UUIDOddzialu").Checked = true;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskSprawdz").PerformClick();
                    zegar.Stop();
                    okno.Close();
                }
            });
            // The title recorded from the closed box shows the check ran to its end.
            Assert.Equal("Informacja", komunikat);
            var odczyt = new Session(XpoDefault.DataLayer);
            var wydania = new XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(odczyt).ToList();
            // The issue that had no branch id gets one in Guid form, while K2 keeps its existing
            // value oddzial-1.
            Assert.True(Guid.TryParse(wydania.Single(w => w.Kontener == "K1").UUID_Oddzialu, out _));
            Assert.Equal("oddzial-1", wydania.Single(w => w.Kontener == "K2").UUID_Oddzialu);
            // The receipt also gets a branch id, because its own box was ticked.
            Assert.False(string.IsNullOrEmpty(new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(odczyt).Single().UUID_Oddzialu));
        }
        [Fact]
        public void UuidCheckWithOnlyTheIssuesUuidTickedGivesThemUuidsAndNoBranchId()
        {
            var sesja = NowaDomyslnaSesja();
            var wydanie = new Allemex.Dodatki.MagazynOdpady_Wydanie(sesja) { Kontener = "K1" };
            var przyjecie = new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja);
            wydanie.Save(); przyjecie.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.Narzedzia.WeryfikacjaUUID())
                {
                    okno.Show();
                    // Only the issues' UUID box is ticked here, in contrast to the previous test.
                    Field<DevExpress.XtraEditors.CheckEdit>(okno, "MagazynOdpady_Wydania_Info_UUID").Checked = true;
                    // The information box is dismissed through the shared Gdy helper, which is
                    // scoped by using around the click.
                    using (KontenerOknoTests.Gdy<Form>(f => f.Close()))
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskSprawdz").PerformClick();
                    okno.Close();
                }
            });
            var odczyt = new Session(XpoDefault.DataLayer);
            var zapisane = new XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(odczyt).Single();
            Assert.True(Guid.TryParse(zapisane.UUID, out _));
            // Only the record UUID is filled in, and neither kind of record gets a branch id.
            Assert.Null(zapisane.UUID_Oddzialu);
            Assert.Null(new XPCollection<Allemex.Dodatki.MagazynOdpady_Przyjecie>(odczyt).Single().UUID_Oddzialu);
        }
        [Fact]
        public void ProcessingProtocolSeriesIsMadeInItsWindowAndNumbersTheProtocols()
        {
            NowaDomyslnaSesja();
            OnSta(() =>
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                using (var okno = new Allemex.Odpady.GUI.Ustawienia.ProtokolPrzerobu_SeriaNumeracji_Okno { Sesja = uow, xModel = new Allemex.Odpady.Model.ProtokolPrzerobu_SeriaNumeracji(uow) })
                {
                    okno.Show();
                    // A new series comes up in the window named Seria 0.
                    Assert.Equal("Seria 0", Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text);
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "Seria").Text = "PROT";
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    okno.Close();
                }
            });
            // A separate UnitOfWork reads the series, which proves OK committed it with the
            // default automatic numbering.
            var sesja = new UnitOfWork(XpoDefault.DataLayer);
            var seria = new XPCollection<Allemex.Odpady.Model.ProtokolPrzerobu_SeriaNumeracji>(sesja).Single();
            Assert.Equal("Seria 0", seria.Nazwa);
            Assert.Equal(Allemex.Dodatki.TypNumeracji.Automatyczna, seria.TypNumeracji);
            var protokol = new Allemex.Odpady.Model.ProtokolPrzerobu(sesja) { Seria = seria };
            Allemex.Odpady.Model.ProtokolPrzerobu_SeriaNumeracji.GenerujNumer(protokol);
            // The number is the prefix followed by the counter, PROT + 1, and the counter then
            // moves to 2.
            Assert.Equal("PROT1", protokol.Numer);
            Assert.Equal(2, seria.KolejnyNumer);
        }
        [Fact]
        public void ProcessingProtocolTotalsAreWeightedByTheItemsQuantities()
        {
            var sesja = NowaDomyslnaSesja();
            var protokol = new Allemex.Odpady.Model.ProtokolPrzerobu(sesja);
            protokol.PozycjeZrodlowe.Add(new Allemex.Odpady.Model.ProtokolPrzerobu_PozycjaZrodlowa(sesja) { Ilosc = 4m, ZawartoscMetalu_Procentowa = 10m, KorektaZawartosciMetalu = 1.5m });
            protokol.PozycjeZrodlowe.Add(new Allemex.Odpady.Model.ProtokolPrzerobu_PozycjaZrodlowa(sesja) { Ilosc = 6m, ZawartoscMetalu_Procentowa = 20m, KorektaZawartosciMetalu = -0.5m });
            protokol.PozycjeWytworzone.Add(new Allemex.Odpady.Model.ProtokolPrzerobu_PozycjaWytworzona(sesja) { Ilosc = 2m, ZawartoscMetalu_Procentowa = 10m, ZawartoscMetalu_DeklarowanaWgOperacji_CU = 30m, ZawartoscMetalu_DeklarowanaWgOperacji_Pb = 1m });
            protokol.PozycjeWytworzone.Add(new Allemex.Odpady.Model.ProtokolPrzerobu_PozycjaWytworzona(sesja) { Ilosc = 3m, ZawartoscMetalu_Procentowa = 20m, ZawartoscMetalu_DeklarowanaWgOperacji_CU = 40m, ZawartoscMetalu_DeklarowanaWgOperacji_Pb = 2m });

            // The totals are computed only by this call, after all the lines have been added.
            protokol.Przelicz();

            // The figure matches the source lines' quantity × percent: 4·10 + 6·20 = 160, with the
            // corrections left out.
            Assert.Equal(160m, protokol.SzacowanaZawartosc);
            // The figure matches the produced lines' quantity-weighted mean percent: (2·10 + 3·20)
            // / 5 = 16.
            Assert.Equal(16m, protokol.DeklarowanaZawartosc_AL);
            Assert.Equal(36m, protokol.DeklarowanaZawartosc_CU);
            // The CU and Pb figures are weighted the same way: (2·30 + 3·40) / 5 = 36 and (2·1 +
            // 3·2) / 5 = 1.6.
            Assert.Equal(1.6m, protokol.DeklarowanaZawartosc_Pb);
            // The figure matches the source lines' quantity-weighted mean correction: (4·1.5 +
            // 6·(−0.5)) / 10 = 0.3.
            Assert.Equal(0.3m, protokol.RoznicaCU);
        }
        [Fact]
        public void ProductionProtocolNumberStartsWithTheOriginOfItsGroupOnIntake()
        {
            var sesja = NowaDomyslnaSesja();
            var seria = new Allemex.Odpady.Model.ProtokolProdukcji_SeriaNumeracji(sesja) { Seria = "PP/", TypNumeracji = Allemex.Dodatki.TypNumeracji.Automatyczna, KolejnyNumer = 7 };
            var grupa = new Allemex.Odpady.Model.ProtokolProdukcji_Grupa(sesja) { Nazwa = "Kable", Pochodzenie = "K" };
            var przyjecie = new Allemex.Odpady.Model.ProtokolProdukcji(sesja) { Seria = seria, Przyjecie = true, Grupa = grupa };
            var produkcja = new Allemex.Odpady.Model.ProtokolProdukcji(sesja) { Seria = seria, Grupa = grupa };

            // The intake is numbered first, so it takes counter 7, and the production after it
            // takes 8.
            Allemex.Odpady.Model.ProtokolProdukcji_SeriaNumeracji.GenerujNumer(przyjecie);
            Allemex.Odpady.Model.ProtokolProdukcji_SeriaNumeracji.GenerujNumer(produkcja);

            // An intake protocol gets its group's origin K put in front of the series, while a
            // production protocol gets the series alone.
            Assert.Equal("KPP/7", przyjecie.Numer);
            Assert.Equal("PP/8", produkcja.Numer);
            Assert.Equal(9, seria.KolejnyNumer);
            // The default series returned here is named DOMYSLNA, not the PP/ series built above,
            // which was never saved.
            Assert.Equal("DOMYSLNA", Allemex.Odpady.Model.ProtokolProdukcji_SeriaNumeracji.PobierzDomyslna(sesja).Seria);
        }
    }
}

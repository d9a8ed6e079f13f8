/*
 * Opens windows of the waste reports, vehicle dismantling and settings folders and checks them
 * against rows seeded through a fresh default session. Each data test first swaps XpoDefault's
 * data layer through NowaDomyslnaSesja and saves its objects. Inside OnSta it then shows a window,
 * sets private controls reached by name through Field, and starts a refresh by clicking a bar
 * button or by invoking a private handler through reflection. It ends by asserting on grid rows,
 * columns or fields. Pickers and message boxes that block a click are handled by WinForms timers,
 * whose ticks still run during the blocking call and search Application.OpenForms. PorownajPojazdy
 * wraps the vehicle comparison window so two tests can share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady.DemontazPojazdow;
using Allemex.Odpady.Raporty;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The waste part's subfolders (reports, dismantling, settings): their windows open with the
    /// controls their code works on.
    /// </summary>
    public class OdpadyRaportyDemontazUstawieniaTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Puts a new layer from NowaWarstwa into XpoDefault.DataLayer and makes a Session over it
        /// the default one too. Windows that open their own sessions from XpoDefault then read the
        /// rows saved through the returned session. Seeded objects have to be created after this
        /// call, because they are bound to the session it returns.
        /// </summary>
        static Session NowaDomyslnaSesja()
        {
            XpoDefault.DataLayer = NowaWarstwa();
            return XpoDefault.Session = new Session(XpoDefault.DataLayer);
        }

        [Fact]
        public void LostContaminantsReportListsTheLinesOfThePeriod()
        {
            var sesja = NowaDomyslnaSesja();
            // Two March rows and one April row. With the range set to 1–31 March below, the April
            // aluminium line must not reach the grid.
            new Raport_PotraconeZanieczyszczenia_Wiersz(sesja) { DataDokumentu = new DateTime(2026, 3, 5), NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", JednostkaMiary = "Mg", CenaNetto = 800m }.Save();
            new Raport_PotraconeZanieczyszczenia_Wiersz(sesja) { DataDokumentu = new DateTime(2026, 3, 20), NazwaTowaru = "Miedź", KodOdpadu = "17 04 01", JednostkaMiary = "kg", CenaNetto = 25m }.Save();
            new Raport_PotraconeZanieczyszczenia_Wiersz(sesja) { DataDokumentu = new DateTime(2026, 4, 2), NazwaTowaru = "Aluminium", KodOdpadu = "17 04 02", JednostkaMiary = "kg", CenaNetto = 5m }.Save();
            OnSta(() =>
            {
                using (var okno = new Raport_PotraconeZanieczyszczenia())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    // The refresh handler is private, so it is called through reflection with a
                    // null sender and null event args. If it became public, this NonPublic lookup
                    // would return null and Invoke would throw.
                    typeof(Raport_PotraconeZanieczyszczenia).GetMethod("Przycisk_Odswiez_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                    // The grid's DataSource must be exactly a List<PozycjaRaportu>; any other
                    // collection type makes this cast throw.
                    var wiersze = (List<Allemex.Dodatki.PozycjaRaportu>)Field<GridControl>(okno, "Lista").DataSource;
                    // The names are sorted before the comparison, so the check holds whatever
                    // order the report uses.
                    Assert.Equal(new[] { "Miedź", "Złom stalowy" }, wiersze.Select(w => w.NazwaTowaru).OrderBy(n => n));
                    // The unit seeded as JednostkaMiary comes through as the row's Jednostka.
                    Assert.Equal("Mg", wiersze.Single(w => w.KodOdpadu == "17 04 05").Jednostka);
                    // After the refresh ends, the window must be back on the default cursor.
                    Assert.Equal(Cursors.Default, okno.Cursor);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void FpomLinesWithoutPricesReportOpensOnTodayAndSumsThePeriodsLines()
        {
            var sesja = NowaDomyslnaSesja();
            // One line without a price, dated today, so it falls inside the default range checked
            // below.
            new Allemex.Odpady.xFPOMPozycja(sesja) { NazwaTowaru = "Złom stalowy", DataWystawienia = DateTime.Today, WartoscNetto = 100m }.Save();
            OnSta(() =>
            {
                using (var okno = new Raporty_FPOM_Pozycje_BezCen())
                {
                    okno.Show();
                    // Both ends of the range start on today's date with no time of day, because
                    // they are compared by equality with DateTime.Today.
                    Assert.Equal(DateTime.Today, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    Assert.Equal(DateTime.Today, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue);
                    var odswiez = typeof(Raporty_FPOM_Pozycje_BezCen).GetMethod("PrzyciskOdswiez_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    odswiez.Invoke(okno, new object[] { null, null });
                    // The count of rows loaded into the Dane view and the Suma field are checked
                    // together: one line, 100 net.
                    Assert.Equal((1, 100m), (Field<DevExpress.Xpo.XPView>(okno, "Dane").Count, Field<decimal>(okno, "Suma")));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void FpomTurnoverReportOpensWithItsDateRangeMenusAndColumns()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_FPOM_Obroty())
                {
                    okno.Show();
                    // Lets the window messages queued during Show run, so that work is finished
                    // before the controls are inspected.
                    Application.DoEvents();
                    var lista = Field<GridControl>(okno, "Lista");
                    // All(okno) walks the window's controls. The grid named Lista must sit in that
                    // tree, not just be held in a field.
                    Assert.Contains(lista, All(okno));
                    var kolumny = ((GridView)lista.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName);
                    // The field names are compared in order, so reordering the grid's columns
                    // breaks this check.
                    Assert.Equal(new[] { "Kontrahent", "Pesel", "DowodOsobisty", "Miasto", "WartoscNetto" }, kolumny);
                    // Gathers the texts of the items that Items returns for every ToolStrip on the
                    // window.
                    var napisy = All(okno).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Select(i => i.Text).ToList();
                    Assert.Contains("Odśwież", napisy);
                    Assert.Contains("Podgląd wydruku", napisy);
                    Assert.Equal(System.DateTime.Today, Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void ReportWindowsWithoutTheirDesignerCodeAllOpen()
        {
            OnSta(() =>
            {
                // All six windows are created before the loop starts. The using inside the loop
                // disposes each one after its own check.
                foreach (Form okno in new Form[] { new Raport_DWOdpady(), new Raport_Zakupy_PWOdpady(), new Raport_ZestawienieCalveNo(), new Raporty_PWO(), new Raport_FPOM_Pozycje_Dokumenty(), new Allemex.Odpady.GUI.Raporty.BDO.BDO_Raport_KEZSEiE_PrzekazanieZaklad() })
                    using (okno)
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Contains(Field<GridControl>(okno, "Lista"), All(okno));
                        okno.Close();
                    }
            });
        }

        [Fact]
        public void PartsScrappingListOpensWithItsGrid()
        {
            OnSta(() =>
            {
                using (var okno = new ZlomowanieCzesci_Lista())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Takes the first GridControl found. The window only needs a grid with at
                    // least one column.
                    var lista = All(okno).OfType<GridControl>().First();
                    Assert.True(((GridView)lista.MainView).Columns.Count > 0);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void KpoMismatchReportComparesEachProtocolOfThePeriodWithItsKpoReleases()
        {
            var sesja = NowaDomyslnaSesja();
            // Three protocols: two in March, and PO/3 in April, which is outside the range set
            // below.
            var zgodny = new Allemex.Odpady.ProtokoColTrash(sesja) { Numer = "PO/1/2026", DataWys = new DateTime(2026, 3, 5) };
            var niezgodny = new Allemex.Odpady.ProtokoColTrash(sesja) { Numer = "PO/2/2026", DataWys = new DateTime(2026, 3, 9) };
            var pozniejszy = new Allemex.Odpady.ProtokoColTrash(sesja) { Numer = "PO/3/2026", DataWys = new DateTime(2026, 4, 9) };
            zgodny.Save(); niezgodny.Save(); pozniejszy.Save();
            // PO/1 receives 10 + 5 = 15, which matches its KPO mass of 15 below. PO/2 receives 7
            // against a KPO mass of 3, so PO/2 is the only mismatch.
            new Allemex.Odpady.ProtOdbiorPoz(sesja) { IdProtok = zgodny.IdProtok, Ilosc = 10m }.Save();
            new Allemex.Odpady.ProtOdbiorPoz(sesja) { IdProtok = zgodny.IdProtok, Ilosc = 5m }.Save();
            new Allemex.Odpady.ProtOdbiorPoz(sesja) { IdProtok = niezgodny.IdProtok, Ilosc = 7m }.Save();
            // A KPO release is tied to a protocol only through WUSC_Nr being equal to the
            // protocol's Numer.
            new Allemex.Odpady.LinkedDocument(sesja) { WUSC_Nr = "PO/1/2026", Masa = 15m }.Save();
            new Allemex.Odpady.LinkedDocument(sesja) { WUSC_Nr = "PO/2/2026", Masa = 3m }.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.ZSEiE.PPS_3_Raport_NiezgodnosciKPO())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    // PerformClick goes through the bar button's ItemClick handler, unlike the
                    // reflection call used in other tests.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    var widok = Field<GridView>(okno, "WidokListy");
                    // Both March protocols are listed before filtering, whether they match or not.
                    Assert.Equal(2, widok.RowCount);
                    // This menu filters the view down to mismatched rows, which leaves PO/2 with
                    // its KPO mass of 3.
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuWidok_PokazNiezgodne").PerformClick();
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("PO/2/2026", widok.GetRowCellValue(0, "Numer"));
                    Assert.Equal(3m, widok.GetRowCellValue(0, "Masa_KPO"));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void VehicleRecoveryLevelsWindowOpensOnThePreviousYear()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.Raporty.BDO.BDO_DemontazPojazdow_Poziomy())
                {
                    okno.Show();
                    // The year spinner starts at the year before the current one. Its decimal
                    // Value is converted to int for the comparison.
                    Assert.Equal(DateTime.Now.Year - 1, Convert.ToInt32(Field<DevExpress.XtraEditors.SpinEdit>(okno, "cmbRok").Value));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void MunicipalCardGeneratorTakesTheReceiverOfThePlaceOfBusinessChosenInTheContractorTree()
        {
            var sesja = NowaDomyslnaSesja();
            var firma = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko-Odbiór" };
            firma.Save();
            var miejsce = new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja) { Kontrahent = firma, Nazwa = "Baza Radom" };
            miejsce.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.Komunalne.KPOK_Generator())
                {
                    okno.Show();
                    // Clicking the choose button below opens the contractor tree and does not
                    // return until the tree closes. The tree is therefore driven from this timer,
                    // whose ticks still run during that wait. Each tick returns early until the
                    // tree form exists.
                    var zegar = new Timer { Interval = 50 };
                    zegar.Tick += (s, e) =>
                    {
                        var drzewo = Application.OpenForms.OfType<Allemex.Kontrahenci.GUI.DrzewoKontrahentow>().FirstOrDefault();
                        if (drzewo == null) return;
                        // The timer is stopped at once so that a later tick does not act on the
                        // tree a second time.
                        zegar.Stop();
                        var lista = All(drzewo).OfType<ListBox>().Single();
                        // The tree's list shows the company first and its place of business after
                        // it.
                        Assert.Equal(new object[] { firma, miejsce }, lista.Items.Cast<object>());
                        lista.SelectedItem = miejsce;
                        All(drzewo).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "cmbKontrahent_Wybierz").PerformClick();
                    zegar.Dispose();
                    // Choosing the place makes the place's owning company the receiver and puts
                    // the place's Id into the address combo.
                    Assert.Same(firma, Field<Allemex.Kontrahenci.xKontrahent>(okno, "Przejmujacy"));
                    Assert.Equal(miejsce.Id, Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbKontrahent_Adres").EditValue);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void MunicipalCardGeneratorTakesTheTransporterOfAPlaceAndTheReceiverPickedAsAContractor()
        {
            var sesja = NowaDomyslnaSesja();
            var firma = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko-Transport" };
            firma.Save();
            var miejsce = new Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci(sesja) { Kontrahent = firma, Nazwa = "Baza Kielce" };
            miejsce.Save();
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.Komunalne.KPOK_Generator())
                {
                    okno.Show();
                    // The transporter is picked as a place of business and the receiver as the
                    // company itself; both must resolve to the same company. Each pass has its own
                    // timer, which is disposed once its click returns.
                    foreach (var (przycisk, wybor) in new[] { ("cmbTransportujacy_Wybierz", (object)miejsce), ("cmbKontrahent_Wybierz", firma) })
                    {
                        var zegar = new Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var drzewo = Application.OpenForms.OfType<Allemex.Kontrahenci.GUI.DrzewoKontrahentow>().FirstOrDefault();
                            if (drzewo == null) return;
                            zegar.Stop();
                            All(drzewo).OfType<ListBox>().Single().SelectedItem = wybor;
                            All(drzewo).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, przycisk).PerformClick();
                        zegar.Dispose();
                    }
                    Assert.Same(firma, Field<Allemex.Kontrahenci.xKontrahent>(okno, "Transportujacy"));
                    Assert.Same(firma, Field<Allemex.Kontrahenci.xKontrahent>(okno, "Przejmujacy"));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void FpomDocumentsSummaryTotalsEachDayOfTheMonthUpToTheChosenDate()
        {
            var sesja = NowaDomyslnaSesja();
            // Builds one FPOM document with one line per net value. The header is saved before its
            // lines.
            Action<string, string, string, DateTime, decimal[]> dokument = (numer, wtorny, stan, data, netto) =>
            {
                var fpom = new Allemex.Odpady.xFPOM(sesja) { Numer = numer, NumerWtornyUslugi = wtorny, StanDokumentu = stan, DataWystawienia = data };
                foreach (var n in netto) fpom.Pozycje.Add(new Allemex.Odpady.xFPOMPozycja(sesja) { WartoscNetto = n });
                fpom.Save();
                foreach (var pozycja in fpom.Pozycje) pozycja.Save();
            };
            // FPOM/1 and FPOM/2 both fall on 5 March, the second at 14:00, and they share the
            // secondary number U/1.
            dokument("FPOM/1", "U/1", "0", new DateTime(2026, 3, 5), new[] { 100m, 50m });
            dokument("FPOM/2", "U/1", "1", new DateTime(2026, 3, 5, 14, 0, 0), new[] { 30m });
            // FPOM/3 is on 7 March with state "5"; FPOM/4 is on 20 March, after the date chosen
            // below.
            dokument("FPOM/3", "U/3", "5", new DateTime(2026, 3, 7), new[] { 70m });
            dokument("FPOM/4", "U/4", "2", new DateTime(2026, 3, 20), new[] { 90m });
            OnSta(() =>
            {
                using (var okno = new Raporty_FPOM_ZestawienieDokumentow())
                {
                    okno.Show();
                    // Even before it is set, Data already holds a DateTime.
                    Assert.IsType<DateTime>(Field<DevExpress.XtraBars.BarEditItem>(okno, "Data").EditValue);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "Data").EditValue = new DateTime(2026, 3, 15);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    var widok = Field<GridView>(okno, "WidokListy");
                    // One row per day of March, 31 in all, even though the chosen date is the
                    // 15th.
                    Assert.Equal(31, widok.RowCount);
                    // Row 4 is 5 March, shown as "dd.MM". Its amount is 100 + 50 + 30 = 180, so
                    // the 14:00 time of FPOM/2 does not move it to another day.
                    Assert.Equal("05.03", widok.GetRowCellValue(4, "Data"));
                    Assert.Equal(180m, widok.GetRowCellValue(4, "Kwota"));
                    // The documents list for 5 March holds FPOM/1, then the shared U/1 once, then
                    // FPOM/2.
                    Assert.Equal(new[] { "FPOM/1", "U/1", "FPOM/2" }, (List<string>)widok.GetRowCellValue(4, "Dokumenty"));
                    // Row 6, for 7 March, stays 0 even though FPOM/3 with state "5" is dated that
                    // day.
                    Assert.Equal(0m, widok.GetRowCellValue(6, "Kwota"));
                    // Row 19, for 20 March, lies after the chosen 15 March; it stays 0 and
                    // FPOM/4's 90 does not show.
                    Assert.Equal(0m, widok.GetRowCellValue(19, "Kwota"));
                    Assert.Equal(Cursors.Default, okno.Cursor);
                    okno.Close();
                }
            });
        }

        /// <summary>
        /// Opens the vehicle comparison window, sets cmbSprawozdanie to Kierunek, generates the
        /// report and returns the first row's six cells in a fixed order. Exactly one data row is
        /// required. wiersz is filled inside OnSta and read after it returns, so OnSta has to run
        /// the delegate before it returns.
        /// </summary>
        static object[] PorownajPojazdy(int Kierunek)
        {
            object[] wiersz = null;
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.GUI.Raporty.BDO.BDO_Raport_PorowananiePojazdow())
                {
                    okno.Show();
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbSprawozdanie").EditValue = Kierunek;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_GenerujRaport").PerformClick();
                    var widok = Field<GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.DataRowCount);
                    wiersz = new[] { "Marka", "Kompletny", "Ewidencja", "Sprawozdanie", "MPD_Nazwa", "MasaZWagi" }.Select(p => widok.GetRowCellValue(0, p)).ToArray();
                    okno.Close();
                }
            });
            return wiersz;
        }

        [Fact]
        public void VehicleComparisonFindsTheReportOfEachDismantledVehicle()
        {
            var sesja = NowaDomyslnaSesja();
            var karta = new Allemex.DemontazPojazdow.KEOP(sesja);
            karta.Save();
            // The status carries the Zakonczony constant as its UUID.
            var zakonczony = new Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd_Status(sesja) { UUID = Allemex.DemontazPojazdow.Consts.KEOP_PrzyjetyPojazd_StatusDemontazu_Zakonczony };
            new Allemex.DemontazPojazdow.KEOP_PrzyjetyPojazd(sesja) { Dokument = karta, UUID = "P1", MarkaPojazdu = "Opel", MasaKG = 1250m, StatusDemontazu = zakonczony }.Save();
            // The report row is linked to the vehicle only through OwnerUUID matching the
            // vehicle's UUID "P1".
            var odpad = new Allemex.Dodatki.BDO.Model.BDO_Odpad(sesja) { Kod = "16 01 04*" };
            var rodzaj = new Allemex.Dodatki.BDO.Model.BDO_Slownik_RodzajOdpadu_Dzial_VIII(sesja) { Czesc = "Pojazd" };
            new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP(sesja) { OwnerUUID = "P1", KatalogowyNrOdpadu = odpad, RodzajOdpadu_Dzial_VIII = rodzaj }.Save();

            // MPD_Nazwa joins the kind's Czesc with the waste code in brackets. The 1250 kg from
            // MasaKG appears as 1.25 in MasaZWagi.
            Assert.Equal(new object[] { "Opel", true, true, true, "Pojazd (16 01 04*)", 1.25m }, PorownajPojazdy(0));
        }

        [Fact]
        public void VehicleComparisonMarksAReportWhoseVehicleIsGone()
        {
            var sesja = NowaDomyslnaSesja();
            // A report row for owner P9 with no vehicle of that UUID; OwnerTekst is its only
            // description.
            new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP(sesja) { OwnerUUID = "P9", OwnerTekst = "WX 12345", KatalogowyNrOdpadu = new Allemex.Dodatki.BDO.Model.BDO_Odpad(sesja) { Kod = "16 01 04*" }, RodzajOdpadu_Dzial_VIII = new Allemex.Dodatki.BDO.Model.BDO_Slownik_RodzajOdpadu_Dzial_VIII(sesja) { Czesc = "Pojazd" } }.Save();

            // With no vehicle, Marka falls back to OwnerTekst, both vehicle flags are false and
            // the mass is 0. This case is read with Kierunek 1.
            Assert.Equal(new object[] { "WX 12345", false, false, true, "Pojazd (16 01 04*)", 0m }, PorownajPojazdy(1));
        }

        [Fact]
        public void NoteSeriesSettingsDeleteTheFocusedSeriesAtOnceUnlessItIsMarkedAsModified()
        {
            var sesja = NowaDomyslnaSesja();
            // One plain series and one flagged with Modyfikacja; only the plain one is expected to
            // be deleted at once.
            new Allemex.Odpady.Faktury.NotaKsiegowa_SeriaNumeracji(sesja) { Nazwa = "Noty", Seria = "NK" }.Save();
            new Allemex.Odpady.Faktury.NotaKsiegowa_SeriaNumeracji(sesja) { Nazwa = "Noty korygujące", Seria = "NKK", Modyfikacja = true }.Save();
            OnSta(() =>
            {
                using (var okno = new Form())
                {
                    // The settings panel is a control, so it is hosted in a bare Form in order to
                    // be shown.
                    okno.Controls.Add(new Allemex.Odpady.Faktury.NotaKsiegowa_Ustawienia());
                    okno.Show();
                    var panel = okno.Controls[0];
                    var widok = Field<GridView>(panel, "WidokListy");
                    var zegar = new Timer { Interval = 100 };
                    // Every 100 ms, closes any form whose type name contains MessageBox, so
                    // confirmations raised by the delete click do not block it.
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    foreach (var nazwa in new[] { "Noty", "Noty korygujące" })
                    {
                        // Focuses each row by its Nazwa, so the check does not depend on the
                        // grid's row order.
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "Nazwa") == nazwa);
                        Field<DevExpress.XtraEditors.SimpleButton>(panel, "Przycisk_Usun").PerformClick();
                    }
                    zegar.Dispose();
                    // Reads through a new Session over the same layer, so the count reflects the
                    // stored rows and not objects cached in the panel's session.
                    Assert.Equal(new[] { "Noty korygujące" }, new XPCollection<Allemex.Odpady.Faktury.NotaKsiegowa_SeriaNumeracji>(new Session(XpoDefault.DataLayer)).Select(x => x.Nazwa));
                    // The OK button must leave the host form hidden.
                    Field<DevExpress.XtraEditors.SimpleButton>(panel, "Przycisk_OK").PerformClick();
                    Assert.False(okno.Visible);
                }
            });
        }
    }
}

/*
 * Exercises report windows, printouts and printout helpers. The cash receipt and payment forms are
 * laid out by print type, and printouts are built and searched through their page texts. Report
 * windows are shown, given a period and refreshed, and their grids, pivots or raised messages are
 * checked. Data comes from a SQLite store filled with raw statements, a fresh XPO store made
 * default by NaWlasnejBazie, or rows built by hand into a window's field. OdswiezMarzec sets a
 * month's period and refreshes, WierszePrzestawne reads a pivot's rows, and Komunikat closes modal
 * boxes and returns the first one's text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Raporty;
using Allemex.Wydruki;
using DevExpress.XtraReports.UI;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports, printouts and charts (Raporty, Wydruki, Wykresy): the cash receipt and payment
    /// printouts with the values their callers put in, and the report windows the main window lists.
    /// </summary>
    [Collection("Reports UI")]
    public class RaportyTests
    {
        /// <summary>
        /// With print type 0, the first copy and the cut line are hidden and the second copy moves
        /// to the top, so one copy prints. Values set after InicjujWydruk still land in their
        /// cells.
        /// </summary>
        [Fact]
        public void CashReceiptOfTypeZeroPrintsOneCopyAtTheTopWithTheValues()
        {
            OnSta(() =>
            {
                var kp = new WydrukKP { TypWydruku = 0 };
                // The layout is chosen from TypWydruku, which is set in the initializer before
                // this call.
                kp.InicjujWydruk();
                kp.Numer = "KP/1/2026";
                kp.Kwota = "125,50";
                Assert.False(kp.Tabela_KP_1.Visible);
                Assert.False(kp.PodzialStrony.Visible);
                Assert.True(kp.Tabela_KP_2.Visible);
                Assert.Equal(0, kp.Tabela_KP_2.Top);
                // Numer is read from the second copy's cell and Kwota from the first copy's, even
                // though the first table is hidden.
                Assert.Equal("KP/1/2026", Field<XRTableCell>(kp, "kp_2_numer").Text);
                Assert.Equal("125,50", Field<XRTableCell>(kp, "kp_1_kwota").Text);
            });
        }

        [Fact]
        public void CashPaymentOfAnotherTypeKeepsTheFirstCopyAndTheCutLine()
        {
            OnSta(() =>
            {
                // Type 1 keeps the first copy at the top with the cut line and hides the second
                // copy.
                var kw = new WydrukKW { TypWydruku = 1 };
                kw.InicjujWydruk();
                kw.Odebral = "Jan Kowalski";
                Assert.True(kw.Tabela_KP_1.Visible);
                Assert.False(kw.Tabela_KP_2.Visible);
                Assert.True(kw.PodzialStrony.Visible);
                Assert.Equal(0, kw.Tabela_KP_1.Top);
                // Odebral is written into the first copy's cell.
                Assert.Equal("Jan Kowalski", Field<XRTableCell>(kw, "kp_1_odebral").Text);
            });
        }

        [Fact]
        public void WasteProcessingPrintoutDocumentHoldsTheValuesPutIn()
        {
            OnSta(() =>
            {
                // Texts are set on the report's own controls before CreateDocument and then looked
                // for in the generated pages. This shows they reach the document.
                var ppo = new WydrukPPO();
                ppo.Numer.Text = "PPO/3/2026";
                ppo.MasaOdpadow.Text = "1 250,000";
                ppo.Pieczatka.Text = "Stacja Demontażu";
                ppo.CreateDocument();
                var texts = ppo.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("PPO/3/2026", texts);
                Assert.Contains("1 250,000", texts);
                Assert.Contains("Stacja Demontażu", texts);
            });
        }

        [Fact]
        public void ReportWindowsOfTheTreeOpenWithTheirControls()
        {
            OnSta(() =>
            {
                // Each window type needs a public parameterless constructor, checked first so a
                // type without one fails on that assert rather than inside Activator. Each window
                // is then shown and its messages pumped once. Its controls are then searched for a
                // grid, with the type name as the failure message.
                foreach (var typ in new[] { typeof(Raport_PZT_Sprzedaz_Okno), typeof(Raport_PZ_KPO), typeof(Raport_RWOdpady_Pozycje), typeof(Raport_DuplikatyKPO), typeof(Raport_PrzyjeciaWydania_Ilosci), typeof(Raport_WykorzystanieIlosciZDecyzji), typeof(Raport_OdpadyPrzetworzone_Instalacja), typeof(Raport_Odebrane_OdpadyKomunalne), typeof(RaportMagazynowyCena_Okno) })
                {
                    Assert.NotNull(typ.GetConstructor(Type.EmptyTypes));
                    using (var okno = (Form)Activator.CreateInstance(typ))
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.True(All(okno).Any(c => c is DevExpress.XtraGrid.GridControl), typ.Name);
                    }
                }
            });
        }

        [Fact]
        public void ReceiptsAndIssuesReportSumsThePeriodsReceiptsOfTheLocalDatabase()
        {
            // Both ini switches are set to 1 before the window is built, and they stay set after
            // the test.
            Allemex.Program.plikIni.WriteValue("DOSTEP DO MODULOW", "ZGODNOSC_Z_BDO", "1");
            Allemex.Program.plikIni.WriteValue("RAPORT PRZYJECIA WYDANIA", "UWZGLEDNIJ_BRAK_PROWADZENIA_EWIDENCJI_ZGODNIE_Z_BDO", "1");
            using (var bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                // The local schema is brought up to date before the statements run. Rows with code
                // 99 99 99 are deleted first, so reruns start from the same three receipts.
                bd.UpdateLiteDatabase();
                // Two receipts in the period (2 and 5) and one a year earlier (40). Przyjeto for
                // the code must be 2 + 5 = 7, not 47, and the name comes from the TowaryAkcyza row
                // 9901.
                bd.GetSQLITE("DELETE FROM PrzyjeciaWydania WHERE KodOdpadow = '99 99 99'; INSERT OR REPLACE INTO TowaryAkcyza VALUES (9901, 'Olej testowy');" +
                    "INSERT INTO PrzyjeciaWydania (ZakadowyNrMagazynu, DataQQQQMMDD, idTowariAkcyza, GrupaOdpadow, KodOdpadow, Ilosc, Jednostka) VALUES " +
                    "('M1', '20260305', 9901, 'G', '99 99 99', 2, 'MG'), ('M1', '20260310', 9901, 'G', '99 99 99', 5, 'MG'), ('M1', '20250310', 9901, 'G', '99 99 99', 40, 'MG')").ExecuteNonQuery();
            }
            OnSta(() =>
            {
                using (var okno = new Raport_PrzyjeciaWydania_Ilosci())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    // No button is clicked; the list is read right after the box that drops the
                    // per-warehouse split is checked. The test's row is picked by its code among
                    // any others the store holds.
                    Field<DevExpress.XtraEditors.CheckEdit>(okno, "chk_BezPodzialuNaMagazyn").Checked = true;
                    var wiersz = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<object>()
                        .Single(w => (string)w.GetType().GetProperty("KodOdpadu").GetValue(w) == "99 99 99");
                    Assert.Equal("Olej testowy", wiersz.GetType().GetProperty("NazwaTowaru").GetValue(wiersz));
                    Assert.Equal(7m, wiersz.GetType().GetProperty("Przyjeto").GetValue(wiersz));
                }
            });
        }

        [Fact]
        public void ReceiptsAndIssuesReportShowsTheConfirmedStockQuantity()
        {
            Allemex.Program.plikIni.WriteValue("DOSTEP DO MODULOW", "ZGODNOSC_Z_BDO", "1");
            Allemex.Program.plikIni.WriteValue("RAPORT PRZYJECIA WYDANIA", "UWZGLEDNIJ_BRAK_PROWADZENIA_EWIDENCJI_ZGODNIE_Z_BDO", "1");
            using (var bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                // One confirmed stock entry of 12, dated the day before the period starts, is
                // stored under its own code after older ones are deleted. Stan must show that 12
                // for the period.
                bd.GetSQLITE("DELETE FROM StanMagazynu WHERE NrRodzaju = '99 99 98'; INSERT OR REPLACE INTO TowaryAkcyza VALUES (9901, 'Olej testowy');" +
                    "INSERT INTO StanMagazynu (NrMagazynu, TowarAkcyzaId, NrGrupyRodzajow, NrRodzaju, Jednostka, Potwierdzony, DataQQQQMMDD, GodzinaQQQQMMDDTHHMMSS, Ilosc) VALUES " +
                    "('M1', 9901, 'G', '99 99 98', 'MG', 1, '20260228', '2026-02-28T10:00:00', 12)").ExecuteNonQuery();
            }
            OnSta(() =>
            {
                using (var okno = new Raport_PrzyjeciaWydania_Ilosci())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    Field<DevExpress.XtraEditors.CheckEdit>(okno, "chk_BezPodzialuNaMagazyn").Checked = true;
                    var wiersz = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<object>()
                        .Single(w => (string)w.GetType().GetProperty("KodOdpadu").GetValue(w) == "99 99 98");
                    Assert.Equal(12m, wiersz.GetType().GetProperty("Stan").GetValue(wiersz));
                }
            });
        }

        /// <summary>
        /// A right click on the first column header of the window's DataGridView must raise the
        /// grid view's popup menu with a single entry.
        /// </summary>
        [Fact]
        public void DecisionUsageReportOffersTheRenameEntryOnAColumnHeader()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_WykorzystanieIlosciZDecyzji())
                {
                    okno.Show();
                    Application.DoEvents();
                    var tabela = All(okno).OfType<DataGridView>().First();
                    // Row index -1 asks for the header cell of column 0. The click is placed 2
                    // pixels inside it.
                    var naglowek = tabela.GetCellDisplayRectangle(0, -1, false);
                    DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs menu = null;
                    ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)tabela.Parent).MainView).PopupMenuShowing += (s, e) => menu = e;
                    // OnMouseDown is protected, so it is called by reflection to feed the click
                    // straight to the table. The handler above keeps the menu arguments; menu
                    // stays null if the event never fires, which fails the last line.
                    typeof(DataGridView).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tabela, new object[] { new MouseEventArgs(MouseButtons.Right, 1, naglowek.X + 2, naglowek.Y + 2, 0) });
                    Assert.Equal("Zmień nazwę wybranej kolumny", menu.Menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Single().Caption);
                }
            });
        }

        [Fact]
        public void DecisionUsageReportMarksARecoveryLineWhoseCollectionExceedsItsPermittedMass()
        {
            using (var bd = new Allemex.Dane.bd("System.Data.SQLite"))
            {
                bd.UpdateLiteDatabase();
                // Decision record 9901 holds a type 1 line of 10 Mg with process R3 and a type 2
                // line of 15 Mg without a process. Deleting first keeps the record to these two
                // lines.
                bd.GetSQLITE("DELETE FROM PozycjeDecyzji WHERE IdRekordu = 9901; INSERT OR REPLACE INTO Witryna VALUES (9901, 'O');" +
                    "INSERT INTO PozycjeDecyzji (IdRekordu, PozycjaWitrynaId, KodOdpadu, Typ, Ilosc, Jedn, Proces) VALUES " +
                    "(9901, 9901, '99 99 97', 1, 10, 'Mg', 'R3'), (9901, 9901, '99 99 97', 2, 15, 'Mg', NULL)").ExecuteNonQuery();
            }
            OnSta(() =>
            {
                using (var okno = new Raport_WykorzystanieIlosciZDecyzji())
                {
                    okno.Show();
                    // The decision is chosen by its id as a long. The report gives one row where
                    // the 15 collected exceeds the 10 allowed, so PrzekroczonyPoziom is set and
                    // the method text starts with R3.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "Dec").EditValue = 9901L;
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                    var wiersz = Assert.Single(okno.Raport);
                    Assert.Equal(15m, wiersz.Zbieranie);
                    Assert.True(wiersz.PrzekroczonyPoziom);
                    Assert.StartsWith("R3/", wiersz.Odzysk_Metoda_Decyzja);
                }
            });
        }

        [Fact]
        public void AcceptedWasteReportClosesItselfForACompanyNotWorkingInBoMode()
        {
            OnSta(() =>
            {
                // The precondition is asserted first. With BO work off, the window disposes itself
                // once shown, which is why it is not wrapped in using.
                Assert.False(ParametryAplikacji.Firma_PracaBO);
                var okno = new Raport_OdpadyPrzyjete_BO();
                okno.Show();
                Application.DoEvents();
                Assert.True(okno.IsDisposed);
            });
        }

        [Fact]
        public void CatalogueReportStatementTakesThePeriodAsParametersUpToTheEndOfTheLastDay()
        {
            // Builds the statement for a central catalogue table and checks that the period
            // becomes two parameters. The dates are passed as text in the current culture's
            // format.
            var zapytanie = new Katalog_QueryBuilder { TabelaBazowa = Allemex.Raporty.Baza.Db.KatalogCentralny("PPS_Sprzedaz_Summary_Raport_Przestawny") };
            zapytanie.PodajDatyStr(new DateTime(2026, 3, 1).ToString(), new DateTime(2026, 3, 31, 10, 0, 0).ToString());
            // CommandText fills Zapytanie and records the parameter values, which are looked up
            // below by the statement text.
            zapytanie.CommandText();
            Assert.Equal("SELECT * FROM [dbo].[PPS_Sprzedaz_Summary_Raport_Przestawny] WHERE [Data] BETWEEN @DataOd AND @DataDo", zapytanie.Zapytanie);
            var parametry = Allemex.Raporty.Baza.Db.Parametry[zapytanie.Zapytanie];
            Assert.Equal(new DateTime(2026, 3, 1), parametry["@DataOd"]);
            // The end is widened to the whole last day. An end at 10:00 on the 31st becomes the
            // next midnight less one tick, so later rows that day are still in range.
            Assert.Equal(new DateTime(2026, 4, 1).AddTicks(-1), parametry["@DataDo"]);
        }

        /// <summary>Fills a database of its own through a unit of work, then runs the body on the UI thread with it as the default.</summary>
        private static void NaWlasnejBazie(Action<DevExpress.Xpo.UnitOfWork> wypelnij, Action test)
        {
            // Both defaults are kept before they are replaced, and finally restores them even when
            // filling or the test fails.
            var warstwa = DevExpress.Xpo.XpoDefault.DataLayer;
            var sesja = DevExpress.Xpo.XpoDefault.Session;
            try
            {
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                // The default session is rebuilt on the new layer too, so code reading
                // XpoDefault.Session sees the same store as the unit of work.
                DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
                using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                {
                    wypelnij(uow);
                    // Committed and disposed before the test body runs, so the windows read the
                    // finished data.
                    uow.CommitChanges();
                }
                // Only the test body goes through OnSta; the filling above runs on the calling
                // thread.
                OnSta(test);
            }
            finally
            {
                DevExpress.Xpo.XpoDefault.DataLayer = warstwa;
                DevExpress.Xpo.XpoDefault.Session = sesja;
            }
        }

        /// <summary>Shows the report window, asks it for March 2026 and hands back its list.</summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView OdswiezMarzec(Form okno, string przycisk = "Przycisk_Odswiez")
        {
            // The window is shown before the period is set, and then the given button is clicked.
            okno.Show();
            Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
            Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
            Field<DevExpress.XtraBars.BarButtonItem>(okno, przycisk).PerformClick();
            // WidokListy is read by reflection. It comes back null when the window has no such
            // field or it holds another type, which the pivot callers ignore.
            return okno.GetType().GetField("WidokListy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(okno) as DevExpress.XtraGrid.Views.Grid.GridView;
        }

        /// <summary>The rows a pivot report window shows, as its list holds them.</summary>
        private static System.Collections.Generic.List<object> WierszePrzestawne(Form okno)
        {
            // The pivot's DataSource is copied to a list so callers can count and index its rows.
            return ((System.Collections.IEnumerable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista").DataSource).Cast<object>().ToList();
        }

        [Fact]
        public void CollectedWasteSummaryTotalsTheIntakeLinesOfThePeriodPerCodeOrderingPartyAndContractor()
        {
            // Two lines of the March protocol (120 and 80) make one row of 200 for the commune.
            // The January protocol's 500 lies outside the period.
            NaWlasnejBazie(uow =>
            {
                var gmina = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Gmina Nowa Wieś" };
                var marcowy = new Allemex.Odpady.ZSEiE.PPS_3(uow) { DataWystawienia = new DateTime(2026, 3, 10), Kontrahent = gmina, Zleceniodawca = gmina };
                new Allemex.Odpady.ZSEiE.PPS_3_Odpad(uow) { Dokument = marcowy, KodOdpadu = "20 01 36", NazwaTowaru = "Zużyty sprzęt", Ilosc = 120 };
                new Allemex.Odpady.ZSEiE.PPS_3_Odpad(uow) { Dokument = marcowy, KodOdpadu = "20 01 36", NazwaTowaru = "Zużyty sprzęt", Ilosc = 80 };
                var styczniowy = new Allemex.Odpady.ZSEiE.PPS_3(uow) { DataWystawienia = new DateTime(2026, 1, 5), Kontrahent = gmina, Zleceniodawca = gmina };
                new Allemex.Odpady.ZSEiE.PPS_3_Odpad(uow) { Dokument = styczniowy, KodOdpadu = "20 01 36", NazwaTowaru = "Zużyty sprzęt", Ilosc = 500 };
            }, () =>
            {
                using (var okno = new PPS_3_ZestawienieZebranychOdpadow_Okno())
                {
                    var widok = OdswiezMarzec(okno);
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(200m, widok.GetRowCellValue(0, "IloscZebrana"));
                    Assert.Equal("Gmina Nowa Wieś", widok.GetRowCellValue(0, "Kontrahent"));
                }
            });
        }

        [Fact]
        public void CarrierReportListsTheLoadingsOfThePeriodWithTheirOrdersAndTotalsTheTransportCost()
        {
            // Both loadings belong to one order, but only one falls in the period. So the list has
            // one row and the total cost is 350, not 700.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Trans-Pol" };
                var zlecenie = new Allemex.Odpady.ZlecenieTransportowe(uow) { Numer = "ZT/3/2026", Kierowca = "Jan Nowak", KosztTransportu = 350m };
                new ZlecenieTransportu_KolejnoscZaladunku(uow) { Data = new DateTime(2026, 3, 12), Zlecenie = zlecenie };
                new ZlecenieTransportu_KolejnoscZaladunku(uow) { Data = new DateTime(2026, 4, 2), Zlecenie = zlecenie };
            }, () =>
            {
                using (var okno = new Raport_ZlecenieTransportowe_Przewoznik())
                {
                    var widok = OdswiezMarzec(okno);
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("ZT/3/2026", widok.GetRowCellValue(0, "Numer"));
                    Assert.Equal("Jan Nowak", widok.GetRowCellValue(0, "Kierowca"));
                    Assert.Equal(350m, okno.KoszTransportu_Razem);
                    var przewoznicy = (System.Collections.Generic.IList<Allemex.Kontrahenci.Kontrahent_ViewModel>)Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "repositoryItemMySearch1View").GridControl.DataSource;
                    // The carrier search list offers the select-all entry first, then the one
                    // stored contractor.
                    Assert.Equal(new[] { "<< Zaznacz wszystkich >>", "Trans-Pol" }, przewoznicy.Select(k => k.Nazwa));
                }
            });
        }

        [Fact]
        public void FiscalReceiptReportListsTheLinesOfTheReceiptsIssuedInThePeriodAndPrintsThem()
        {
            // The March receipt is issued late on the period's last day and still counts; the
            // April one does not. The same period is then printed through the static call, which
            // gives a landscape document holding only the March number.
            NaWlasnejBazie(uow =>
            {
                var marcowy = new Allemex.Odpady.ParagonOdpady(uow) { Numer = "PAR/5/2026", DataWystawienia = new DateTime(2026, 3, 31, 17, 45, 0) };
                new Allemex.Odpady.ParagonOdpady_Pozycja(uow) { Dokument = marcowy, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", IloscTowaru = 250m, WartoscBrutto = 307.5m };
                var kwietniowy = new Allemex.Odpady.ParagonOdpady(uow) { Numer = "PAR/6/2026", DataWystawienia = new DateTime(2026, 4, 1) };
                new Allemex.Odpady.ParagonOdpady_Pozycja(uow) { Dokument = kwietniowy, NazwaTowaru = "Złom miedzi", KodOdpadu = "17 04 01", IloscTowaru = 10m };
            }, () =>
            {
                using (var okno = new Raport_ParagonFiskalny())
                {
                    var widok = OdswiezMarzec(okno);
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("Złom stalowy", widok.GetRowCellValue(0, "NazwaTowaru"));
                    Assert.Equal(307.5m, widok.GetRowCellValue(0, "WartoscBrutto"));
                }
                // Printing runs without a window: the static call takes the period ends directly,
                // with the end given as 23:59:59, in DRUKUJ mode.
                var wydruk = ParagonFiskalny_Raporty.RaportDrukuj(null, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31, 23, 59, 59), false, false, DrukujPodglad_Mode.DRUKUJ, true);
                var texts = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.True(wydruk.Landscape);
                Assert.Contains("PAR/5/2026", texts);
                Assert.DoesNotContain("PAR/6/2026", texts);
            });
        }

        [Fact]
        public void VehicleReceiptsMapOpensAndRefreshesWithItsDates()
        {
            // Checks only that the map window shows a MapControl and that Przycisk_Odswiez can be
            // clicked without an exception.
            OnSta(() =>
            {
                using (var okno = new PrzyjeciaPojazdow_Mapa())
                {
                    okno.Show();
                    Application.DoEvents();
                    Assert.Contains(All(okno), c => c is DevExpress.XtraMap.MapControl);
                    var odswiez = Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez");
                    odswiez.PerformClick();
                }
            });
        }
        [Fact]
        public void InvoicePrintoutForExportIsFilledFromTheInvoiceAndItsBuyer()
        {
            OnSta(() =>
            {
                // The buyer is made on its own data layer, which is never set as a default. The
                // invoice is an anonymous object carrying the fields given to the printout.
                var warstwa = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                var nabywca = new Allemex.Kontrahenci.xKontrahent(new DevExpress.Xpo.UnitOfWork(warstwa)) { Nazwa = "Złomex Sp. z o.o.", NIP = "1234563218" };
                var faktura = new { TytulDokumentu = "", Numer = "FV/7/2026", DataWystawienia = new DateTime(2026, 3, 2), RazemBrutto = 1230.5m, Nabywca = nabywca,
                    Pozycje = new[] { new { NazwaTowaru = "Złom stalowy", Ilosc = 2m, JM = "t", CenaNetto = 500m, NazwaStawkiVat = "23%", WartoscNetto = 1000m } } };
                // The last argument gives a printout set for export only, as TylkoEksport shows.
                // With an empty TytulDokumentu, the printed title is Faktura VAT and the issue
                // date appears as day.month.year.
                var wydruk = new Allemex.Faktury.WydrukFVAT(faktura, null, false, 0, true);
                Assert.True(wydruk.Ustawienia.TylkoEksport);
                var texts = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("Faktura VAT", texts);
                Assert.Contains("FV/7/2026", texts);
                Assert.Contains("02.03.2026", texts);
                // The buyer's name and tax number share one text, which starts with the name and
                // contains NIP: followed by the number.
                Assert.Contains(texts, t => t.StartsWith("Złomex Sp. z o.o.") && t.Contains("NIP: 1234563218"));
                Assert.Contains("Złom stalowy", texts);
            });
        }
        [Fact]
        public void ListPrintoutShowsTheTitleAndTheGridsVisibleColumnsAndRows()
        {
            OnSta(() =>
            {
                var lista = new DevExpress.XtraGrid.GridControl();
                var widok = new DevExpress.XtraGrid.Views.Grid.GridView();
                lista.MainView = widok;
                widok.Columns.AddRange(new[] {
                    new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Kod", FieldName = "Kod", Visible = true, VisibleIndex = 0 },
                    new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Ukryta", FieldName = "Masa", Visible = false } });
                lista.DataSource = new[] { new { Kod = "17 04 05", Masa = 3m }, new { Kod = "16 01 06", Masa = 1m } };
                // GenerujListe prints the title and only the visible columns. The hidden column's
                // caption is absent, while the visible column's values appear for both rows.
                var wydruk = Drukowanie.GenerujListe(false, lista, "Odpady w magazynie", "");
                wydruk.CreateDocument();
                var texts = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("Odpady w magazynie", texts);
                Assert.Contains("Kod", texts);
                Assert.Contains("16 01 06", texts);
                Assert.DoesNotContain("Ukryta", texts);
            });
        }
        [Fact]
        public void WasteReportPrintoutListsTheLinesUnderItsTitleAndPeriod()
        {
            OnSta(() =>
            {
                var pozycje = new[] { new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = "Gruz", KodOdpadu = "17 01 07", Jednostka = "Mg", Ilosc = 12.5m } };
                // The received-waste printout puts both period texts into its title and lists the
                // line under a KodOdpadu header.
                var wydruk = new Allemex.Raporty.Raporty().OdpadyPrzyjeteWDanymOkresie_BO(pozycje, "01.01.2026", "31.01.2026");
                wydruk.CreateDocument();
                var texts = wydruk.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("Odpady przyjęte w okresie od 01.01.2026 do 31.01.2026", texts);
                Assert.Contains("KodOdpadu", texts);
                Assert.Contains("17 01 07", texts);
                // The quantity is compared in the N2 format of the current culture, so the check
                // follows whatever culture the thread has.
                Assert.Contains(12.5m.ToString("N2"), texts);
            });
        }

        [Fact]
        public void PartSalesReportAsksTheApiForThePeriodAndListsItsRows()
        {
            // A free loopback port is found by binding a TcpListener to port 0 and releasing it.
            // An HttpListener on that port then serves exactly one request.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            int numer = ((System.Net.IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            using (var serwer = new System.Net.HttpListener())
            {
                serwer.Prefixes.Add($"http://127.0.0.1:{numer}/");
                serwer.Start();
                string zapytanie = null;
                // The background task records the request's path and query and replies with one
                // JSON row.
                var obsluga = System.Threading.Tasks.Task.Run(() =>
                {
                    var k = serwer.GetContext();
                    zapytanie = k.Request.Url.PathAndQuery;
                    var dane = System.Text.Encoding.UTF8.GetBytes("[{\"NazwaCzesci\":\"Alternator\",\"Marka\":\"Fiat\",\"Wydano\":1,\"CenaBrutto\":150.0,\"WartoscBrutto\":150.0}]");
                    k.Response.ContentType = "application/json";
                    k.Response.OutputStream.Write(dane, 0, dane.Length);
                    k.Response.Close();
                });
                // The API client's address is swapped for the local listener and put back in
                // finally.
                var dawny = Neo.ApiClient.ApiClient.AdresSerwera;
                Neo.ApiClient.ApiClient.AdresSerwera = $"http://127.0.0.1:{numer}/api/";
                try
                {
                    OnSta(() =>
                    {
                        using (var okno = new Raport_SprzedazCzesci_Paragon())
                        {
                            okno.Show();
                            Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                            var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                            // DataRowCount counts data rows only, and the single row from the JSON
                            // reply must be listed.
                            Assert.Equal(1, widok.DataRowCount);
                            Assert.Equal("Alternator", widok.GetRowCellValue(0, "NazwaCzesci"));
                        }
                    });
                }
                finally { Neo.ApiClient.ApiClient.AdresSerwera = dawny; }
                // Waits up to five seconds for the one request to be served. The query must start
                // with the parts-sales path and idFirma and must carry dataOd.
                Assert.True(obsluga.Wait(5000));
                Assert.StartsWith("/api/sprzedaz/czesci?idFirma=", zapytanie);
                Assert.Contains("&dataOd=", zapytanie);
            }
        }

        /// <summary>Runs the action and closes the message boxes it shows; hands back the first one's text.</summary>
        internal static string Komunikat(Action akcja)
        {
            string tekst = null;
            // A UI timer polls every 100 ms for a modal form, since akcja does not return while
            // one is open. The text comes from the box's private msgbox_text field.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (komunikat == null) return;
                // Only the first box's text is kept; later boxes are closed without changing it.
                // Setting DialogResult closes the modal form.
                tekst = tekst ?? (string)komunikat.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(komunikat);
                komunikat.DialogResult = DialogResult.OK;
            };
            zegar.Start();
            akcja();
            zegar.Dispose();
            // Null when no modal form appeared while akcja ran.
            return tekst;
        }

        [Fact]
        public void KeopWasteReportRunsItsStatementsOnOpeningAndReportsTheMissingServer()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_OdpadyZDemontazu_KEOP())
                {
                    // Showing the window runs its statements. Their failure shows a box starting
                    // with Błąd: and leaves the refresh button enabled.
                    Assert.StartsWith("Błąd: ", Komunikat(() => { okno.Show(); Application.DoEvents(); }));
                    Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").Enabled);
                }
            });
        }

        [Fact]
        public void ReceiptAndReverseChargeReportsOpenTheirStatementsPageForThePeriod()
        {
            OnSta(() =>
            {
                using (var okno = new Raport_Odpady_PZ_UKS())
                {
                    // The period is set before Show, because showing opens the statements page for
                    // it. The newest MyBrowserForm is that page, with its slide navigator visible
                    // and an error text in its content.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    okno.Show();
                    var strona = Application.OpenForms.OfType<Allemex.Dodatki.MyBrowserForm>().Last();
                    Assert.True(strona.SlideNavigatorVisible);
                    Assert.Contains("Błąd: ", strona.Strona);
                    strona.Close();
                }
                using (var okno = new Raport_OdwrotneObciazenie())
                {
                    okno.Show();
                    // The reverse-charge report takes its month from a day inside it. Refreshing
                    // opens a page that is closed at once.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "cmbMiesiac").EditValue = new DateTime(2026, 2, 14);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    Application.OpenForms.OfType<Allemex.Dodatki.MyBrowserForm>().Last().Close();
                }
            });
        }

        [Fact]
        public void SalesValueReportTotalsThePeriodsInvoiceLinesPerProductWithTheirWarehouseCost()
        {
            // Two lines of one invoice (100 and 50 kg) give Ilosc 150 and gross 147.6 + 73.8 =
            // 221.4. The warehouse cost is 150 × 0.8 = 120 from the product's net price. The
            // protocol document's line of 999 is left out.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Odpady.Towar(uow) { KodTowaru = "ZS-1", CenaNetto = 0.8m };
                var marcowa = new DocumentObject(uow) { TYP = 5, DATA_WYSTAWIENIA = new DateTime(2026, 3, 12) };
                new DocumentObjectItem(uow) { Dokument = marcowa, KodTowaru = "ZS-1", NAZWA = "Złom stalowy", KOD_ODPADU = "17 04 05", JM = "kg", ILOSC = 100m, WARTNetto = 120m, WARTBrutto = 147.6m };
                new DocumentObjectItem(uow) { Dokument = marcowa, KodTowaru = "ZS-1", NAZWA = "Złom stalowy", KOD_ODPADU = "17 04 05", JM = "kg", ILOSC = 50m, WARTNetto = 60m, WARTBrutto = 73.8m };
                var protokol = new DocumentObject(uow) { TYP = 5, PROTOKOL = 1, DATA_WYSTAWIENIA = new DateTime(2026, 3, 13) };
                new DocumentObjectItem(uow) { Dokument = protokol, KodTowaru = "ZS-1", NAZWA = "Złom stalowy", KOD_ODPADU = "17 04 05", JM = "kg", ILOSC = 999m };
            }, () =>
            {
                using (var okno = new Raport_FakturaWE_WartoscSprzedazy())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(150m, widok.GetRowCellValue(0, "Ilosc"));
                    Assert.Equal(221.4m, widok.GetRowCellValue(0, "WartoscBrutto"));
                    Assert.Equal(120m, widok.GetRowCellValue(0, "KosztMagazynowy"));
                }
            });
        }

        [Fact]
        public void AveragePriceStockReportTakesTheChosenWarehouseAndReportsTheMissingServerOnRefresh()
        {
            NaWlasnejBazie(uow =>
            {
                new Allemex.Dodatki.Slowniki.Slownik_Waluta(uow) { Skrot = "PLN" };
                new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Plac główny" };
            }, () =>
            {
                using (var okno = new RaportOdpady_StanSredniaCena())
                {
                    okno.Show();
                    var zegar = new Timer { Interval = 100 };
                    // The warehouse is picked through the chooser dialog. A timer waits for it,
                    // stops, selects the first entry and clicks OK while ShowBrowser is still
                    // running.
                    zegar.Tick += (s, e) =>
                    {
                        var wybor = Application.OpenForms.OfType<Allemex.Odpady.WyborMagazynuOkno>().FirstOrDefault();
                        if (wybor == null) return;
                        zegar.Stop();
                        var lista = All(wybor).OfType<ListBox>().Single();
                        lista.SelectedIndex = 0;
                        All(wybor).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "OK").PerformClick();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Link_WybierzMagazyn").ShowBrowser();
                    zegar.Dispose();
                    Assert.Equal("Plac główny", Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").EditValue.ToString());
                    // Refresh then raises a box whose text starts with Exc:.
                    Assert.StartsWith("Exc:", Komunikat(() => Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOdswiez").PerformClick()));
                }
            });
        }

        [Fact]
        public void AveragePriceStockPreviewListsTheStockRowsTheRefreshBuilt()
        {
            OnSta(() =>
            {
                using (var okno = new RaportOdpady_StanSredniaCena())
                {
                    okno.Show();
                    // The refresh's statement needs the SQL server: its rows are put in as it leaves them.
                    var pole = typeof(RaportOdpady_StanSredniaCena).GetField("Raport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // The list and its row are created from the field's own type and its generic
                    // argument. Pozycje gets an empty instance of its type rather than null.
                    var raport = (System.Collections.IList)Activator.CreateInstance(pole.FieldType);
                    var wiersz = Activator.CreateInstance(pole.FieldType.GetGenericArguments()[0]);
                    foreach (var (nazwa, wartosc) in new (string, object)[] { ("NazwaTowaru", "Złom stalowy"), ("KodOdpadu", "17 04 05"), ("Jednostka", "Mg"), ("CenaSrednia", 10m), ("StanBiezacy", 36m), ("WartoscNetto", 360m) })
                        wiersz.GetType().GetProperty(nazwa).SetValue(wiersz, wartosc);
                    wiersz.GetType().GetProperty("Pozycje").SetValue(wiersz, Activator.CreateInstance(wiersz.GetType().GetProperty("Pozycje").PropertyType));
                    raport.Add(wiersz);
                    pole.SetValue(okno, raport);
                    // Forms already open before the click are remembered, so the single new form
                    // after it is taken as the preview.
                    var otwarte = Application.OpenForms.Cast<Form>().ToList();
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_PodgladWydruku").PerformClick();
                    var podglad = Application.OpenForms.Cast<Form>().Single(f => !otwarte.Contains(f));
                    string tekst = podglad.Controls[0].Text;
                    podglad.Close();
                    Assert.Contains("Złom stalowy", tekst);
                    Assert.Contains("17 04 05", tekst);
                }
            });
        }

        [Fact]
        public void AveragePurchasePriceReportAveragesTheReceiptLineValuesAndValuesTheStockLeft()
        {
            // Receipt lines of 10 at 100 and 30 at 300 give 40 received and an average line value
            // of (100 + 300) / 2 = 200. The issue of 4 for 50 gives a sale price of 50 / 4 = 12.5.
            // The 36 left are valued at 36 × 200 = 7200.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Dodatki.Slowniki.Slownik_Waluta(uow) { Skrot = "PLN" };
                var plac = new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Plac" };
                var zlom = new Allemex.Dodatki.Produkt(uow) { Nazwa = "Złom stalowy", Kod = "17 04 05", Jednostka = new Allemex.Dodatki.Jednostka(uow) { Nazwa = "Mg" } };
                var pz = new Allemex.Dodatki.PZ(uow) { Magazyn = plac };
                new Allemex.Dodatki.PZ_Pozycja(uow) { PZ_ = pz, Produkt = zlom, IloscBrutto = 10m, Wartosc = 100m };
                new Allemex.Dodatki.PZ_Pozycja(uow) { PZ_ = pz, Produkt = zlom, IloscBrutto = 30m, Wartosc = 300m };
                new Allemex.Dodatki.WZ_Pozycja(uow) { Produkt = zlom, Magazyn = plac, IloscBrutto = 4m, Wartosc = 50m };
            }, () =>
            {
                using (var okno = new RaportOdpady_SredniaCenaZakupu_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(40m, widok.GetRowCellValue(0, "IloscPrzyjeta"));
                    Assert.Equal(200m, widok.GetRowCellValue(0, "SredniaCena"));
                    Assert.Equal(12.5m, widok.GetRowCellValue(0, "SredniaCenaSprzedazy"));
                    Assert.Equal(7200m, widok.GetRowCellValue(0, "Wartosc"));
                    // Printing without a preview must also run without an exception.
                    okno.Drukuj(false);
                }
            });
        }

        [Fact]
        public void AveragePurchasePriceReportCountsTheReceiptsOfTwoLikeNamedProductsOnce()
        {
            // Each receipt line has its own product object with the same name, code and unit. The
            // report merges them into one row of 10 + 30 = 40, not 80.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Dodatki.Slowniki.Slownik_Waluta(uow) { Skrot = "PLN" };
                var mg = new Allemex.Dodatki.Jednostka(uow) { Nazwa = "Mg" };
                var pz = new Allemex.Dodatki.PZ(uow);
                foreach (var ilosc in new[] { 10m, 30m })
                    new Allemex.Dodatki.PZ_Pozycja(uow) { PZ_ = pz, Produkt = new Allemex.Dodatki.Produkt(uow) { Nazwa = "Złom stalowy", Kod = "17 04 05", Jednostka = mg }, IloscBrutto = ilosc, Wartosc = ilosc * 10m };
            }, () =>
            {
                using (var okno = new RaportOdpady_SredniaCenaZakupu_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_UtworzRaport").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(40m, widok.GetRowCellValue(0, "IloscPrzyjeta"));
                }
            });
        }

        [Fact]
        public void PurchaseReportsR10OfferTheWarehousesAndReportTheMissingServerWhenGenerating()
        {
            // Both purchase windows list the one warehouse. Generating raises a box naming SQL
            // Server, and printing after that raises the no-data box.
            NaWlasnejBazie(uow => new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Plac" }, () =>
            {
                // using (okno) disposes each window before the next one is shown.
                foreach (var okno in new Form[] { new RaportZakupowSkupu_Okno(), new RaportZakupowSkupuGrupy_Okno() })
                    using (okno)
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Single(Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbMagazyn").Properties.Items);
                        Assert.Contains("SQL Server", Komunikat(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskGenerujRaport").PerformClick()));
                        Assert.StartsWith("Nie wygenerowano danych", Komunikat(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDrukuj").PerformClick()));
                    }
            });
        }

        [Fact]
        public void PayablesReportListsTheDocumentsDueThisYearUpToTodayOrAllOfThemWithoutAPeriod()
        {
            // Due today with 500 gross and 120 settled leaves 380. The document due last December
            // and the one due in ten days are outside this year up to today. Ticking BezOkresu and
            // refreshing lists all three.
            NaWlasnejBazie(uow =>
            {
                new ToDoDokument(uow) { Numer = "DZIS", TerminPlatnosci = DateTime.Today, RazemBrutto = 500m, KwotaRozliczona = 120m };
                new ToDoDokument(uow) { Numer = "ZALEGLY", TerminPlatnosci = new DateTime(DateTime.Today.Year - 1, 12, 1) };
                new ToDoDokument(uow) { Numer = "PRZYSZLY", TerminPlatnosci = DateTime.Today.AddDays(10) };
            }, () =>
            {
                using (var okno = new Raport_Zobowiazania())
                {
                    // The list is filled on Show, before any refresh.
                    okno.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("DZIS", widok.GetRowCellValue(0, "Numer"));
                    Assert.Equal(380m, widok.GetRowCellValue(0, "KwotaPozostala"));
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "BezOkresu").EditValue = true;
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    Assert.Equal(3, widok.RowCount);
                }
            });
        }

        [Fact]
        public void ReportRowDescribesItsAreaCodeConvertsKilogramsAndKeepsAGivenPeriod()
        {
            // Area 1 reads Wiejski, the default area reads Miejski, and 7 reads as its own number.
            // 2500 kg is 2.5 Mg, and KPO 1000 less PZ 950 gives 50. Miesiac defaults to the long
            // date of Data unless it is set.
            var wies = new Allemex.Dodatki.PozycjaRaportu { Obszar = 1, IloscTowaru_kg = 2500m, PrzyjetoKPO = 1000m, PrzyjetoPZ = 950m };
            Assert.Equal("Wiejski", wies.Obszar_Opis);
            Assert.Equal(2.5m, wies.IloscTowaru_Mg);
            Assert.Equal(50m, wies.Roznica_PZ_KPO);
            Assert.Equal("Miejski", new Allemex.Dodatki.PozycjaRaportu().Obszar_Opis);
            Assert.Equal("7", new Allemex.Dodatki.PozycjaRaportu { Obszar = 7 }.Obszar_Opis);
            Assert.Equal(new DateTime(2026, 3, 5).ToLongDateString(), new Allemex.Dodatki.PozycjaRaportu { Data = new DateTime(2026, 3, 5) }.Miesiac);
            Assert.Equal("Druga Połowa", new Allemex.Dodatki.PozycjaRaportu { Data = new DateTime(2026, 3, 20), Miesiac = "Druga Połowa" }.Miesiac);
        }

        [Fact]
        public void TransferPurposeReportListsTheSignedInUsersCardsOfThePeriod()
        {
            // The signed-in user is swapped inside the filling and restored in finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            try
            {
                NaWlasnejBazie(uow =>
                {
                    Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(uow) { Id = 7 };
                    // Only the card in the period that names no other user is listed, with its
                    // 1500 shown as 1.5 Mg.
                    new Allemex.Odpady.xKPO(uow) { KodOdpadu = "16 01 03", MasaOdpadow = 1500m, DataWystawienia = new DateTime(2026, 3, 12) };
                    new Allemex.Odpady.xKPO(uow) { KodOdpadu = "16 01 17", MasaOdpadow = 900m, DataWystawienia = new DateTime(2026, 4, 2) };
                    new Allemex.Odpady.xKPO(uow) { KodOdpadu = "16 01 19", MasaOdpadow = 300m, DataWystawienia = new DateTime(2026, 3, 14), Uzytkownik_ID = 8 };
                }, () =>
                {
                    using (var okno = new RaportKPO_CelPrzekazania())
                    {
                        var widok = OdswiezMarzec(okno, "PrzyciskOdswiez");
                        Assert.Equal(1, widok.RowCount);
                        Assert.Equal("16 01 03", widok.GetRowCellValue(0, "KodOdpadu"));
                        Assert.Equal(1.5m, widok.GetRowCellValue(0, "MasaMg"));
                    }
                });
            }
            finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
        }

        [Fact]
        public void CollectionProtocolPivotTakesTheEquipmentLinesOfThePeriodWithTheirContractor()
        {
            // The line of the card issued on the period's last afternoon fills one pivot row with
            // pieces, contractor, order number and month 3. The April card is left out.
            NaWlasnejBazie(uow =>
            {
                var sklep = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Elektro-Sklep", Miasto = "Opole" };
                var marcowy = new Allemex.Odpady.ZSEiE.PPS_3(uow) { DataWystawienia = new DateTime(2026, 3, 31, 16, 0, 0), Kontrahent = sklep, NumerZlecenia = "ZL/3" };
                new Allemex.Odpady.ZSEiE.PPS_3_Sprzet(uow) { Dokument = marcowy, KodOdpadu = "20 01 35*", NumerGrupy = "1", IloscSztuk = 4, Ilosc = 180m };
                var kwietniowy = new Allemex.Odpady.ZSEiE.PPS_3(uow) { DataWystawienia = new DateTime(2026, 4, 1), Kontrahent = sklep };
                new Allemex.Odpady.ZSEiE.PPS_3_Sprzet(uow) { Dokument = kwietniowy, KodOdpadu = "20 01 36", IloscSztuk = 2 };
            }, () =>
            {
                using (var okno = new Raport_PPS_3_Pozycje_Przestawna())
                {
                    OdswiezMarzec(okno);
                    var wiersz = WierszePrzestawne(okno).Single();
                    Func<string, object> pole = nazwa => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);
                    Assert.Equal("20 01 35*", pole("KodOdpadu"));
                    Assert.Equal(4, pole("IloscSztuk"));
                    Assert.Equal("Elektro-Sklep", pole("Kontrahent"));
                    Assert.Equal("ZL/3", pole("Zlecenie"));
                    Assert.Equal(3, pole("Miesiac"));
                }
            });
        }

        [Fact]
        public void InstallationReportTotalsThePeriodsIssueLinesOfTheListedBranchesPerCommuneAndInstallation()
        {
            // Poz-IKO lines in the period, with the commune spelled Suchy Las and " suchy las",
            // merge into one SUCHY LAS row for the trimmed, upper-cased SPALARNIA. That row has
            // 100 + 50 = 150 handed over, 99 + 49 = 148 taken and two documents. The Centrala line
            // and the April line stay out.
            NaWlasnejBazie(uow =>
            {
                var iko = new DowodWydania_Magazyn(uow) { Nazwa = "Poz-IKO" };
                var inny = new DowodWydania_Magazyn(uow) { Nazwa = "Centrala" };
                var spalarnia = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Spalarnia " };
                var olej = new DowodWydania_Towar(uow) { Nazwa = "Olej" };
                foreach (var (magazyn, gmina, data, ilosc) in new[] { (iko, "Suchy Las", new DateTime(2026, 3, 3), 100m), (iko, " suchy las", new DateTime(2026, 3, 20), 50m), (inny, "Suchy Las", new DateTime(2026, 3, 4), 70m), (iko, "Suchy Las", new DateTime(2026, 4, 1), 90m) })
                {
                    var dw = new DowodWydania(uow) { Grupa = 1, DataWystawienia = data, PrzekazujacyMiejscowosc = gmina, Przejmujacy = spalarnia, Magazyn = magazyn };
                    // IloscPrzejeta is one less than Ilosc on every line, so the taken total
                    // differs from the handed-over one.
                    dw.Pozycje.Add(new DowodWydania_Pozycja(uow) { Towar = olej, NumerTowaru = "13 02 05*", Ilosc = ilosc, IloscPrzejeta = ilosc - 1m });
                }
            }, () =>
            {
                using (var okno = new Raport_DW_Instalacje())
                {
                    OdswiezMarzec(okno);
                    var wiersz = (Allemex.Dodatki.PozycjaRaportu)WierszePrzestawne(okno).Single();
                    Assert.Equal("SUCHY LAS", wiersz.Gmina);
                    Assert.Equal("SPALARNIA", wiersz.Instalacja);
                    Assert.Equal(150m, wiersz.IloscPrzekazana);
                    Assert.Equal(148m, wiersz.IloscPrzejeta);
                    Assert.Equal(2, wiersz.LiczbaDokumentow);
                }
            });
        }

        [Fact]
        public void ContractorTransferPivotListsEachIssueLineOfThePeriodWithItsDocumentAndGoods()
        {
            // The cancelled document (status 8) drops out. That leaves the March line with its
            // contractor, mass 45, group, goods category and branch.
            NaWlasnejBazie(uow =>
            {
                var lodowka = new DowodWydania_Towar(uow) { Nazwa = "Lodówka", NumerGrupyDepartamentKPO = new DowodWydania_Slownik(uow) { Numer = "1" }, NumerRodzajuKPO = new DowodWydania_Slownik(uow) { Numer = "1.1" }, KategoriaTowaru = new DowodWydania_Slownik(uow) { Nazwa = "AGD" } };
                var marcowy = new DowodWydania(uow) { Grupa = 1, Numer = "DW/7/2026", NazwaPrzekazujacego = "Gmina Kórnik", DataWystawienia = new DateTime(2026, 3, 10), Magazyn = new DowodWydania_Magazyn(uow) { Nazwa = "Poznań" } };
                marcowy.Pozycje.Add(new DowodWydania_Pozycja(uow) { Towar = lodowka, NumerTowaru = "20 01 23*", Ilosc = 45m });
                var anulowany = new DowodWydania(uow) { Grupa = 1, Status = 8, DataWystawienia = new DateTime(2026, 3, 11), Magazyn = marcowy.Magazyn };
                anulowany.Pozycje.Add(new DowodWydania_Pozycja(uow) { Towar = lodowka, Ilosc = 10m });
            }, () =>
            {
                using (var okno = new Raporty_PrzekazanieOdpadow_Kontrahenci())
                {
                    OdswiezMarzec(okno);
                    var wiersz = WierszePrzestawne(okno).Single();
                    Func<string, object> pole = nazwa => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);
                    Assert.Equal("Gmina Kórnik", pole("Kontrahent"));
                    Assert.Equal(45m, pole("Masa"));
                    Assert.Equal("1", pole("NumerGrupy"));
                    Assert.Equal("AGD", pole("GrupaTowaru"));
                    Assert.Equal("Poznań", pole("Oddzial"));
                    string tekst = null;
                    var otwarte = Application.OpenForms.Cast<Form>().ToList();
                    // The preview form may appear after PodgladWydruku returns. A timer waits for
                    // a new visible form holding text boxes, joins their texts and closes it,
                    // while the loop below pumps messages for up to 100 × 20 ms.
                    using (var zegar = new Timer { Interval = 100 })
                    {
                        zegar.Tick += (s, e) =>
                        {
                            var podglad = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !otwarte.Contains(f) && f.Visible && All(f).OfType<TextBox>().Any());
                            if (podglad == null) return;
                            zegar.Stop();
                            tekst = string.Join("\n", All(podglad).OfType<TextBox>().Select(t => t.Text));
                            podglad.Close();
                        };
                        zegar.Start();
                        Wydruk.PodgladWydruku(Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista"));
                        for (int i = 0; i < 100 && tekst == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    }
                    Assert.Contains("Gmina Kórnik", tekst);
                }
            });
        }

        [Fact]
        public void SaleProtocolReportListsThePeriodsActiveProtocolsAndCountsTheirLinesWithAQuantity()
        {
            // Only the active protocol in the period is listed. Of its two lines, only one has a
            // quantity, so the title count is (1).
            NaWlasnejBazie(uow =>
            {
                var bs = new Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu(uow) { Symbol = "PPS_1_BS" };
                var marcowy = new Allemex.Dokumenty.PPS_1_BS(uow) { Dokument = bs, Aktywny = true, Numer_Dokumentu = "12-PN/P", Data = new DateTime(2026, 3, 9) };
                marcowy.Towary.Add(new Allemex.Dokumenty.PPS_1_BS.Towary(uow) { Ilosc_Razem = 3m });
                marcowy.Towary.Add(new Allemex.Dokumenty.PPS_1_BS.Towary(uow));
                new Allemex.Dokumenty.PPS_1_BS(uow) { Dokument = bs, Aktywny = false, Data = new DateTime(2026, 3, 9) };
                new Allemex.Dokumenty.PPS_1_BS(uow) { Dokument = bs, Aktywny = true, Data = new DateTime(2026, 4, 1) };
            }, () =>
            {
                using (var okno = new Raport_ProtokolSprzedazyBS_Pozycje())
                {
                    var widok = OdswiezMarzec(okno, "PrzyciskOdswiez");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("12-PN/P", widok.GetRowCellValue(0, "Numer_Dokumentu"));
                    Assert.Equal("Raport sprzedaży BS - Pozycje (1)", okno.Text);
                }
            });
        }

        [Fact]
        public void SaleProtocolLineDescriptionsGiveTheFirstLineOfASourceTheSourcesTotalsOfTheYear()
        {
            // The sale line refers to its source protocol's line of 2 at 10. Ilosc_Razem_Wartosc
            // is 2 × 10 = 20, while the sale line's own value stays 40.
            NaWlasnejBazie(uow =>
            {
                var lodowka = new Allemex.Dokumenty.PPS_1_BS_Towar(uow) { Nazwa = "Lodówka", KodTowaru = "AGD-1" };
                var magazyn = new Allemex.Dokumenty.PPS_1_BS_Magazyn(uow) { Symbol = "M1", Nazwa = "Plac" };
                var przychodzacy = new Allemex.Dokumenty.PPS_1_BS(uow) { Numer_Dokumentu = "3-PN/P", Data = new DateTime(2026, 3, 2) };
                przychodzacy.Towary.Add(new Allemex.Dokumenty.PPS_1_BS.Towary(uow) { Towar = lodowka, Magazyn = magazyn, Ilosc = 2m, CenaNetto = 10m, Data = new DateTime(2026, 3, 5) });
                var sprzedaz = new Allemex.Dokumenty.PPS_1_BS(uow) { Dokument = new Allemex.Dokumenty.PPS_1_BS_RodzajDokumentu(uow) { Symbol = "PPS_1_BS" }, Aktywny = true, Numer_Dokumentu = "7-PN/P", Data = new DateTime(2026, 3, 20) };
                sprzedaz.Towary.Add(new Allemex.Dokumenty.PPS_1_BS.Towary(uow) { Towar = lodowka, Magazyn = magazyn, Ilosc = 1m, CenaNetto = 40m, Ilosc_Razem = 1m, PPS_1_Przychodzace = przychodzacy });
            }, () =>
            {
                using (var okno = new Raport_ProtokolSprzedazyBS_OpisyPozycji())
                {
                    var widok = OdswiezMarzec(okno, "PrzyciskOdswiez");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("7-PN/P", widok.GetRowCellValue(0, "Numer_Dokumentu"));
                    Assert.Equal(40m, widok.GetRowCellValue(0, "Wartosc_Towaru"));
                    Assert.Equal(1m, widok.GetRowCellValue(0, "Ilosc_Razem"));
                    Assert.Equal(20m, widok.GetRowCellValue(0, "Ilosc_Razem_Wartosc"));
                }
            });
        }

        [Fact]
        public void StockMovementReportMergesTheGoodsReceiptsAndIssuesOfThePeriodWithARunningBalance()
        {
            DaneTowary lodowka = null;
            // The data are a receipt of 5 at 9:00, an issue of net 3 at 8:00 the same day, a
            // cancelled issue of 4, and another product's receipt. From an opening stock of 10,
            // the list holds PZ/1 with 10 + 5 = 15, then the issue with Rozchod 3 and 15 − 3 = 12.
            NaWlasnejBazie(uow =>
            {
                lodowka = new DaneTowary(uow) { Nazwa = "Lodówka", KodS = "L1" };
                // Committed first so lodowka.Id is the stored key the movements refer to.
                uow.CommitChanges();
                new Ruch(uow) { IdTowaru_Kosz = lodowka.Id, NazwaTowaru_Kosz = "Lodówka", Jednostka_Kosz = "SZT", CenaNetto_Kosz = 20, Ilosc = 5, NumerDokumentu = "PZ/1", DataOperacji_Kosz = new DateTime(2026, 3, 10, 9, 0, 0) };
                new Wydanie(uow) { IdTowaru_Kosz = lodowka.Id, NazwaTowaru_Kosz = "Lodówka", Jednostka_Kosz = "SZT", CenaNetto_Kosz = 20, Ilosc = 1, Netto = 3, NumerDokumentu = "WZ/1", DataOperacji_Kosz = new DateTime(2026, 3, 10, 8, 0, 0) };
                new Wydanie(uow) { IdTowaru_Kosz = lodowka.Id, NazwaTowaru_Kosz = "Lodówka", Ilosc = 4, Anulowany_Kosz = 1, DataOperacji_Kosz = new DateTime(2026, 3, 11) };
                new Ruch(uow) { IdTowaru_Kosz = lodowka.Id + 1, NazwaTowaru_Kosz = "Pralka", Ilosc = 7, DataOperacji_Kosz = new DateTime(2026, 3, 12) };
            }, () =>
            {
                using (var okno = new Raport_OperacjeMagazynowe_Okno())
                {
                    okno.Show();
                    // The product is fetched through the default session, and the opening stock of
                    // 10 is entered before the refresh.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "TowarLista").EditValue = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<DaneTowary>(lodowka.Id);
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "calcStanPoczatkowy").EditValue = 10m;
                    var widok = OdswiezMarzec(okno, "PrzyciskOdswiez");
                    // On failure, the message lists the rows shown, both collections' criteria and
                    // every stored issue with its product, cancel flag, date and contractor type.
                    Assert.True(widok.RowCount == 2, string.Join(";", Enumerable.Range(0, widok.RowCount).Select(r => widok.GetRowCellValue(r, "NumerDokumentu") + "/" + widok.GetRowCellValue(r, "Przychod") + "/" + widok.GetRowCellValue(r, "Rozchod"))) + " T=" + Field<DevExpress.Xpo.XPCollection>(okno, "Przyjecia").CriteriaString + " W=" + Field<DevExpress.Xpo.XPCollection>(okno, "Wydania").CriteriaString + " n=" + new DevExpress.Xpo.XPCollection<Wydanie>(DevExpress.Xpo.XpoDefault.Session).Count + " r=" + new DevExpress.Xpo.XPCollection<Ruch>(DevExpress.Xpo.XpoDefault.Session).Count + string.Join(",", new DevExpress.Xpo.XPCollection<Wydanie>(DevExpress.Xpo.XpoDefault.Session).Select(w => w.IdTowaru_Kosz + ":" + w.Anulowany_Kosz + ":" + w.DataOperacji_Kosz.ToString("s") + ":" + w.TypKontrahenta_Kosz)));
                    Assert.Equal("PZ/1", widok.GetRowCellValue(0, "NumerDokumentu"));
                    Assert.Equal(15m, widok.GetRowCellValue(0, "Stan"));
                    Assert.Equal(3m, widok.GetRowCellValue(1, "Rozchod"));
                    Assert.Equal(12m, widok.GetRowCellValue(1, "Stan"));
                }
            });
        }

        [Fact]
        public void ReportLineDialogTakesTheChosenEquipmentAndWasteCodeFromTheCatalogues()
        {
            // Each link opens a choice list, and the helper's timer picks the first entry and
            // clicks OK. So the equipment's name and kind and the waste code come from the single
            // catalogue entries.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Odpady.Sprzet(uow) { Nazwa = "Pralka", NumerGrupy = "2", NumerRodzaju = "2.1" };
                new Allemex.Odpady.xKodOdpadu(uow) { Kod = "20 01 36" };
            }, () =>
            {
                using (var okno = new RaportPDSPozycja_Okno())
                {
                    okno.Show();
                    Action<string> wybierzPierwszy = link =>
                    {
                        var zegar = new Timer { Interval = 50 };
                        zegar.Tick += (s, e) =>
                        {
                            var wybor = Application.OpenForms.OfType<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>().FirstOrDefault();
                            if (wybor == null) return;
                            zegar.Stop();
                            All(wybor).OfType<ListBox>().Single().SelectedIndex = 0;
                            All(wybor).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                        };
                        zegar.Start();
                        Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, link).ShowBrowser();
                        zegar.Dispose();
                    };
                    wybierzPierwszy("Link_WybierzSprzet");
                    wybierzPierwszy("Link_WybierzKodOdpadu");
                    Assert.Equal("Pralka", okno.NazwaSprzetu.EditValue);
                    Assert.Equal("2.1", okno.NumerRodzaju.EditValue);
                    Assert.Equal("20 01 36", okno.KodOdpadu.EditValue);
                }
            });
        }

        [Fact]
        public void LoyaltyProgramReportListsTheWasteLinesOfThePeriodsActiveProtocolsByHalfOfTheMonth()
        {
            // Protocols are issued on days 20, 5 and 31. The inactive one on day 5 drops out, and
            // the others give rows in day order with goods, town, group, waste symbol, warehouse
            // zone and mass 75. Day 20 falls into Druga Połowa.
            NaWlasnejBazie(uow =>
            {
                var sklep = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Elektro-Sklep", Miasto = "Opole" };
                var towar = new Allemex.Odpady.Towar(uow) { NazwaTowaru = "Lodówka" };
                var magazyn = new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Plac", Strefa = "B2" };
                var grupa = new Allemex.Odpady.ZSEiE.TypSprzetu_GrupaSprzetu(uow) { NrGrupy = 1, NazwaPelna = "Sprzęt chłodniczy" };
                var sposob = new Allemex.Odpady.ZSEiE.TypSprzetu_GrupaSprzetu_SposobTraktowania(uow) { NrRodzaju = "1.1", Odpad_Symbol = "20 01 23*" };
                foreach (var (dzien, aktywny) in new[] { (20, true), (5, false), (31, true) })
                {
                    var pps = new Allemex.Odpady.ZSEiE.PPS_3(uow) { DataWystawienia = new DateTime(2026, 3, dzien, 14, 30, 0), Kontrahent = sklep, Towar = towar, Magazyn = magazyn, Aktywny = aktywny };
                    new Allemex.Odpady.ZSEiE.PPS_3_Odpad(uow) { Dokument = pps, Magazyn = magazyn, Ilosc = 75m, TypSprzetu_GrupaSprzetu = grupa, TypSprzetu_GrupaSprzetu_SposobTraktowania = sposob };
                }
            }, () =>
            {
                using (var okno = new Raport_ProgramLojalnosciowy())
                {
                    OdswiezMarzec(okno);
                    var wiersze = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Cast<Allemex.Dodatki.PozycjaRaportu>().ToList();
                    Assert.Equal(new[] { 20, 31 }, wiersze.Select(w => w.NumerDnia));
                    var wiersz = wiersze[0];
                    Assert.Equal("Lodówka", wiersz.Nazwa);
                    Assert.Equal("Opole", wiersz.Miasto);
                    Assert.Equal("1", wiersz.NrGrupy);
                    Assert.Equal("20 01 23*", wiersz.KodOdpadu);
                    Assert.Equal("B2", wiersz.Magazyn);
                    Assert.Equal(75m, wiersz.Masa);
                    Assert.Equal("Druga Połowa", wiersz.Miesiac);
                }
            });
        }
            [Fact]
        public void PartValuesReportOpensOnTheNinetyDaysEndingYesterdayAndReportsTheMissingServerWhenGenerating()
        {
            // On opening, the period runs from 90 days ago to yesterday. Generating must fail with
            // a SQL or invalid-operation exception; Record.Exception gives null when nothing is
            // thrown, which fails the check.
            OnSta(() =>
            {
                using (var okno = new Raport_PDPCzesci_WartosciCzesci())
                {
                    okno.Show();
                    Assert.Equal(DateTime.Now.Date.AddDays(-90), Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    Assert.Equal(DateTime.Now.Date.AddDays(-1), Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue);
                    var blad = Record.Exception(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_GenerujRaport").PerformClick());
                    Assert.True(blad is System.Data.SqlClient.SqlException || blad is InvalidOperationException, blad?.ToString());
                }
            });
        }
            [Fact]
        public void StationEfficiencyReportShowsTheSearchRowWithoutFixedStationsAndItsExportAsksTheService()
        {
            // With no station data, the grid shows only the search row and DataOd opens on today.
            // PDF export throws with the station service's message.
            OnSta(() =>
            {
                using (var okno = new Raport_PDS_Stanowiska())
                {
                    okno.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("SZUKAJ...", widok.GetRowCellValue(0, "Stanowisko"));
                    Assert.Equal(DateTime.Now.Date, ((DateTime)Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue).Date);
                    var blad = Record.Exception(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuEksportuj_PDF").PerformClick());
                    Assert.Equal("Serwis stanowisk jest niedostępny.", blad?.Message);
                }
            });
        }
            [Fact]
        public void WasteSourceGroupsReportReadsTheErpFoldersAndListsNothingFromAnEmptyErpDatabase()
        {
            // Refreshing over the empty ERP database leaves an empty list, and the thread culture
            // is pl-PL afterwards.
            OnSta(() =>
            {
                using (var okno = new Raport_PWO_GrupyZrodel())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    Assert.Empty((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource);
                    Assert.Equal("pl-PL", System.Threading.Thread.CurrentThread.CurrentCulture.Name);
                }
            });
        }
            [Fact]
        public void TransportedWasteReportAddsTheChosenCarrierWithItsAddressAndTaxNumber()
        {
            int id = 0;
            // The carrier is committed to get its Id and fetched again through the default
            // session. Refreshing with document type 2 yields one row whose address joins street
            // and number, then postcode and town, with name, tax number and type as text.
            NaWlasnejBazie(uow =>
            {
                var przewoznik = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Trans-Eko", NIP = "7771112233", KodPocztowy = "60-101", Miasto = "Poznań", Ulica = "Lipowa", NumerDomu = "5" };
                uow.CommitChanges();
                id = przewoznik.Id;
            }, () =>
            {
                using (var okno = new Raport_KPO_TransportowaneOdpady())
                {
                    okno.Show();
                    okno.Transportujacy = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(id);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "TypDokumentu").EditValue = 2;
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    var wiersz = Field<System.Collections.Generic.List<Allemex.Dodatki.PozycjaRaportu>>(okno, "Raport").Single();
                    Assert.Equal("Lipowa 5, 60-101 Poznań", wiersz.Adres);
                    Assert.Equal("Poznań", wiersz.Miasto);
                    Assert.Equal("Trans-Eko", wiersz.NazwaJednostki);
                    Assert.Equal("7771112233", wiersz.NIP);
                    Assert.Equal("2", wiersz.TypDokumentu);
                }
            });
        }
    
        [Fact]
        public void SaleCorrectionItemsReportOpensOnThePreviousMonthAndItsExportWritesTheSheetOfThePeriod()
        {
            // The window opens on the first day of the previous month. The export file name is
            // built from the period's ends as year-month-day digits, and the file is deleted first
            // so its existence shows this export wrote it.
            OnSta(() =>
            {
                using (var okno = new Raport_ProtokolSprzedazyBS_Korekta_Pozycje())
                {
                    okno.Show();
                    var miesiac = DateTime.Now.AddMonths(-1);
                    Assert.Equal(new DateTime(miesiac.Year, miesiac.Month, 1), Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    var plik = Raport_Wynik.Sciezka + "Raport_20260301_20260331.xls";
                    System.IO.File.Delete(plik);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuEksportuj_XLS").PerformClick();
                    var wynik = Application.OpenForms.OfType<Raport_Wynik>().Last();
                    Assert.StartsWith("Zestawienie bez protoko", wynik.Text);
                    Assert.True(System.IO.File.Exists(plik));
                    wynik.Close();
                }
            });
        }

        [Fact]
        public void KpoMonthlySummaryPlacesEachCardLineOfThePeriodUnderItsCommuneCountyOperatorAndQuarterFolder()
        {
            // Two May lines and one June line give rows for the May lines only. The known commune
            // gets county text, a folder path ending in the year and second-quarter folder, and
            // the operator's NIP1 and name. The unknown commune gets a null Gmina and an empty
            // Obszar.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Dodatki.Slowniki.Gmina(uow) { Nazwa = "Kórnik", Powiat = "poznański", GminaKrajowy = "3021042" };
                var operatorKpo = new Allemex.Dodatki.Uzytkownik(uow) { Nazwa = "Eko-Operator", NIP1 = "7770001122" };
                // Committed so the operator's Id exists before the card refers to it.
                uow.CommitChanges();
                var karta = new Allemex.Odpady.xKPO(uow) { Uzytkownik_ID = operatorKpo.Id };
                new Allemex.Odpady.xKPO_Odpady(uow) { Dokument = karta, Data = new DateTime(2026, 5, 9), Miejsce_Gmina = "Kórnik", TypPrzekazania = 2 };
                new Allemex.Odpady.xKPO_Odpady(uow) { Dokument = karta, Data = new DateTime(2026, 5, 20), Miejsce_Gmina = "Nieznana" };
                new Allemex.Odpady.xKPO_Odpady(uow) { Dokument = karta, Data = new DateTime(2026, 6, 1), Miejsce_Gmina = "Kórnik" };
            }, () =>
            {
                using (var okno = new Raport_KPO_ZestawienieMiesieczne())
                {
                    okno.Show();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 5, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 5, 31);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick();
                    var wiersze = WierszePrzestawne(okno);
                    Assert.Equal(2, wiersze.Count);
                    object Wartosc(object wiersz, string nazwa) => wiersz.GetType().GetProperty(nazwa).GetValue(wiersz);
                    Assert.Equal("Kórnik", Wartosc(wiersze[0], "Gmina"));
                    Assert.Equal("Powiat poznański", Wartosc(wiersze[0], "Obszar"));
                    Assert.Equal(@"Gminy\Kórnik\DaneProdukcja\Odpady\KPO\XXIII w\2026\II kwartał\", Wartosc(wiersze[0], "Sciezka"));
                    Assert.Equal("7770001122", Wartosc(wiersze[0], "NIP"));
                    Assert.Equal("Eko-Operator", Wartosc(wiersze[0], "NazwaOperatora"));
                    Assert.Equal(5, Wartosc(wiersze[0], "Miesiac"));
                    Assert.Equal(2, Wartosc(wiersze[0], "TypPrzekazania"));
                    Assert.Null(Wartosc(wiersze[1], "Gmina"));
                    Assert.Equal("", Wartosc(wiersze[1], "Obszar"));
                }
            });
        }

        [Fact]
        public void DeferredPurchasesReportTotalsTheEquipmentReceivedInThePeriodPerKindWithItsValue()
        {
            // Receipts of 100 at 2.5 and 50 at 3 (the later one on the last afternoon) total 150,
            // with value 250 + 150 = 400. The April receipt of another kind stays out.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 3, 2), KodOdpadu = "16 02 14", NazwaRodzaju = "Pralki", NazwaGrupy = "Duże urządzenia", Jednostka = "kg", Masa = 100m, CenaNetto = 2.5m };
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 3, 31, 15, 0, 0), KodOdpadu = "16 02 14", NazwaRodzaju = "Pralki", NazwaGrupy = "Duże urządzenia", Jednostka = "kg", Masa = 50m, CenaNetto = 3m };
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 4, 1), KodOdpadu = "16 02 13*", NazwaRodzaju = "Lodówki", Masa = 70m };
            }, () =>
            {
                using (var okno = new RaportZakupow_Odroczone_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 3, 31);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskGenerujRaport").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListyOdpady");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal("Pralki", widok.GetRowCellValue(0, "NazwaTowaru"));
                    Assert.Equal(150m, widok.GetRowCellValue(0, "Przyjeto"));
                    Assert.Equal(400m, widok.GetRowCellValue(0, "WartoscPrzyjecia"));
                }
            });
        }

        [Fact]
        public void EquipmentTurnoverReportSumsThePeriodsReceiptsAndIssuesPerKindAndNarrowsThemToTheChosenSupplier()
        {
            // The window opens on the current month's first day. March receipts of 100 and 50,
            // with an issue of 30 from the first, give 150 in and 30 out.
            int dostawca = 0;
            NaWlasnejBazie(uow =>
            {
                var eko = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Eko-Zbiórka", Miasto = "Gniezno" };
                uow.CommitChanges();
                dostawca = eko.Id;
                var pralki = new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 3, 2), NumerGrupy = "1", NazwaGrupy = "Duże", NumerRodzaju = "2", NazwaRodzaju = "Pralki", KodOdpadu = "16 02 14", Masa = 100m, IdKontrahenta = dostawca };
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 3, 20), NumerGrupy = "1", NazwaGrupy = "Duże", NumerRodzaju = "2", NazwaRodzaju = "Pralki", KodOdpadu = "16 02 14", Masa = 50m };
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { DataPrzyjecia = new DateTime(2026, 4, 2), NumerGrupy = "1", NazwaGrupy = "Duże", NumerRodzaju = "2", NazwaRodzaju = "Pralki", Masa = 70m };
                new Allemex.Dodatki.MagazynSprzet_Wydanie(uow) { DataWydania = new DateTime(2026, 3, 25), WydanaMasa = 30m, MagazynSprzet_Przyjecie = pralki };
            }, () =>
            {
                using (var okno = new Raport_ObrotySprzetem_Okno())
                {
                    okno.Show();
                    Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").DateTime);
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 3, 31);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskGenerujRaport").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Assert.Equal(150m, widok.GetRowCellValue(0, "Przyjeto"));
                    Assert.Equal(30m, widok.GetRowCellValue(0, "Wydano"));
                    // Choosing the supplier narrows receipts to its 100 without another click; the
                    // issue stays 30.
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = dostawca;
                    Assert.Equal(100m, widok.GetRowCellValue(0, "Przyjeto"));
                    Assert.Equal(30m, widok.GetRowCellValue(0, "Wydano"));
                }
            });
        }

        [Fact]
        public void WeighingBalancePivotPrintoutShowsTheCompanysTownAndPhoneAndTakesAGivenPageLabelForOnePrintoutOnly()
        {
            // The stamp supplies the footer's postcode with town and its phone.
            NaWlasnejBazie(uow =>
            {
                new Allemex.Ustawienia.xPieczatka(uow) { Nazwa = "Stacja", KodPocztowy = "60-101", Miasto = "Poznań", Telefon = "61 111 22 33" };
            }, () =>
            {
                using (var okno = new KWAG_RaportBilansowyPrzestawna())
                {
                    okno.Show();
                    var lista = Field<DevExpress.XtraPivotGrid.PivotGridControl>(okno, "Lista");
                    // NumerStrony is static and is set before the first printout is built. The
                    // first printout shows that label, and the next one prints Strona 1 instead.
                    Polecenia_dodatkowe.NumerStrony = "Załącznik 1";
                    var pierwszy = KWAG_RaportBilansowyPrzestawna.ZwrocWydruk_TabelaPrzestawna(true, lista, "", "");
                    Assert.Equal("60-101 Poznań", pierwszy.Stopki2.Xrdodatkowy1.Text);
                    Assert.Equal("tel. 61 111 22 33", pierwszy.Stopki2.Xrdodatkowy5.Text);
                    Assert.Equal("Załącznik 1", pierwszy.Stopki2.Xrdodatkowy3.Text);
                    var drugi = KWAG_RaportBilansowyPrzestawna.ZwrocWydruk_TabelaPrzestawna(false, lista, "", "");
                    Assert.Contains("Strona 1", drugi.Pages[0].Texts);
                }
            });
        }

        [Fact]
        public void WarehouseValueSummaryAddsThePeriodsReceiptsToTheOpeningStockAndTakesOffWhatWasIssuedFromThem()
        {
            // February brings 100 in at 2 and 20 out, leaving 80 worth 160; March brings 50 in at
            // 3 (150) and 10 out of it (30). The value is 160 + 150 − 30 = 280 and the quantity 80
            // + 50 − 10 = 120; the 500 on another warehouse is excluded.
            NaWlasnejBazie(uow =>
            {
                var plac = new Allemex.Dodatki.DefinicjaMagazynu(uow) { NazwaMagazynu = "Plac" };
                uow.CommitChanges();
                var luty = new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { IdMagazynu = plac.Id, DataPrzyjecia = new DateTime(2026, 2, 10), Masa = 100m, CenaNetto = 2m };
                new Allemex.Dodatki.MagazynSprzet_Wydanie(uow) { DataWydania = new DateTime(2026, 2, 20), WydanaMasa = 20m, MagazynSprzet_Przyjecie = luty };
                var marzec = new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { IdMagazynu = plac.Id, DataPrzyjecia = new DateTime(2026, 3, 5), Masa = 50m, CenaNetto = 3m, TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.PMMSprzet, DokumentId = 5 };
                new Allemex.Dodatki.MagazynSprzet_Wydanie(uow) { DataWydania = new DateTime(2026, 3, 6), WydanaMasa = 10m, MagazynSprzet_Przyjecie = marzec, TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.WZSprzet, DokumentId = 7 };
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(uow) { IdMagazynu = plac.Id + 1, DataPrzyjecia = new DateTime(2026, 3, 5), Masa = 500m, CenaNetto = 1m };
            }, () =>
            {
                using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Raport_ZestawienieWartosciMagazynu>())
                {
                    // The warehouse combo holds exactly one item, which is chosen; Single fails
                    // otherwise.
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "Magazyn").EditValue = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(okno, "cmbMagazyn").Items.Cast<object>().Single();
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataOd").EditValue = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraBars.BarEditItem>(okno, "DataDo").EditValue = new DateTime(2026, 3, 31);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskOdswiez").PerformClick();
                    Assert.Equal(280m.ToString("N2"), Field<DevExpress.XtraEditors.CalcEdit>(okno, "WartoscMagazynuOdpadow").EditValue);
                    Assert.Equal(120m.ToString("N2"), Field<DevExpress.XtraEditors.CalcEdit>(okno, "PoczatkowaIlosc").EditValue);
                    // The grid lists the period's receipt and the issue taken from it, one row per document.
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                    Assert.Equal(new[] { "Przyjęcie sprzętu PMMSprzet/5 150 50", "Wydanie sprzętu WZSprzet/7 30 10" },
                        Enumerable.Range(0, widok.RowCount).Select(r => string.Join(" ", widok.GetRowCellValue(r, "TypDokumentu"), widok.GetRowCellValue(r, "NumerDokumentu"), widok.GetRowCellValue(r, "WartoscDokumentu"), widok.GetRowCellValue(r, "Ilosc"))));
                }
            });
        }

        [Fact]
        public void StandardStockReportIsMadeForTheSignedInUsersSupplierAndReportsTheMissingServerWhenRefreshed()
        {
            // The signed-in user is swapped before OnSta and restored in finally.
            var przed = Allemex.Dodatki.Uzytkownik.Zalogowany;
            try
            {
                Allemex.Dodatki.Uzytkownik.Zalogowany = new Allemex.Dodatki.Uzytkownik(new DevExpress.Xpo.Session()) { Id_Dostawca = 7 };
                OnSta(() =>
                {
                    using (var okno = new RaportMagazynowy_Std2_Okno())
                    {
                        okno.Show();
                        // The user's supplier id 7 reaches RM_standardowy.IdDostawca as text once
                        // the window shows. Refreshing must then fail with a SQL or
                        // invalid-operation exception.
                        Assert.Equal("7", RM_standardowy.IdDostawca);
                        var blad = Record.Exception(() => Field<DevExpress.XtraBars.BarButtonItem>(okno, "Przycisk_Odswiez").PerformClick());
                        Assert.True(blad is System.Data.SqlClient.SqlException || blad is InvalidOperationException, blad?.ToString());
                    }
                });
            }
            finally { Allemex.Dodatki.Uzytkownik.Zalogowany = przed; }
        }
}
}

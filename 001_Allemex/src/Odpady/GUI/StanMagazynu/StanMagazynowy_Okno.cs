/*
 * Shows warehouse stock for a chosen day and warehouse in two grids, one for waste and one for
 * equipment, and exports them to XLS, XLSX or PDF. The refresh handler starts a task that disables
 * the tabs and toolbar, calls the waste and equipment loaders, and enables the controls again.
 * Each loader starts its own task, which reads the date and filter boxes, fetches rows through
 * Tools, filters them, and passes the binding back to the grid's thread with BeginInvoke. The
 * Odpady and Sprzet fields are shared between these tasks and the export handlers, which read
 * whichever list was last assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady.GUI.StanMagazynu
    {
    public partial class StanMagazynowy_Okno : DevExpress.XtraEditors.XtraForm
        {

        /// <summary>
        /// Holds the last waste stock rows loaded. Each refresh replaces it, and the exports read
        /// it.
        /// </summary>
        List<StanMagazynuOdpady_ViewModel> Odpady;
        /// <summary>
        /// Holds the last equipment stock rows loaded; it is handled the same way as Odpady.
        /// </summary>
        List<StanMagazynuSprzet_ViewModel> Sprzet;

        public StanMagazynowy_Okno()
            {
            InitializeComponent();
            // The stock date starts as today at midnight; the loaders later move it to 23:59:59 of
            // the chosen day.
            DataStanu.EditValue = DateTime.Now.Date;
            // The window's handle is made first, so that the refresh's worker can reach the window.
            CreateHandle();
            // The first refresh is started here as the window is built, before Load adds the
            // warehouse items to its editor.
            PrzyciskOdswiez_ItemClick(null, null);
            Tools.WczytajKonfiguracjeCheckboxow(PaskiNarzedzi);
            }

        /// <summary>
        /// Loads waste stock on a background task and binds it to the waste grid. The wait
        /// indicator taken here is passed to the Tools loader.
        /// </summary>
        private void WyswietlOdpady()
            {
            var Th = PlatformyWindows.KiU_Tlo.UstawOczekiwanie();
            Task zadanie = Task.Factory.StartNew(() =>
            {
                DateTime data_stanu = Convert.ToDateTime(DataStanu.EditValue);
                // Any time other than 23:59:59 is moved to the last second of the same day, so
                // 10:15 becomes 23:59:59 of that day. The call below adds 23:59:59 to the date
                // again, which gives the same instant.
                if(data_stanu.TimeOfDay != new TimeSpan(23, 59, 59))
                    data_stanu = data_stanu.Date.AddDays(1).AddSeconds(-1);

                // The checkbox states are copied into locals, so the filter lambda uses one fixed
                // value for the whole list.
                bool uwzgledniajWydaniaBezSkutku = chkUwzgledniajWydaniaBezSkutku.Checked;
                bool uwzgledniajKodyOdpadu = chkUwzgledniajKodyOdpadu.Checked;

                // The combo box holds the chosen warehouse; an empty selection fails here inside
                // the task.
                int idMagazynu = ((Magazyn)cmbMagazyn.EditValue).Id;

                // This can return null; the null case is handled below by binding an empty list.
                Odpady = Tools.PobierzListeStanuMagazynuOdpady(OpcjeAplikacji.SesjaDomyslna, data_stanu.Date + new TimeSpan(23,59,59), Th, idMagazynu);

                #region Filtrowanie

                // With both boxes ticked, every row is kept. Unticking the first box keeps only
                // rows with income or opening stock above zero. Unticking the second drops rows
                // whose waste code starts with "19".
                Odpady = Odpady?.Where((p) =>
                {
                    bool value = true;
                    value &= uwzgledniajWydaniaBezSkutku ? true : (p.Przychod > 0 || p.StanPoczatkowy > 0);
                    value &= uwzgledniajKodyOdpadu ? true : (!p.KodOdpadu.StartsWith("19"));
                    return value;
                }).ToList();

                #endregion

                // The binding runs through BeginInvoke, so the grid is changed on its own thread.
                // This task does not wait for it to finish.
                if(Odpady != null)
                    {
                    Lista_Odpady.BeginInvoke(new Action(() =>
                    {
                        // BeginUpdate and EndUpdate wrap the rebind so the grid redraws once.
                        // Clearing filters and grouping makes every new row visible.
                        Lista_Odpady.BeginUpdate();
                        // Waste rows are ordered by their waste code.
                        Odpady.Sort((o1, o2) => string.Compare(o1.KodOdpadu, o2.KodOdpadu));
                        Lista_Odpady.DataSource = Odpady;
                        WidokListy_Odpady.ClearColumnsFilter();
                        WidokListy_Odpady.ClearGrouping();
                        Lista_Odpady.EndUpdate();
                    }));
                    }
                else
                    {
                    Lista_Odpady.BeginInvoke(new Action(() =>
                    {
                        Lista_Odpady.BeginUpdate();
                        // On null the field becomes an empty list, so the exports find an empty
                        // list rather than null.
                        Odpady = new List<StanMagazynuOdpady_ViewModel>();
                        Lista_Odpady.DataSource = Odpady;
                        Lista_Odpady.EndUpdate();
                    }));
                    }
            });
            }

        /// <summary>
        /// Follows the same flow as WyswietlOdpady for the equipment grid, with the same date rule,
        /// filters and null handling.
        /// </summary>
        private void WyswietlSprzet()
            {
            var Th = PlatformyWindows.KiU_Tlo.UstawOczekiwanie();
            Task zadanie = Task.Factory.StartNew(() =>
            {
                DateTime data_stanu = Convert.ToDateTime(DataStanu.EditValue);
                if(data_stanu.TimeOfDay != new TimeSpan(23, 59, 59))
                    data_stanu = data_stanu.Date.AddDays(1).AddSeconds(-1);

                bool uwzgledniajWydaniaBezSkutku = chkUwzgledniajWydaniaBezSkutku.Checked;
                bool uwzgledniajKodyOdpadu = chkUwzgledniajKodyOdpadu.Checked;

                int idMagazynu = ((Magazyn)cmbMagazyn.EditValue).Id;

                Sprzet = Tools.PobierzListeStanuMagazynuSprzet(OpcjeAplikacji.SesjaDomyslna, data_stanu.Date + new TimeSpan(23,59,59), Th, idMagazynu);

                #region Filtrowanie

                Sprzet = Sprzet?.Where((p) =>
                {
                    bool value = true;
                    value &= uwzgledniajWydaniaBezSkutku ? true : (p.Przychod > 0 || p.StanPoczatkowy > 0);
                    value &= uwzgledniajKodyOdpadu ? true : (!p.KodOdpadu.StartsWith("19"));
                    return value;
                }).ToList();

                #endregion

                if(Sprzet != null)
                    {
                    Lista_Sprzet.BeginInvoke(new Action(() =>
                    {
                        Lista_Sprzet.BeginUpdate();
                        // Equipment rows are ordered by equipment name using string.CompareTo.
                        Sprzet.Sort((p1, p2) => p1.NazwaSprzetu.CompareTo(p2.NazwaSprzetu));
                        Lista_Sprzet.DataSource = Sprzet;
                        WidokListy_Sprzet.ClearColumnsFilter();
                        WidokListy_Sprzet.ClearGrouping();
                        Lista_Sprzet.EndUpdate();
                    }));
                    }
                else
                    {
                    Lista_Sprzet.BeginInvoke(new Action(() =>
                    {
                        Lista_Sprzet.BeginUpdate();
                        Sprzet = new List<StanMagazynuSprzet_ViewModel>();
                        Lista_Sprzet.DataSource = Sprzet;
                        Lista_Sprzet.EndUpdate();
                    }));
                    }
            });
            }

        /// <summary>
        /// Disables the button, then runs both loaders from a worker task. Invoke blocks the worker
        /// until the tabs and toolbar are switched off, so they are disabled before either loader
        /// starts.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            PrzyciskOdswiez.Enabled = false;
            try
                {
                System.Threading.Tasks.Task.Factory.StartNew(() => {
                    this.Invoke(new Action(() => {
                        ZakladkaOdpady.Enabled = false;
                        ZakladkaSprzet.Enabled = false;
                        PaskiNarzedzi.Enabled = false;
                    }));                    
                    // Each loader only starts its own task and returns, so the controls below can
                    // be enabled again before the grids are rebound.
                    WyswietlOdpady();
                    WyswietlSprzet();
                    this.Invoke(new Action(() => {
                        ZakladkaOdpady.Enabled = true;
                        ZakladkaSprzet.Enabled = true;
                        PaskiNarzedzi.Enabled = true;
                        PrzyciskOdswiez.Enabled = true;
                    }));
                });
                }
            catch(Exception ex)
                {
                // The message uses the inner exception's text when there is one, otherwise the
                // exception's own text; the button is then enabled again.
                XtraMessageBox.Show("Wystąpił błąd (StanMagazynowy_Okno: PrzyciskOdswiez_ItemClick):\t" + (ex.InnerException != null ? ex.InnerException.Message : ex.Message) + "\n Trwale oznacza to, że należy wykonać reindeksację", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PrzyciskOdswiez.Enabled = true;
                }
            }

        private void StanMagazynowy_Okno_Load(object sender, EventArgs e)
            {
            // Each warehouse from the default session becomes one item of the warehouse editor.
            List<Magazyn> magazyny = Tools.PobierzListeMagazynow(OpcjeAplikacji.SesjaDomyslna).ToList<Magazyn>();
            foreach(Magazyn elem in magazyny)
                Edytor_Magazyn.Items.Add(elem); 
            }

        /// <summary>
        /// Asks for a target folder, then writes one export of the current tab's grid for each row
        /// of that tab's list. Each file is named from the row's name, its DataDoDatetime and the
        /// current time.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            try
                {
                dxFolderDialog katalog = new dxFolderDialog();
                katalog.Description = "Wybierz katalog docelowy plików XLS";
                katalog.ShowNewFolderButton = true;
                if(katalog.ShowDialog() == DialogResult.OK)
                    {
                    // Tab 0 exports the waste list and tab 1 the equipment list; any other index
                    // exports nothing.
                    switch(Zakladki.SelectedTabPageIndex)
                        {
                        case 0:
                            if(Odpady != null)
                                foreach(StanMagazynuOdpady_ViewModel pozycja in Odpady)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    // The file name is MAGAZYN_, the converted name, the row's
                                    // date as dd-MM-yyyy, and the current time as
                                    // dd-MM-yyyy_HH-mm-ss. If DataDoDatetime is null, .Value
                                    // throws, and the catch below ends the loop.
                                    string nazwa_pliku = Path.Combine(katalog.SelectedPath, "MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".xls");
                                    // Before exporting, focuses the row whose data source index
                                    // comes from the Identyfikator column's summary value, cast to
                                    // int.
                                    WidokListy_Odpady.FocusedRowHandle = WidokListy_Odpady.GetDataSourceRowIndex((int)WidokListy_Odpady.Columns["Identyfikator"].SummaryItem.SummaryValue);
                                    WidokListy_Odpady.ExportToXls(nazwa_pliku);
                                    // Column filters are cleared after each file is written.
                                    WidokListy_Odpady.ClearColumnsFilter();
                                    }
                            break;
                        case 1:
                            if(Sprzet != null)
                                foreach(StanMagazynuSprzet_ViewModel pozycja in Sprzet)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    // The path is built by string concatenation with a backslash
                                    // instead of Path.Combine, but the file name follows the same
                                    // pattern.
                                    string nazwa_pliku = katalog.SelectedPath + "\\MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".xls";
                                    WidokListy_Sprzet.FocusedRowHandle = WidokListy_Sprzet.GetDataSourceRowIndex((int)WidokListy_Sprzet.Columns["Identyfikator"].SummaryItem.SummaryValue);
                                    WidokListy_Sprzet.ExportToXls(nazwa_pliku);
                                    WidokListy_Sprzet.ClearColumnsFilter();
                                    }
                            break;
                        }
                    }
                else
                    return;
                }
            catch(Exception ww)
                {
                // Any failure stops the remaining exports and shows one error box with the inner
                // or outer message.
                XtraMessageBox.Show("Wystąpił błąd (StanMagazynowy_Okno: MenuEksportuj_XLS_ItemClick):\t" + (ww.InnerException != null ? ww.InnerException.Message : ww.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        /// <summary>
        /// Follows the same steps as the XLS export, but writes .xlsx files through ExportToXlsx.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            try
                {
                dxFolderDialog katalog = new dxFolderDialog();
                katalog.Description = "Wybierz katalog docelowy plików XLS";
                katalog.ShowNewFolderButton = true;
                if(katalog.ShowDialog() == DialogResult.OK)
                    {
                    switch(Zakladki.SelectedTabPageIndex)
                        {
                        case 0:
                            if(Odpady != null)
                                foreach(StanMagazynuOdpady_ViewModel pozycja in Odpady)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    string nazwa_pliku = Path.Combine(katalog.SelectedPath, "MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".xlsx");
                                    WidokListy_Odpady.FocusedRowHandle = WidokListy_Odpady.GetDataSourceRowIndex((int)WidokListy_Odpady.Columns["Identyfikator"].SummaryItem.SummaryValue);
                                    WidokListy_Odpady.ExportToXlsx(nazwa_pliku);
                                    WidokListy_Odpady.ClearColumnsFilter();
                                    }
                            break;
                        case 1:
                            if(Sprzet != null)
                                foreach(StanMagazynuSprzet_ViewModel pozycja in Sprzet)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    string nazwa_pliku = katalog.SelectedPath + "\\MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".xlsx";
                                    WidokListy_Sprzet.FocusedRowHandle = WidokListy_Sprzet.GetDataSourceRowIndex((int)WidokListy_Sprzet.Columns["Identyfikator"].SummaryItem.SummaryValue);
                                    WidokListy_Sprzet.ExportToXlsx(nazwa_pliku);
                                    WidokListy_Sprzet.ClearColumnsFilter();
                                    }
                            break;
                        }
                    }
                else
                    return;
                }
            catch(Exception ww)
                {
                XtraMessageBox.Show("Wystąpił błąd (StanMagazynowy_Okno: MenuEksportuj_XLSX_ItemClick):\t" + (ww.InnerException != null ? ww.InnerException.Message : ww.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        /// <summary>
        /// For each row of the current tab's list, prints that tab's whole grid through a composite
        /// printing link to one PDF file. The PDF options come from the system level, and each new
        /// file is then started as a process.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            try
                {
                dxFolderDialog katalog = new dxFolderDialog();
                katalog.Description = "Wybierz katalog docelowy plików PDF";
                katalog.ShowNewFolderButton = true;
                if(katalog.ShowDialog() == DialogResult.OK)
                    {
                    switch(Zakladki.SelectedTabPageIndex)
                        {
                        case 0:
                            if(Odpady != null)
                                foreach(StanMagazynuOdpady_ViewModel pozycja in Odpady)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    string nazwa_pliku = Path.Combine(katalog.SelectedPath, "MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".pdf");
                                    DevExpress.XtraPrintingLinks.CompositeLink complink = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                                    PrintableComponentLink printableComponentLinkGroup = new PrintableComponentLink();
                                    printableComponentLinkGroup.PrintingSystem = complink.PrintingSystem;
                                    printableComponentLinkGroup.Component = Lista_Odpady;
                                    complink.Links.AddRange(new object[] { printableComponentLinkGroup });
                                    complink.PrintingSystem.ShowMarginsWarning = false;
                                    // On the waste tab, a preview is shown before each file is
                                    // written; the equipment branch writes its files without a
                                    // preview.
                                    complink.ShowPreview();
                                    // The options object is fetched and cast on every pass of the
                                    // loop.
                                    OpcjaPoziomiaEksportuPDF opcja = (OpcjaPoziomiaEksportuPDF)UchwytSP.PoziomSystemu.PobierzOpcjePoziomu(TypOpcji.OpcjaPoziomiaEksportuPDF);
                                    complink.ExportToPdf(nazwa_pliku, opcja.Opcje);
                                    System.Diagnostics.Process proces = new System.Diagnostics.Process();
                                    proces.StartInfo.FileName = nazwa_pliku;
                                    // Starts a process whose file name is the path of the PDF just
                                    // written.
                                    proces.Start();
                                    proces.EnableRaisingEvents = true;
                                    }
                            break;
                        case 1:
                            if(Sprzet != null)
                                foreach(StanMagazynuSprzet_ViewModel pozycja in Sprzet)
                                    {
                                    string st = Tools.EskportujCiagZnakow(pozycja.Nazwa);
                                    string nazwa_pliku = Path.Combine(katalog.SelectedPath, "MAGAZYN_" + st + "_" + pozycja.DataDoDatetime.Value.ToString("dd-MM-yyyy") + "_" + DateTime.Now.ToString("dd-MM-yyyy_HH-mm-ss") + ".pdf");
                                    DevExpress.XtraPrintingLinks.CompositeLink complink = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                                    PrintableComponentLink printableComponentLinkGroup1 = new PrintableComponentLink();
                                    printableComponentLinkGroup1.Component = Lista_Sprzet;
                                    complink.Links.AddRange(new object[] { printableComponentLinkGroup1 });
                                    complink.PrintingSystem.ShowMarginsWarning = false;
                                    OpcjaPoziomiaEksportuPDF opcja = (OpcjaPoziomiaEksportuPDF)UchwytSP.PoziomSystemu.PobierzOpcjePoziomu(TypOpcji.OpcjaPoziomiaEksportuPDF);
                                    complink.ExportToPdf(nazwa_pliku, opcja.Opcje);
                                    System.Diagnostics.Process proces = new System.Diagnostics.Process();
                                    proces.StartInfo.FileName = nazwa_pliku;
                                    proces.Start();
                                    proces.EnableRaisingEvents = true;
                                    }
                            break;
                        }
                    }
                else
                    return;
                }
            catch(Exception ww)
                {
                XtraMessageBox.Show("Wystąpił błąd (StanMagazynowy_Okno: MenuEksportuj_PDF_ItemClick):\t" + (ww.InnerException != null ? ww.InnerException.Message : ww.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }

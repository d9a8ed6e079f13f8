/*
 * Summarises parts in the PDP data for a date range. The generate button fills a typed dataset
 * from Raport_PDPTableAdapter, keeps rows by name rules, and folds rows with the same name and
 * two-decimal unit price into one PozycjaRaportu. For each newly created row it also scans the
 * SCHOWEK repository for returned and withdrawn entries at that price and sums their counts and
 * net values. The Raport list is created and bound in Load and reused by every later run, so Load
 * must run before generating. Other handlers export the grid to XLS, XLSX or PDF, or print it
 * under a fixed header.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Allemex.Dodatki;
using System.ComponentModel;

namespace Allemex.Raporty
{
    public class Raport_PDPCzesci_WartosciCzesci : XtraForm
    {
        /// <summary>
        /// Created once in Load and bound to the grid; each generation run clears and refills this
        /// same list.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujRaport;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem Menu_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;

        public Raport_PDPCzesci_WartosciCzesci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear search returning the index of the first row whose name equals Nazwa exactly and
        /// whose price equals Cena once both are rounded to two places; -1 when none matches.
        /// Example: 10.004 and 9.996 both round to 10.00, so they match.
        /// </summary>
        int Szukaj(String Nazwa, Decimal Cena)
        {
            for (int i = 0; i < Raport.Count; i++)
            {
                if (Raport[i].NazwaCzesci == Nazwa && Math.Round(Raport[i].CenaNetto, 2) == Math.Round(Cena, 2))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Nothing happens unless both date editors hold DateTime values.
        /// </summary>
        private void Przycisk_GenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // Raport is emptied at the start of each run, so every run builds its rows afresh.
            Raport.Clear();

            DataSetStations nowe_dane = new DataSetStations();
            DataSetStationsTableAdapters.Raport_PDPTableAdapter raport_PDPTableAdapter = new DataSetStationsTableAdapters.Raport_PDPTableAdapter();
            // DataOd is passed with whatever time it holds, while the upper bound is the start of
            // the day after DataDo.
            raport_PDPTableAdapter.Fill(nowe_dane.Raport_PDP, (DateTime)DataOd.EditValue, ((DateTime)DataDo.EditValue).Date.AddDays(1.0));
            
            Int32 Indeks = 0;
            foreach (DataSetStations.Raport_PDPRow WierszTabeli in nowe_dane.Raport_PDP)
            {
                // A row is kept when its name contains none of the three markers, a case-sensitive
                // test, or when its upper-cased name contains all of RADIA, OLEJU and CHŁODNICA.
                // Example: a name containing "CHŁODNICY" is dropped unless it also passes the
                // second test.
                if (
                    (
                        (WierszTabeli.NazwaNaPozycji.Contains("A/CZ.ZESP.ELEK") == false) &&
                        (WierszTabeli.NazwaNaPozycji.Contains("CHŁODNICY") == false) &&
                        (WierszTabeli.NazwaNaPozycji.Contains("CHLODNICY") == false)
                    ) ||
                    (
                        (WierszTabeli.NazwaNaPozycji.ToUpper().Contains("RADIA") &&
                        (WierszTabeli.NazwaNaPozycji.ToUpper().Contains("OLEJU")) &&
                        (WierszTabeli.NazwaNaPozycji.ToUpper().Contains("CHŁODNICA")))
                    )
                )
                {
                    // The unit price is the absolute value of Netto divided by Ilosc plus
                    // IloscAnulowanych. Example: Netto −30, Ilosc 2 and IloscAnulowanych 1 give
                    // |−30 / 3| = 10. The same formula sets CenaNetto on a new row below, so the
                    // lookup and the stored price agree.
                    Indeks = Szukaj(WierszTabeli.NazwaNaPozycji, Math.Abs(WierszTabeli.Netto / (WierszTabeli.Ilosc + WierszTabeli.IloscAnulowanych)));
                    if (Indeks >= 0)
                    {
                        // When merging into an existing row, returned and withdrawn counts are kept
                        // as they are. They are gathered only when a row is
                        // first created.
                        Raport[Indeks].Demontowane = Raport[Indeks].Demontowane + WierszTabeli.Ilosc;
                        Raport[Indeks].WartoscDemontowane = Raport[Indeks].WartoscDemontowane + WierszTabeli.Netto;
                    }
                    else
                    {
                        PozycjaRaportu Raport_Nowa = new PozycjaRaportu();

                        Raport_Nowa.NazwaCzesci = WierszTabeli.NazwaNaPozycji;
                        Raport_Nowa.CenaNetto = Math.Abs(WierszTabeli.Netto / (WierszTabeli.Ilosc + WierszTabeli.IloscAnulowanych));
                        Raport_Nowa.Demontowane = WierszTabeli.Ilosc;
                        Raport_Nowa.WartoscDemontowane = WierszTabeli.Netto;

                        Raport_Nowa.Zwrocono = (decimal)0.00;
                        Raport_Nowa.Wycofano = (decimal)0.00;

                        // Runs once for each new row. The name test is the reverse of the one
                        // above: an entry counts only when its name contains at least one of the
                        // three markers and its two-decimal price equals the row's.
                        foreach (AllemexServiceClient.AccessLayer.Schowek W in (PDSNowy_Model.Repo.SCHOWEK.all()))
                        {
                            if ((W.NazwaTowaru.Contains("A/CZ.ZESP.ELEK") == false) && (W.NazwaTowaru.Contains("CHŁODNICY") == false) && (W.NazwaTowaru.Contains("CHLODNICY") == false))
                                continue;
                            if (Math.Round(W.Cena, 2) != Math.Round(Raport_Nowa.CenaNetto, 2))
                                continue;

                            // Works out the gross unit price from the VAT percentage, then the
                            // gross line value, then converts that back to net. Example: Cena 10,
                            // Vat 23 and Ilosc 3 give 12.30, 36.90 and 30.00, so NettoPozycja
                            // equals Cena times Ilosc up to decimal rounding.
                            Decimal Brutto = ((100.00m + W.Vat) / 100.00m) * W.Cena;
                            Decimal BruttoPozycja = Brutto * W.Ilosc;
                            Decimal NettoPozycja = BruttoPozycja / ((100.00m + W.Vat) / 100.00m);

                            // The two flags are tested separately, so an entry with both Zwrot and
                            // Wycofany set is added to both totals.
                            if (W.Zwrot)
                            {
                                Raport_Nowa.Zwrocono = W.Ilosc + Raport_Nowa.Zwrocono;
                                Raport_Nowa.WartoscZwrocono = Raport_Nowa.WartoscZwrocono + NettoPozycja;
                            }

                            if (W.Wycofany)
                            {
                                Raport_Nowa.Wycofano = W.Ilosc + Raport_Nowa.Wycofano;
                                Raport_Nowa.WartoscWycofano = Raport_Nowa.WartoscWycofano + NettoPozycja;
                            }
                        }

                        Raport.Add(Raport_Nowa);
                    }
                }
            }
            
            // Raport is the same list object as before, so the grid is detached and reattached to
            // pick up its new rows.
            Lista.DataSource = null;
            Lista.DataSource = Raport;
        }
        /// <summary>
        /// Defaults the range to the 90 days before today up to yesterday, then creates the list
        /// that the generate handler clears and fills.
        /// </summary>
        private void Raport_PDPCzesci_Nowy_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = DateTime.Now.Date.AddDays(-90);
            DataDo.EditValue = DateTime.Now.Date.AddDays(-1);

            Raport = new List<PozycjaRaportu>();
            Lista.DataSource = Raport;
        }

        /// <summary>
        /// Asks for a file name while the wait cursor shows; on Cancel the cursor is restored and
        /// nothing is written. Turning cell merging off makes each grid row its own row in the
        /// sheet.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Plik Excel (*.XLS)|*.XLS";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Columns["NazwaCzesci"] finds the column by field name, so that FieldName must stay
            // as set in InitializeComponent; the column is sized to its content before the export.
            WidokListy.Columns["NazwaCzesci"].BestFit();

            Lista.ExportToXls(saveFileDialog1.FileName.ToString(), new DevExpress.XtraPrinting.XlsExportOptionsEx { AllowCellMerge = DevExpress.Utils.DefaultBoolean.False });

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same steps as the XLS export, written in XLSX format.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Plik XLSX (*.XLSX)|*.XLSX";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            WidokListy.Columns["NazwaCzesci"].BestFit();

            Lista.ExportToXlsx(saveFileDialog1.FileName.ToString(), new DevExpress.XtraPrinting.XlsxExportOptionsEx { AllowCellMerge = DevExpress.Utils.DefaultBoolean.False });

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same file dialog and cursor handling, writing the grid to PDF; no column is resized
        /// first.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            SaveFileDialog sfdEksportDoPDF = new SaveFileDialog();
            sfdEksportDoPDF.Filter = "Plik PDF (*.PDF)|*.PDF";
            if (sfdEksportDoPDF.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            Lista.ExportToPdf(sfdEksportDoPDF.FileName.ToString());

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints the grid on portrait A4 with the fixed title as header and the page placeholders
        /// as footer, using a new PrintingSystem and link on each click.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystem PrintingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            DevExpress.XtraPrintingLinks.PrintableComponentLink link = new DevExpress.XtraPrintingLinks.PrintableComponentLink();

            PrintingSystem1.Links.Add(link);
            link.Component = Lista;

            link.Margins = new System.Drawing.Printing.Margins(5, 10, 5, 5);
            link.Landscape = false;
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            link.CreateDocument();

            PageHeaderFooter pf = (PageHeaderFooter)link.PageHeaderFooter;
            PageFooterArea footerArea = pf.Footer;

            footerArea.Content.Clear();

            footerArea.Content.Add("Strona [Page # of Pages #]");

            footerArea.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            footerArea.LineAlignment = BrickAlignment.Center;

            link.PageHeaderFooter = pf;

            PrintingSystem1.PageSettings.Landscape = false;
            PrintingSystem1.PageSettings.Margins.Left = 5;
            PrintingSystem1.PageSettings.Margins.Right = 10;
            PrintingSystem1.PageSettings.Margins.Top = 5;
            PrintingSystem1.PageSettings.Margins.Bottom = 5;

            PageHeaderArea naglowek = pf.Header;

            naglowek.Content.Clear();

            naglowek.Content.Add("Uzyte części oraz wartości w PDP");

            naglowek.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
            naglowek.LineAlignment = BrickAlignment.Near;

            link.PageHeaderFooter = pf;

            link.PrintDlg();
        }

        /// <summary>
        /// Builds the same document as the print handler but shows it in a preview dialog; layout
        /// changes must be made in both handlers.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystem PrintingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            DevExpress.XtraPrintingLinks.PrintableComponentLink link = new DevExpress.XtraPrintingLinks.PrintableComponentLink();

            PrintingSystem1.Links.Add(link);
            link.Component = Lista;

            link.Margins = new System.Drawing.Printing.Margins(5, 10, 5, 5);
            link.Landscape = false;
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            link.CreateDocument();

            PageHeaderFooter pf = (PageHeaderFooter)link.PageHeaderFooter;
            PageFooterArea footerArea = pf.Footer;

            footerArea.Content.Clear();

            footerArea.Content.Add("Strona [Page # of Pages #]");

            footerArea.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            footerArea.LineAlignment = BrickAlignment.Center;

            link.PageHeaderFooter = pf;

            PrintingSystem1.PageSettings.Landscape = false;
            PrintingSystem1.PageSettings.Margins.Left = 5;
            PrintingSystem1.PageSettings.Margins.Right = 10;
            PrintingSystem1.PageSettings.Margins.Top = 5;
            PrintingSystem1.PageSettings.Margins.Bottom = 5;

            PageHeaderArea naglowek = pf.Header;

            naglowek.Content.Clear();

            naglowek.Content.Add("Uzyte części oraz wartości w PDP");

            naglowek.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Regular);
            naglowek.LineAlignment = BrickAlignment.Near;

            link.PageHeaderFooter = pf;

            link.ShowPreviewDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// One top bar holds the dates, Generuj raport and the Eksportuj and Drukuj submenus; the
        /// three export buttons are locals created here, not fields. VisibleIndex orders the
        /// columns as name, price, dismantled count and value, returned count and value, then
        /// withdrawn count and value. The footer is shown, and Load is wired to
        /// Raport_PDPCzesci_Nowy_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_GenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Menu_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd, this.DataDo, this.Przycisk_GenerujRaport, this.MenuEksportuj, this.Menu_Drukuj,
                this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF });
            this.PaskiNarzedzi.MaxItemId = 10;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });

            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_GenerujRaport),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Menu_Drukuj) });
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";

            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";

            this.Przycisk_GenerujRaport.Caption = "Generuj raport";
            this.Przycisk_GenerujRaport.Id = 2;
            this.Przycisk_GenerujRaport.Name = "Przycisk_GenerujRaport";
            this.Przycisk_GenerujRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujRaport_ItemClick);

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_PDF) });
            this.MenuEksportuj.Name = "MenuEksportuj";

            MenuEksportuj_XLS.Caption = "XLS";
            MenuEksportuj_XLS.Id = 7;
            MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);

            MenuEksportuj_XLSX.Caption = "XLSX";
            MenuEksportuj_XLSX.Id = 8;
            MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);

            MenuEksportuj_PDF.Caption = "PDF";
            MenuEksportuj_PDF.Id = 9;
            MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);

            this.Menu_Drukuj.Caption = "Drukuj";
            this.Menu_Drukuj.Id = 4;
            this.Menu_Drukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.Menu_Drukuj.Name = "Menu_Drukuj";

            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1, this.gridColumn2, this.gridColumn3, this.colWartoscNetto,
                this.gridColumn4, this.gridColumn6, this.gridColumn5, this.gridColumn7 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;

            this.gridColumn1.Caption = "Nazwa części";
            this.gridColumn1.FieldName = "NazwaCzesci";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;

            this.gridColumn2.Caption = "Cena netto";
            this.gridColumn2.FieldName = "CenaNetto";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;

            this.gridColumn3.Caption = "Demontowane";
            this.gridColumn3.FieldName = "Demontowane";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;

            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscDemontowane";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 3;

            this.gridColumn4.Caption = "Zwrócono";
            this.gridColumn4.FieldName = "Zwrocono";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;

            this.gridColumn6.Caption = "Wartość zwróconych";
            this.gridColumn6.FieldName = "WartoscZwrocono";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;

            this.gridColumn5.Caption = "Wycofano";
            this.gridColumn5.FieldName = "Wycofano";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;

            this.gridColumn7.Caption = "Wartość wycofanych";
            this.gridColumn7.FieldName = "WartoscWycofano";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PDPCzesci_WartosciCzesci";
            this.Text = "Części oraz wartości w PDP";
            this.Load += new System.EventHandler(this.Raport_PDPCzesci_Nowy_Load);
        }
    }
}

/*
 * Lists the positions returned by Przeglad_WZCzesciPozycja for the date range set on the toolbar
 * and turns them into a printable report. Odswiez maps each position to a PozycjaRaportu and keeps
 * the list both as the grid's data source and in the Raport field. The preview and each export
 * build a new Raport_WZZestawienie from that field, fill its header with the company stamp and
 * both dates, and then show it or write it to a file the user picks. Plain Drukuj prints the grid
 * instead. Odswiez has to run first, because the report actions stop on an empty grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using Allemex.Dodatki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.IO;
using Allemex;
using Newtonsoft.Json;

namespace Allemex.DemontazPojazdow.Raporty
{
    public class Raport_WZCzesciPozycja : XtraForm
    {
        /// <summary>
        /// Last mapped result of Odswiez, shared by every report action. It is null until a refresh
        /// returns data and is replaced as a whole by each later refresh.
        /// </summary>
        private List<PozycjaRaportu> Raport = null;

        private IContainer components = null;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colNazwaCzesci;
        private GridColumn colMarka;
        private GridColumn colModel;
        private GridColumn colRokProdukcji;
        private GridColumn colCenaNetto;
        private GridColumn colIloscWydana;
        private GridColumn colWartoscNetto;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskOdswiez;
        /// <summary>
        /// Date editors on the toolbar. Their EditValue is read with Convert.ToDateTime, so an
        /// empty editor gives DateTime.MinValue instead of an error.
        /// </summary>
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private GridColumn colWydano;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;

        public Raport_WZCzesciPozycja()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime xDataOd = Convert.ToDateTime(DataOd.EditValue);
            DateTime xDataDo = Convert.ToDateTime(DataDo.EditValue);

            // The result is cast straight to List<xWZCzesciPozycja>. A null result skips the block
            // below, so the grid and Raport keep what the previous refresh left.
            List<xWZCzesciPozycja> xRaport = (List<xWZCzesciPozycja>)PoziomyMagazynowe.Przeglad_WZCzesciPozycja(false, xDataOd, xDataDo);

            if(xRaport != null)
            {
                // Each position becomes a PozycjaRaportu. Identyfikator, NumerKatalogowy and
                // StawkaVAT have no grid column but stay in Raport, which the report actions pass
                // on as RaportData. An empty result gives an empty list, which clears the grid.
                List<PozycjaRaportu> x = xRaport.
                    Select(xPozycja => new PozycjaRaportu
                    {
                        Identyfikator = xPozycja.Id,
                        NumerKatalogowy = xPozycja.NumerKatalogowyCzesci,
                        Nazwa = xPozycja.NazwaCzesci,
                        Marka = xPozycja.Marka,
                        Model = xPozycja.Model,
                        RokProdukcji = xPozycja.RokProdukcji,
                        StawkaVAT = xPozycja.StawkaVAT_Nazwa,
                        CenaNetto = xPozycja.CenaNetto,
                        IloscWydana = xPozycja.IloscWydana,
                        WartoscNetto = xPozycja.WartoscNetto
                    }).
                    ToList();

                // Raport and the grid share one list instance. The report actions therefore print
                // the rows last loaded, and sorting or filtering in the grid does not change what
                // they print.
                Raport = x;
                Lista.DataSource = x;
                WidokListy.BestFitColumns();
            }
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RowCount counts the rows the view shows, so a grid filtered down to nothing also
            // stops here even when Raport still holds positions.
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            // The company stamp is read through a new unit of work from Slowniki_DataContext. It
            // supplies the header's name, street, postal code, city, NIP and branch name.
            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());
            // The header fields are filled between Begin and Finish, and every export handler
            // keeps the same order of calls.
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            // Example: a start date in month 3 on day 5 gives "03" and "05", while the year is
            // written in full through ToString.
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            // The version number comes from the Tag of the report's PanelParametry.
            // Convert.ToInt32 turns a null Tag into 0 and a numeric string such as "2" into 2.
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            // CreateDocument runs only when there are positions. With a null or empty Raport the
            // report still reaches Finish, but no pages are generated.
            if (xRaport.RaportData != null)
            {
                if (xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            // The preview shows the report at a zoom factor of 1, with this form's title and icon,
            // and blocks until it is closed.
            frmPodgladWydruku xPodgląd = new frmPodgladWydruku();
            xPodgląd.xPodgląd.DocumentSource = xRaport;
            xPodgląd.xPodgląd.ZoomFactor = 1;

            xPodgląd.Text = this.Text;
            xPodgląd.Icon = this.Icon;

            xPodgląd.ShowDialog();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid control itself, not Raport_WZZestawienie, and skips the empty-list
            // check that the other actions make.
            Lista.Print();
        }

        /// <summary>
        /// Builds the same report as MenuDrukuj_PodgladWydruku and then saves it as an XLS file.
        /// The header steps are repeated in the preview and in all five export handlers, so a
        /// change to the header has to be made in six places.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Here the stamp is read before the report object is created, while the preview does
            // it the other way round. The filled header comes out the same.
            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            if (xRaport.RaportData != null)
            {
                if(xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            // The report is already built when the file dialog opens, so cancelling the dialog
            // only throws that work away and writes no file.
            using (SaveFileDialog xOkno = new SaveFileDialog())
            {
                xOkno.Filter = "Pliki Excel(*.xls)|*.xls|Wszystkie pliki(*.*)|*.*";
                xOkno.Title = "Eksport listy poziomów magazynowych";
                xOkno.DefaultExt = "xls";

                if (xOkno.ShowDialog(this) == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions xOpcje = new DevExpress.XtraPrinting.XlsExportOptions();
                    // The sheet is named after the chosen file: saving as "zestawienie.xls" gives
                    // a sheet called "zestawienie".
                    xOpcje.SheetName = Path.GetFileNameWithoutExtension(xOkno.FileName);

                    xRaport.ExportToXls(xOkno.FileName, xOpcje);
                }
            }
        }

        /// <summary>
        /// Same flow as the XLS export, but it writes an XLSX file through XlsxExportOptions.
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            if (xRaport.RaportData != null)
            {
                if (xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            using (SaveFileDialog xOkno = new SaveFileDialog())
            {
                // With DefaultExt set, a name typed without an extension is saved with ".xlsx"
                // added.
                xOkno.Filter = "Pliki Excel(*.xlsx)|*.xlsx|Wszystkie pliki(*.*)|*.*";
                xOkno.Title = "Eksport listy poziomów magazynowych";
                xOkno.DefaultExt = "xlsx";

                if (xOkno.ShowDialog(this) == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsxExportOptions xOpcje = new DevExpress.XtraPrinting.XlsxExportOptions();
                    // As in the XLS export, the sheet takes the file name without its extension.
                    xOpcje.SheetName = Path.GetFileNameWithoutExtension(xOkno.FileName);

                    xRaport.ExportToXlsx(xOkno.FileName, xOpcje);
                }
            }
        }

        /// <summary>
        /// Builds the report like the other handlers, then offers a save dialog filtered to Word
        /// documents.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            if (xRaport.RaportData != null)
            {
                if (xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            using (SaveFileDialog xOkno = new SaveFileDialog())
            {
                xOkno.Filter = "Dokumenty programu MS Word(*.doc)|*.doc|Wszystkie pliki(*.*)|*.*";
                xOkno.Title = "Eksport listy poziomów magazynowych";
                xOkno.DefaultExt = "doc";

                if (xOkno.ShowDialog(this) == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.DocxExportOptions xOpcje = new DevExpress.XtraPrinting.DocxExportOptions();

                    xRaport.ExportToDocx(xOkno.FileName, xOpcje);
                }
            }
        }

        /// <summary>
        /// Builds the report like the other handlers and writes it with default DocxExportOptions
        /// to the file the user chooses.
        /// </summary>
        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            if (xRaport.RaportData != null)
            {
                if (xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            using (SaveFileDialog xOkno = new SaveFileDialog())
            {
                xOkno.Filter = "Dokumenty programu MS Word(*.docx)|*.docx|Wszystkie pliki(*.*)|*.*";
                xOkno.Title = "Eksport listy poziomów magazynowych";
                xOkno.DefaultExt = "docx";

                if (xOkno.ShowDialog(this) == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.DocxExportOptions xOpcje = new DevExpress.XtraPrinting.DocxExportOptions();

                    xRaport.ExportToDocx(xOkno.FileName, xOpcje);
                }
            }
        }

        /// <summary>
        /// Builds the report like the other handlers. Unlike the spreadsheet exports, it calls
        /// ExportToPdf without an options object.
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.RowCount <= 0)
            {
                XtraMessageBox.Show("Lista jest pusta.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Ustawienia.xPieczatka xFirma = Ustawienia.xPieczatka.Pobierz(Slowniki_DataContext.Instancja.UnitOfWork());

            Raport_WZZestawienie xRaport = new Raport_WZZestawienie();
            xRaport.Begin();

            xRaport.xFirma.Text = xFirma.Nazwa;
            xRaport.xUlica.Text = xFirma.Ulica;
            xRaport.xKodPocztowy.Text = xFirma.KodPocztowy;
            xRaport.xMiasto.Text = xFirma.Miasto;
            xRaport.xNIP.Text = xFirma.NIP;

            xRaport.xOddział.Text = xFirma.LokalnyOddzial_Nazwa;

            DateTime xPierwszygDzień = Convert.ToDateTime(DataOd.EditValue);
            DateTime xOstatniDzień = Convert.ToDateTime(DataDo.EditValue);

            xRaport.xPierwszyRok.Text = xPierwszygDzień.Year.ToString();
            xRaport.xPierwszyMiesiąc.Text = string.Format("{0:00}", xPierwszygDzień.Month);
            xRaport.xPierwszyDzień.Text = string.Format("{0:00}", xPierwszygDzień.Day);

            xRaport.xOstatniRok.Text = xOstatniDzień.Year.ToString();
            xRaport.xOstatniMiesiąc.Text = string.Format("{0:00}", xOstatniDzień.Month);
            xRaport.xOstatniDzień.Text = string.Format("{0:00}", xOstatniDzień.Day);

            xRaport.RaportData = Raport;
            xRaport.PodajNumerWersjiRaportu(Convert.ToInt32(xRaport.PanelParametry.Tag));

            if (xRaport.RaportData != null)
            {
                if (xRaport.RaportData.Count() > 0)
                {
                    xRaport.CreateDocument();
                }
            }

            xRaport.Finish();

            using (SaveFileDialog xOkno = new SaveFileDialog())
            {
                xOkno.Filter = "Dokumenty programu Adobe Acrobat Reader(*.pdf)|*.pdf|Wszystkie pliki(*.*)|*.*";
                xOkno.Title = "Eksport listy poziomów magazynowych";
                xOkno.DefaultExt = "pdf";

                if (xOkno.ShowDialog(this) == DialogResult.OK)
                {
                    xRaport.ExportToPdf(xOkno.FileName);
                }
            }
        }

        /// <summary>
        /// The container also owns PaskiNarzedzi, because the bar manager was created with
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid gets no DataSource here; Odswiez assigns one. The toolbar holds DataOd, DataDo,
        /// Odswiez and the print and export submenus, in that order, and each menu item is wired to
        /// its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.colNazwaCzesci = new GridColumn();
            this.colMarka = new GridColumn();
            this.colModel = new GridColumn();
            this.colRokProdukcji = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.colIloscWydana = new GridColumn();
            this.colWartoscNetto = new GridColumn();
            this.colWydano = new GridColumn();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_DOC = new BarButtonItem();
            this.MenuEksportuj_DOCX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.SuspendLayout();

            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.colNazwaCzesci,
                this.colMarka,
                this.colModel,
                this.colRokProdukcji,
                this.colCenaNetto,
                this.colIloscWydana,
                this.colWartoscNetto,
                this.colWydano });

            this.colNazwaCzesci.FieldName = "Nazwa";
            this.colNazwaCzesci.Visible = true;
            this.colMarka.FieldName = "Marka";
            this.colMarka.Visible = true;
            this.colModel.FieldName = "Model";
            this.colModel.Visible = true;
            this.colRokProdukcji.FieldName = "RokProdukcji";
            this.colRokProdukcji.Visible = true;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Visible = true;
            this.colIloscWydana.FieldName = "IloscWydana";
            this.colIloscWydana.Visible = true;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Visible = true;

            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.PrzyciskOdswiez,
                this.DataOd,
                this.DataDo,
                this.MenuDrukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_Drukuj,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2 });

            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.AddItem(this.DataOd);
            this.bar1.AddItem(this.DataDo);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuEksportuj);

            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;

            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);

            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);

            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuEksportuj_XLS.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_DOC.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.MenuEksportuj_PDF.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);

            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

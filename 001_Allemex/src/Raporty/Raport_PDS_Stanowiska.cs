/*
 * Lists work stations in a grid, one PozycjaRaportu per station name. Load creates the Raport
 * list, fills it through GenerujRaport and binds it; Odśwież runs GenerujRaport again on the same
 * list and refreshes the grid. GenerujRaport only adds missing rows and resets both quantities to
 * zero, so a row stays in the list once it has been added. The export and print items do not read
 * the grid: each prepares and outputs Raport_Prac_Efektywnosc_Stanowiska_Statystyki for the year
 * range that the Date helpers return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
    public class Raport_PDS_Stanowiska : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in Load; GenerujRaport adds rows to it and resets their values, and the grid
        /// stays bound to this same object.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbRodzajRaportu;
        private DevExpress.XtraBars.BarEditItem WyborStanowiska;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbStanowisko;
        private DevExpress.XtraGrid.Columns.GridColumn kolStanowisko;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_DoDemontazu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc_Przetworzona;
        private DevExpress.XtraGrid.Columns.GridColumn kolEfektywnosc;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

        public Raport_PDS_Stanowiska()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both dates start at AccessLayer.Date.Now and no station is selected. The list must exist
        /// before GenerujRaport runs, because GenerujRaport searches it through Znajdz.
        /// </summary>
        private void Raport_PDS_Stanowiska_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = AllemexServiceClient.AccessLayer.Date.Now;
            DataDo.EditValue = AllemexServiceClient.AccessLayer.Date.Now;

            WyborStanowiska.EditValue = null;

            this.Cursor = Cursors.WaitCursor;
            Raport = new List<PozycjaRaportu>();
            GenerujRaport();
            Lista.DataSource = Raport;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the first row whose Stanowisko equals the name exactly, or null when there is
        /// none.
        /// </summary>
        PozycjaRaportu Znajdz(String Stanowisko)
        {
            return Raport.Find(p => p.Stanowisko == Stanowisko);
        }

        /// <summary>
        /// Find-or-add, then reset: each expected row is looked up, created when missing, and given
        /// zero for Ilosc_DoDemontazu and Ilosc_Przetworzony. Running it again on unchanged sources
        /// gives the same rows and zeros.
        /// </summary>
        void GenerujRaport()
        {
            // The branch depends on the count in Zmiana_Stanowiska.StaleStanowiska; when it is
            // zero, a single "SZUKAJ..." row stands in.
            if (Allemex.Serwis.Zmiana_Stanowiska.StaleStanowiska.Count == 0)
            {
                PozycjaRaportu R = Znajdz("SZUKAJ...");
                if (R == null)
                {
                    R = new PozycjaRaportu();
                    R.Stanowisko = "SZUKAJ...";
                    Raport.Add(R);
                }

                R.Ilosc_DoDemontazu = 0.00m;
                R.Ilosc_Przetworzony = 0.00m;
            }
            else
            {
                // Station names come from the keys of Raport_RejestracjaStanowiska.Stanowiska;
                // Znajdz stops a second row being added for a name already in the list.
                foreach (String Stanowisko in AllemexServiceClient.AccessLayer.Raport_RejestracjaStanowiska.Stanowiska.Keys)
                {
                    PozycjaRaportu R = Znajdz(Stanowisko);
                    if (R == null)
                    {
                        R = new PozycjaRaportu();
                        R.Stanowisko = Stanowisko;
                        Raport.Add(R);
                    }

                    R.Ilosc_DoDemontazu = 0.00m;
                    R.Ilosc_Przetworzony = 0.00m;
                }
            }
        }
        /// <summary>
        /// The bound list object does not change, so RefreshDataSource is enough for the grid to
        /// show added rows and reset values.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();

            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Each export and print handler calls RaportPrzygotuj with the first and last day of the
        /// year from the Date helpers, then RaportDrukuj with an output mode and, for files, a
        /// fixed file name. The DataOd, DataDo and station editors are not passed.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.EXCEL, null, "PDS_Efektywnosc_Stanowisk.xls");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.EXCEL2007X, null, "PDS_Efektywnosc_Stanowisk.xlsx");
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.DOC, null, "PDS_Efektywnosc_Stanowisk.doc");
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.DOCX, null, "PDS_Efektywnosc_Stanowisk.docx");
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.PDF, null, "PDS_Efektywnosc_Stanowisk.pdf");
        }

        /// <summary>
        /// Preview and print pass only the output mode, with no file name.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.PODGLAD);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportPrzygotuj(null, AllemexServiceClient.AccessLayer.Date.FirstDayOfYearJulian(), AllemexServiceClient.AccessLayer.Date.LastDayOfYearJulian());
            Allemex.Wydruki.Raport_Prac_Efektywnosc_Stanowiska_Statystyki.RaportDrukuj(Allemex.Wydruki.DrukujPodglad_Mode.DRUKUJ);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// One top bar holds the dates, the station combo, Odśwież and the Eksportuj and Drukuj
        /// submenus. The four grid columns bind by field name to Stanowisko, Ilosc_DoDemontazu,
        /// Ilosc_Przetworzony and Efektywnosc. Load is wired to Raport_PDS_Stanowiska_Load.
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.cmbRodzajRaportu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.WyborStanowiska = new DevExpress.XtraBars.BarEditItem();
            this.cmbStanowisko = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolStanowisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc_DoDemontazu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc_Przetworzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolEfektywnosc = new DevExpress.XtraGrid.Columns.GridColumn();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd, this.DataDo, this.WyborStanowiska, this.PrzyciskOdswiez, this.MenuEksportuj,
                this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_DOC, this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF, this.MenuDrukuj, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.MaxItemId = 13;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.cmbRodzajRaportu, this.cmbStanowisko });

            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.WyborStanowiska),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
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

            this.WyborStanowiska.Caption = "Stanowisko";
            this.WyborStanowiska.Edit = this.cmbStanowisko;
            this.WyborStanowiska.EditWidth = 150;
            this.WyborStanowiska.Id = 2;
            this.WyborStanowiska.Name = "WyborStanowiska";

            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.MenuEksportuj.Name = "MenuEksportuj";

            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 5;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);

            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 6;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);

            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Id = 7;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);

            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Id = 8;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);

            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 9;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);

            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 10;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Name = "MenuDrukuj";

            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 11;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);

            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 12;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.kolStanowisko, this.kolIlosc_DoDemontazu, this.kolIlosc_Przetworzona, this.kolEfektywnosc });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;

            this.kolStanowisko.Caption = "Stanowisko";
            this.kolStanowisko.FieldName = "Stanowisko";
            this.kolStanowisko.Visible = true;
            this.kolStanowisko.VisibleIndex = 0;

            this.kolIlosc_DoDemontazu.Caption = "Ilość do demontażu";
            this.kolIlosc_DoDemontazu.FieldName = "Ilosc_DoDemontazu";
            this.kolIlosc_DoDemontazu.Visible = true;
            this.kolIlosc_DoDemontazu.VisibleIndex = 1;

            this.kolIlosc_Przetworzona.Caption = "Ilość przetworzona";
            this.kolIlosc_Przetworzona.FieldName = "Ilosc_Przetworzony";
            this.kolIlosc_Przetworzona.Visible = true;
            this.kolIlosc_Przetworzona.VisibleIndex = 2;

            this.kolEfektywnosc.Caption = "Efektywność";
            this.kolEfektywnosc.FieldName = "Efektywnosc";
            this.kolEfektywnosc.Visible = true;
            this.kolEfektywnosc.VisibleIndex = 3;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PDS_Stanowiska";
            this.Text = "Efektywność stanowisk";
            this.Load += new System.EventHandler(this.Raport_PDS_Stanowiska_Load);
        }
    }
}

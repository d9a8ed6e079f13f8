/*
 * Shows a read-only grid of the wastes from PDP entries issued in a chosen date range, with their
 * masses summed per waste name, code and kind. The refresh button calls
 * Raport_PDPCzesci.PozycjePDP for the grouped view and its date filter. The period defaults and
 * the exclusive end-of-day bound therefore work as in that parts report. The export and print
 * items act on the grid as it was last refreshed.
 */
using System;
using System.Windows.Forms;
using DevExpress.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.DemontazPojazdow
{
    public class Raport_PDP_Odpady : XtraForm
    {
        /// <summary>
        /// An Id and name pair for a combo box entry. ToString returns Nazwa, so a combo box that
        /// holds these objects displays the name.
        /// </summary>
        private class TypyRaportu
        {
            public int Id { get; set; }
            public String Nazwa { get; set; }

            public override string ToString()
            {
                return Nazwa;
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Design-time source bound to Lista; the refresh handler replaces it together with the
        /// grid's DataSource.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem TypRaportu;
        /// <summary>
        /// Text editing is disabled on this combo box, so a value can only be picked from its list
        /// of items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_TypRaportu;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        public Raport_PDP_Odpady()
        {
            InitializeComponent();
        }

        /// <summary>The wastes of the period's PDP entries, their masses summed per name, code and kind.</summary>
        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The three group fields and the summed MasaOdpadow match the grid columns'
            // FieldNames, so each row shows one waste with its total mass over the period. For
            // example, two lines of the same name, code and kind weighing 120 and 30 give one row
            // with 150.
            Lista.DataSource = Dane = Raport_PDPCzesci.PozycjePDP(typeof(Allemex.DemontazPojazdow.xPDPPojazdy_Odpad), DataOd, DataDo, new[] { "NazwaOdpadu", "KodOdpadu", "RodzajOdpadu" }, "MasaOdpadow");
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print and preview use the grid itself as the printed content, so the printout holds
            // the rows of the last refresh.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each export format is handed the grid control, so it writes the rows and columns as
            // the grid shows them.
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item Ids run 0 to 10 with MaxItemId 11, and the bar lists TypRaportu first, before the
        /// date range. Six repository editors are registered with the manager, but only three of
        /// them are attached to bar items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TypRaportu = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_TypRaportu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPView();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypRaportu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.TypRaportu,
                this.PrzyciskOdswiez,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku});
            this.PaskiNarzedzi.MaxItemId = 11;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.repositoryItemComboBox1,
                this.repositoryItemImageComboBox1,
                this.repositoryItemTextEdit1,
                this.Edytor_TypRaportu});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.TypRaportu),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // TypRaportu
            // 
            this.TypRaportu.Caption = "Typ raportu";
            this.TypRaportu.Edit = this.Edytor_TypRaportu;
            this.TypRaportu.EditWidth = 150;
            this.TypRaportu.Id = 2;
            this.TypRaportu.Name = "TypRaportu";
            // 
            // Edytor_TypRaportu
            // 
            this.Edytor_TypRaportu.AutoHeight = false;
            this.Edytor_TypRaportu.Name = "Edytor_TypRaportu";
            this.Edytor_TypRaportu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Id = 5;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Id = 6;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Id = 7;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 8;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 9;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 10;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwaOdpadu,
                this.colKodOdpadu,
                this.colRodzajOdpadu,
                this.colMasaOdpadow});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // colNazwaOdpadu
            // 
            this.colNazwaOdpadu.FieldName = "NazwaOdpadu";
            this.colNazwaOdpadu.Name = "colNazwaOdpadu";
            this.colNazwaOdpadu.Visible = true;
            this.colNazwaOdpadu.VisibleIndex = 0;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 1;
            // 
            // colRodzajOdpadu
            // 
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colRodzajOdpadu.Visible = true;
            this.colRodzajOdpadu.VisibleIndex = 2;
            // 
            // colMasaOdpadow
            // 
            this.colMasaOdpadow.FieldName = "MasaOdpadow";
            this.colMasaOdpadow.Name = "colMasaOdpadow";
            this.colMasaOdpadow.Visible = true;
            this.colMasaOdpadow.VisibleIndex = 3;
            // 
            // Raport_PDP_Odpady
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PDP_Odpady";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypRaportu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows the stored notes in a read-only, multi-select grid bound to the XPCollection Dane and
 * drives editing, deletion, printing and export from a toolbar. Add and modify open
 * NotaKsiegowa_Edycja as a modal dialog and act on its Sukces flag afterwards. Modify walks the
 * selected rows one at a time, so each editor closes before the next opens. After a change the
 * handlers remember the focused row handle, refresh the view and put the handle back.
 */
using System;
using System.IO;
using System.Linq;

using Allemex.Dodatki;
using Allemex.Kontrahenci;
using Allemex.Kasa;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Odpady.Faktury
{
    public class NotaKsiegowa_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region InitializeComponent()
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
        /// Holds every row of the grid; it is created in components, so Dispose releases it too.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private GridColumn colNumer;
        private GridColumn colDataWystawienia;
        private GridColumn gridColumn5;
        private GridColumn colTresc;
        private GridColumn colWartosc;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colWartoscRozliczona;
        private GridColumn colFormaPlatnosci;
        private GridColumn colTerminPlatnosci;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;

        /// <summary>
        /// Bar items are told apart by Id, and MaxItemId must stay above the highest Id when items
        /// are added; a column without Visible set, such as colFormaPlatnosci, starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad,
            this.MenuEksportuj,
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.barSubItem1});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "&Odswież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.LargeImageIndex = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "&Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.LargeImageIndex = 0;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "&Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.LargeImageIndex = 1;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "&Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.LargeImageIndex = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 12;
            this.barSubItem1.LargeImageIndex = 4;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 3;
            this.MenuDrukuj_Drukuj.LargeImageIndex = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 4;
            this.MenuDrukuj_Podglad.LargeImageIndex = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 6;
            this.MenuEksportuj.LargeImageIndex = 7;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Excel (XLS)";
            this.MenuEksportuj_XLS.Id = 7;
            this.MenuEksportuj_XLS.LargeImageIndex = 7;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Excel (XLSX)";
            this.MenuEksportuj_XLSX.Id = 8;
            this.MenuEksportuj_XLSX.LargeImageIndex = 8;
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "Word (DOC)";
            this.MenuEksportuj_DOC.Id = 9;
            this.MenuEksportuj_DOC.LargeImageIndex = 9;
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "Word (DOCX)";
            this.MenuEksportuj_DOCX.Id = 10;
            this.MenuEksportuj_DOCX.LargeImageIndex = 10;
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF (PDF)";
            this.MenuEksportuj_PDF.Id = 11;
            this.MenuEksportuj_PDF.LargeImageIndex = 11;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 31);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 718);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 55);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 663);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 55);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 663);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 55);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.Lista.Size = new System.Drawing.Size(1024, 663);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataWystawienia,
            this.colWartosc,
            this.colWartoscRozliczona,
            this.gridColumn5,
            this.colTresc,
            this.colFormaPlatnosci,
            this.colTerminPlatnosci});
            this.WidokListy.DetailHeight = 458;
            this.WidokListy.FixedLineWidth = 3;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsBehavior.ReadOnly = true;
            this.WidokListy.OptionsDetail.EnableMasterViewMode = false;
            this.WidokListy.OptionsDetail.ShowDetailTabs = false;
            this.WidokListy.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.WidokListy.OptionsSelection.InvertSelection = true;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 250;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.OptionsColumn.ShowCaption = false;
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            this.colWartosc.Width = 130;
            // 
            // colWartoscRozliczona
            // 
            this.colWartoscRozliczona.Caption = "Rozliczona";
            this.colWartoscRozliczona.FieldName = "WartoscRozliczona";
            this.colWartoscRozliczona.Name = "colWartoscRozliczona";
            this.colWartoscRozliczona.OptionsColumn.ShowCaption = false;
            this.colWartoscRozliczona.Visible = true;
            this.colWartoscRozliczona.VisibleIndex = 3;
            this.colWartoscRozliczona.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Firma";
            this.gridColumn5.FieldName = "Firma.Nazwa";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // colTresc
            // 
            this.colTresc.Caption = "Treść";
            this.colTresc.FieldName = "Tresc";
            this.colTresc.Name = "colTresc";
            this.colTresc.Visible = true;
            this.colTresc.VisibleIndex = 5;
            // 
            // colFormaPlatnosci
            // 
            this.colFormaPlatnosci.Caption = "Forma platności";
            this.colFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.colFormaPlatnosci.Name = "colFormaPlatnosci";
            // 
            // colTerminPlatnosci
            // 
            this.colTerminPlatnosci.Caption = "Termin płatności";
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 6;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // Dane
            // 
            this.Dane.DisplayableProperties = "This;Id;Firma!;Numer;DataWystawienia;Kontrahent!;Tresc;Wartosc;WartoscRozliczona" +
    ";Kasa!;Bank!;FormaPlatnosci;TerminPlatnosci;Wartosc_Slownie";
            this.Dane.ObjectType = typeof(Allemex.Odpady.Faktury.NotaKsiegowa);
            this.Dane.Session = null;
            // 
            // NotaKsiegowa_Lista
            // 
            this.ClientSize = new System.Drawing.Size(1024, 718);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "NotaKsiegowa_Lista";
            this.Text = "Noty księgowe";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public NotaKsiegowa_Lista()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The notes are read again, so those saved by the editor show.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaKsiegowa_Edycja xEdycja = new NotaKsiegowa_Edycja();
            xEdycja.ShowDialog();

            // The list reloads only when the editor reports Sukces and Zamknij is false; any other
            // outcome leaves it as it was.
            if ((xEdycja.Sukces == true) && (xEdycja.Zamknij == false))
            {
                // Focus is kept by row handle, a position: if the new note sorts to the top,
                // handle 4 then shows the note that had handle 3 before.
                int tmpPozycja = WidokListy.FocusedRowHandle;
                Dane.Reload();
                WidokListy.RefreshData();
                WidokListy.FocusedRowHandle = tmpPozycja;
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaKsiegowa_Edycja xEdycja;
            NotaKsiegowa xNota;
            int[] Pozycje;
            int tmpPozycja;

            // With nothing selected the array is empty, the loop does not run and no editor opens.
            Pozycje = WidokListy.GetSelectedRows();

            for (int i = 0; i < Pozycje.Length; i++)
            {
                xNota = (NotaKsiegowa)WidokListy.GetRow(Pozycje[i]);

                xEdycja = new NotaKsiegowa_Edycja(xNota);
                xEdycja.ShowDialog();

                // Only a successful edit leads to the question; if Pytanie does not return true,
                // this note gets no refresh and the loop goes on.
                if (xEdycja.Sukces == true)
                {
                    if (this.Pytanie(this, "Czy dokument za zamykany?") == true)
                    {
                        tmpPozycja = WidokListy.FocusedRowHandle;

                        WidokListy.RefreshData();
                        WidokListy.FocusedRowHandle = tmpPozycja;
                        // Runs between notes only: with three selected it runs after the first and
                        // the second, not after the third.
                        if ((i + 1) < Pozycje.Length) NotaKsiegowa.SprawdzWydruki();
                    }
                }
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int tmpPozycja;

            if (this.Pytanie(this, "Czy czesz usunąc wszystkie zaznaczone dokumenty?") == true)
            {
                // The handles are turned into notes first, so the whole set is fixed before any
                // row disappears from the view.
                NotaKsiegowa[] xDokumenty = WidokListy.GetSelectedRows().Select(a => (NotaKsiegowa)WidokListy.GetRow(a)).ToArray();
                Dane.Session.Delete(xDokumenty);

                tmpPozycja = WidokListy.FocusedRowHandle;
                WidokListy.RefreshData();
                WidokListy.FocusedRowHandle = tmpPozycja;
            }
        }


        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Pozycje = WidokListy.GetSelectedRows();

            for (int i = 0; i < Pozycje.Length; i++)
            {
                NotaKsiegowa xNota = (NotaKsiegowa)WidokListy.GetRow(Pozycje[i]);

                // One Drukuj call per selected note, in selection order, sent straight to print.
                xNota.Drukuj(false, "");
            }

			// The question and refresh come only when the Drukowanie_Zamykaj setting is on, and
			// once for the whole batch.
			if (Properties.Ustawienia.Default.Drukowanie_Zamykaj == true)
			{
				if (this.Pytanie(this, "Czy dokumenty za zamykane?") == true)
				{
					int tmpPozycja = WidokListy.FocusedRowHandle;

					WidokListy.RefreshData();
					WidokListy.FocusedRowHandle = tmpPozycja;
				}
			}
		}

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] Pozycje = WidokListy.GetSelectedRows();

            for (int i = 0; i < Pozycje.Length; i++)
            {
                NotaKsiegowa xNota = (NotaKsiegowa)WidokListy.GetRow(Pozycje[i]);

                // Preview mode for each note; unlike printing, no question or refresh follows.
                xNota.Drukuj(true, "");
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Both arguments are null, which the handler never reads; a double click therefore
            // edits all selected rows.
            Przycisk_Modyfikuj_ItemClick(null, null);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetTempFileName creates an empty .tmp file; ChangeExtension swaps .tmp for .xls, so
            // the export goes to a new file with the same base name, which Process.Start then
            // opens with the program registered for it.
            string Plik = Path.ChangeExtension(Path.GetTempFileName(), "xls");
            WidokListy.ExportToXls(Plik);
            System.Diagnostics.Process.Start(Plik);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Plik = Path.ChangeExtension(Path.GetTempFileName(), "xlsx");
            WidokListy.ExportToXlsx(Plik);
            System.Diagnostics.Process.Start(Plik);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Word (DOC) item writes RTF under a .rtf name, so it opens in whatever handles
            // RTF.
            string Plik = Path.ChangeExtension(Path.GetTempFileName(), "rtf");
            WidokListy.ExportToRtf(Plik);
            System.Diagnostics.Process.Start(Plik);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Plik = Path.ChangeExtension(Path.GetTempFileName(), "docx");
            WidokListy.ExportToDocx(Plik);
            System.Diagnostics.Process.Start(Plik);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Plik = Path.ChangeExtension(Path.GetTempFileName(), "pdf");
            WidokListy.ExportToPdf(Plik);
            System.Diagnostics.Process.Start(Plik);
        }
    }
}

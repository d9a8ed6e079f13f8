/*
 * Lists waste RW document lines for a date range in a flat grid with date, series, number, goods,
 * warehouse, group and mass. Load styles the toolbar and runs the refresh handler once. Each
 * refresh asks the warehouse API for rows of the main branch returned by
 * _App.PobierzOddzialGlowny(), binds them and fits the column widths to the loaded values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_RW_Wszystkie : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne

        List<PozycjaRaportu> Raport;
        private IContainer components;

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colData;
        private GridColumn Seria;
        private GridColumn colNumer;
        private GridColumn colNazwaTowaru;
        /// <summary>
        /// Bound to NazwaMagazynu, the same property the pivot variant of this report uses for its
        /// warehouse field, although the column caption is Magazyn.
        /// </summary>
        private GridColumn colMagazyn;
        private GridColumn colGrupa;
        private GridColumn colMasa;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;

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
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Seria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuDrukuj, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colData, this.Seria, this.colNumer, this.colNazwaTowaru, this.colMagazyn, this.colGrupa, this.colMasa });
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            this.Seria.Caption = "Seria";
            this.Seria.FieldName = "Seria";
            this.Seria.Visible = true;
            this.Seria.VisibleIndex = 1;
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 3;
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.FieldName = "NazwaMagazynu";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 4;
            this.colGrupa.Caption = "Grupa";
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 5;
            this.colMasa.Caption = "Masa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Visible = true;
            this.colMasa.VisibleIndex = 6;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Load += this.Raport_RW_Wszystkie_Load;
            this.FormClosing += this.Raport_RW_Wszystkie_FormClosing;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Dokumenty RW odpadów";
        }

        public Raport_RW_Wszystkie()
        {
            // Colours come before InitializeComponent and translation after it, so the captions
            // built there exist when they are translated.
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        private void Raport_RW_Wszystkie_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);

           

            // The handler never reads its arguments, so null is passed to fetch and show data as
            // soon as the form opens.
            Przycisk_Odswiez_ItemClick(null, null);

            Cursor = Cursors.Arrow;
        }

        private void Raport_RW_Wszystkie_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            
           

            Lista.BeginUpdate();

            // Unlike the pivot report, the first argument here is the Id of the main branch rather
            // than _App.Id_Firma; both dates go as current-culture DateTime strings.
            Lista.DataSource = Neo.ApiClient.ApiClient.Magazyn.PobierzRWOdpady(_App.PobierzOddzialGlowny().Id, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());

            // Sizing runs after binding so widths match the fetched values; because it sits
            // between BeginUpdate and EndUpdate, the grid redraws once at the end instead of on
            // each change.
            WidokListy.BestFitColumns();

            Lista.EndUpdate();

            Cursor = Cursors.Arrow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string PustyOpis()
        {
          

            return "";
        }
    }
}

/*
 * Shows a read-only grid of handover columns (recipient, permit number, contractor, contractor
 * address, identifier, phone, fax) under a toolbar with a from/to date pair, a refresh button and
 * an export submenu. InitializeComponent builds the controls and binds the grid to one
 * XPCollection. The constructor then labels and orders the columns and creates a second
 * collection, which Load binds in place of the first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.BDO.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady.GUI.Raporty.BDO
{
    public partial class BDO_Raport_KEZSEiE_PrzekazanieZaklad : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        #region Elementy WIDOKU
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuEksportuj;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn70;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        #endregion

        #region Zmienne
        /// <summary>
        /// Row source of the grid: created in the constructor, bound in Load and disposed in
        /// FormClosing, so it lives as long as the open form.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;

        #endregion

        public BDO_Raport_KEZSEiE_PrzekazanieZaklad()
        {
            InitializeComponent();

            WidokListy.OptionsBehavior.Editable = false;

            // Tag carries a field key string next to the caption and tooltip. VisibleIndex sets
            // the display order, so Adresat shows first even though InitializeComponent adds this
            // column last.
            gridColumn1.Tag = "NAZWA_FIRMY_ODB";
            gridColumn1.Caption = "Adresat";
            gridColumn1.ToolTip = "Firma przyjmujaca odpady na zaklad";
            gridColumn1.VisibleIndex = 0;

            gridColumn2.Tag = "NUMER_ZEZWOLENIA_ODB";
            gridColumn2.Caption = "Nr Zezwolenia";
            gridColumn2.ToolTip = "Firma przyjmujaca odpady na zaklad";
            gridColumn2.VisibleIndex = 1;

            gridColumn60.Tag = "WYKONAWCA";
            gridColumn60.Caption = "Podmiot";
            gridColumn60.ToolTip = "Wykonawca serwisu";
            gridColumn60.VisibleIndex = 2;

            gridColumn61.Tag = "WYKONAWCA_ADRES";
            gridColumn61.Caption = "Adres-podmiot";
            gridColumn61.ToolTip = "Siedziba wykonawcy serwisu";
            gridColumn61.VisibleIndex = 3;

            gridColumn65.Tag = "WYKONAWCA_PESEL";
            gridColumn65.Caption = "Nr identyfikacyjny";
            gridColumn65.ToolTip = "Nr identyfikacyjny wykonawcy";
            gridColumn65.VisibleIndex = 4;

            gridColumn66.Tag = "NUMER_TELEFONU";
            gridColumn66.Caption = "Nr tel.";
            gridColumn66.ToolTip = "Nr telefonu";
            gridColumn66.VisibleIndex = 5;

            gridColumn70.Tag = "NUMER_FAKS";
            gridColumn70.Caption = "Faks";
            gridColumn70.ToolTip = "Nr faksu";
            gridColumn70.VisibleIndex = 6;

            // Replaces the collection InitializeComponent already bound to the grid; the grid
            // keeps the old one until Load reassigns DataSource.
            Dane = new XPCollection();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.RefreshDataSource();
        }

        private void BDO_Raport_KEZSEiE_PrzekazanieZaklad_Load(object sender, EventArgs e)
        {
            // Going back (Day - 1) days lands on the first of the current month and keeps the
            // current time of day; on the 17th, for example, it goes back 16 days.
            DataOd.EditValue = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));
            DataDo.EditValue = DateTime.Now;

            Lista.DataSource = Dane;
        }

        private void BDO_Raport_KEZSEiE_PrzekazanieZaklad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dane is not added to the components container, so Dispose(bool) does not release it;
            // it is freed here instead.
            Dane.Dispose();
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
        /// Creates the bar manager, the two date editors (both default to today, and Load then
        /// moves DataOd), the refresh and export items, and the grid with its seven visible
        /// columns. It then wires the refresh, Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.gridColumn60 = new GridColumn();
            this.gridColumn61 = new GridColumn();
            this.gridColumn65 = new GridColumn();
            this.gridColumn66 = new GridColumn();
            this.gridColumn70 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.gridColumn60.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn60);
            this.gridColumn61.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn61);
            this.gridColumn65.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn65);
            this.gridColumn66.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn66);
            this.gridColumn70.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn70);
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.PaskiNarzedzi.Form = this;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Load += this.BDO_Raport_KEZSEiE_PrzekazanieZaklad_Load;
            this.FormClosing += this.BDO_Raport_KEZSEiE_PrzekazanieZaklad_FormClosing;
            this.Text = "BDO - KEZSEiE: przekazanie do zakładu";
        }
    }
}

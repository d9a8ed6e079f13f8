/*
 * Modal picker that lists the stored engine kinds sorted by Lp, with no column headers and with an
 * auto-filter row. The caller may set RodzajSilnika before showing the form to preselect a row,
 * and reads it back after an OK result. OK or a double-click copies the focused row into
 * RodzajSilnika, or sets it to null when the list is empty. While focus is on the auto-filter row
 * the dialog stays open.
 */
using Allemex.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

namespace Allemex.Oplaty
{
    public class RodzajSilnika_Lista : XtraForm
    {
        #region RodzajSilnika

        RodzajSilnika rodzajSilnika;
        public RodzajSilnika RodzajSilnika
        {
            get { return rodzajSilnika; }
            // Assigning null looks up Oid 0. If no row has the Oid, LocateByValue finds no data
            // row to focus.
            set { rodzajSilnika = value; WidokListy.FocusedRowHandle = WidokListy.LocateByValue("Oid", rodzajSilnika == null ? 0 : rodzajSilnika.Oid); }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControl1;
        private EmptySpaceItem Kontener_Pusty;
        private SimpleButton PrzyciskOK;
        private LayoutControlItem Kontener_OK;
        private SimpleButton PrzyciskAnuluj;
        private LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Grid data source: an XPCollection of RodzajSilnika with no criteria set here, so it
        /// takes every stored kind.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private GridColumn colLp;
        private GridColumn colNazwa;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Stawki;
        private GridColumn colRokObowiazywania;
       
        private GridColumn colStawka_BS;
        private GridColumn colStawka_LPG;
        private GridColumn colStawka_CNG_Fabryczne;
        private GridColumn colStawka_CNG_Przebudowane;
        private GridColumn colStawka_ON;
        private GridColumn colStawka_BD;

        public RodzajSilnika_Lista()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the translated title replaces the designer's; the
            // lookup is keyed by the form itself.
            this.Text = ClassLibrary1.Tlumaczenia.Pobierz_Tekst(this);
        }

        private void RodzajSilnika_Lista_Shown(object sender, EventArgs e)
        {
            Lista.Focus();
            // Skipped on an empty grid. With no preselected kind the first sorted row (handle 0)
            // gets focus; otherwise the row whose Oid matches.
            if (WidokListy.RowCount > 0)
                WidokListy.FocusedRowHandle = rodzajSilnika == null ? 0 : WidokListy.LocateByValue("Oid", rodzajSilnika.Oid);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The designer gives PrzyciskOK DialogResult Cancel, and WinForms applies a button's
            // DialogResult before raising Click. Each assignment in this handler therefore
            // overrides it: None keeps the form open on the filter row.
            if (WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            // This goes through the property setter, so the grid also refocuses that row.
            if (WidokListy.RowCount > 0)
                RodzajSilnika = (RodzajSilnika)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            else
                RodzajSilnika = null;

            this.DialogResult = DialogResult.OK;
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            // Sends the double-click through the same filter-row check and result logic as the OK
            // button.
            PrzyciskOK.PerformClick();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokListy_Stawki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRokObowiazywania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_BS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_LPG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_CNG_Fabryczne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_CNG_Przebudowane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_ON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawka_BD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Stawki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Oplaty.RodzajSilnika);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(818, 238, 438, 326);
            this.layoutControl1.OptionsKeyboard.DefaultButton = this.PrzyciskOK;
            this.layoutControl1.OptionsView.ContentVerticalAlign = DevExpress.XtraLayout.ContentVertAlignment.Center;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(647, 305);
            this.layoutControl1.StoreFlatAppearanceInStyles = true;
            this.layoutControl1.TabIndex = 7;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Location = new System.Drawing.Point(7, 7);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(633, 260);
            this.Lista.TabIndex = 7;
            this.Lista.TabStop = false;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.WidokListy.Appearance.HeaderPanel.Options.UseFont = true;
            this.WidokListy.Appearance.Row.Options.UseTextOptions = true;
            this.WidokListy.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.WidokListy.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLp,
            this.colNazwa});
            this.WidokListy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsCustomization.AllowColumnMoving = false;
            this.WidokListy.OptionsFilter.AllowColumnMRUFilterList = false;
            this.WidokListy.OptionsFilter.AllowFilterEditor = false;
            this.WidokListy.OptionsFilter.AllowMRUFilterList = false;
            this.WidokListy.OptionsMenu.EnableColumnMenu = false;
            this.WidokListy.OptionsMenu.EnableFooterMenu = false;
            this.WidokListy.OptionsMenu.EnableGroupPanelMenu = false;
            this.WidokListy.OptionsMenu.ShowAutoFilterRowItem = false;
            this.WidokListy.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.WidokListy.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.WidokListy.OptionsMenu.ShowSummaryItems = false;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy.OptionsView.ShowColumnHeaders = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLp, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colLp
            // 
            this.colLp.AppearanceCell.Options.UseTextOptions = true;
            this.colLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLp.Caption = "Lp";
            this.colLp.FieldName = "Lp";
            this.colLp.Name = "colLp";
            this.colLp.OptionsColumn.ShowInCustomizationForm = false;
            this.colLp.Visible = true;
            this.colLp.VisibleIndex = 0;
            this.colLp.Width = 50;
            // 
            // colNazwa
            // 
            this.colNazwa.AppearanceCell.Options.UseTextOptions = true;
            this.colNazwa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 936;
            // 
            // WidokListy_Stawki
            // 
            this.WidokListy_Stawki.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.WidokListy_Stawki.Appearance.HeaderPanel.Options.UseFont = true;
            this.WidokListy_Stawki.Appearance.Row.Options.UseTextOptions = true;
            this.WidokListy_Stawki.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.WidokListy_Stawki.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.WidokListy_Stawki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRokObowiazywania,
            this.colStawka_BS,
            this.colStawka_LPG,
            this.colStawka_CNG_Fabryczne,
            this.colStawka_CNG_Przebudowane,
            this.colStawka_ON,
            this.colStawka_BD});
            this.WidokListy_Stawki.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.WidokListy_Stawki.GridControl = this.Lista;
            this.WidokListy_Stawki.Name = "WidokListy_Stawki";
            this.WidokListy_Stawki.OptionsBehavior.Editable = false;
            this.WidokListy_Stawki.OptionsCustomization.AllowColumnMoving = false;
            this.WidokListy_Stawki.OptionsFilter.AllowColumnMRUFilterList = false;
            this.WidokListy_Stawki.OptionsFilter.AllowFilterEditor = false;
            this.WidokListy_Stawki.OptionsFilter.AllowMRUFilterList = false;
            this.WidokListy_Stawki.OptionsMenu.EnableColumnMenu = false;
            this.WidokListy_Stawki.OptionsMenu.EnableFooterMenu = false;
            this.WidokListy_Stawki.OptionsMenu.EnableGroupPanelMenu = false;
            this.WidokListy_Stawki.OptionsMenu.ShowAutoFilterRowItem = false;
            this.WidokListy_Stawki.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.WidokListy_Stawki.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.WidokListy_Stawki.OptionsMenu.ShowSummaryItems = false;
            this.WidokListy_Stawki.OptionsView.ColumnAutoWidth = false;
            this.WidokListy_Stawki.OptionsView.ShowAutoFilterRow = true;
            this.WidokListy_Stawki.OptionsView.ShowColumnHeaders = false;
            this.WidokListy_Stawki.OptionsView.ShowGroupPanel = false;
            this.WidokListy_Stawki.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRokObowiazywania, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRokObowiazywania
            // 
            this.colRokObowiazywania.AppearanceCell.Options.UseTextOptions = true;
            this.colRokObowiazywania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRokObowiazywania.Caption = "Rok obowiązywania";
            this.colRokObowiazywania.FieldName = "RokObowiazywania";
            this.colRokObowiazywania.Name = "colRokObowiazywania";
            this.colRokObowiazywania.OptionsColumn.ShowInCustomizationForm = false;
            this.colRokObowiazywania.Visible = true;
            this.colRokObowiazywania.VisibleIndex = 0;
            this.colRokObowiazywania.Width = 70;
            // 
            // colStawka_BS
            // 
            this.colStawka_BS.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_BS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_BS.Caption = "Stawka BS";
            this.colStawka_BS.FieldName = "Stawka_BS";
            this.colStawka_BS.Name = "colStawka_BS";
            this.colStawka_BS.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_BS.Visible = true;
            this.colStawka_BS.VisibleIndex = 1;
            this.colStawka_BS.Width = 70;
            // 
            // colStawka_LPG
            // 
            this.colStawka_LPG.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_LPG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_LPG.Caption = "Stawka LPG";
            this.colStawka_LPG.FieldName = "Stawka_LPG";
            this.colStawka_LPG.Name = "colStawka_LPG";
            this.colStawka_LPG.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_LPG.Visible = true;
            this.colStawka_LPG.VisibleIndex = 2;
            this.colStawka_LPG.Width = 70;
            // 
            // colStawka_CNG_Fabryczne
            // 
            this.colStawka_CNG_Fabryczne.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_CNG_Fabryczne.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_CNG_Fabryczne.Caption = "Stawka CNG fabryczne";
            this.colStawka_CNG_Fabryczne.FieldName = "Stawka_CNG_Fabryczne";
            this.colStawka_CNG_Fabryczne.Name = "colStawka_CNG_Fabryczne";
            this.colStawka_CNG_Fabryczne.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_CNG_Fabryczne.Visible = true;
            this.colStawka_CNG_Fabryczne.VisibleIndex = 3;
            this.colStawka_CNG_Fabryczne.Width = 70;
            // 
            // colStawka_CNG_Przebudowane
            // 
            this.colStawka_CNG_Przebudowane.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_CNG_Przebudowane.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_CNG_Przebudowane.Caption = "Stawka CNG przebudowane";
            this.colStawka_CNG_Przebudowane.FieldName = "Stawka_CNG_Przebudowane";
            this.colStawka_CNG_Przebudowane.Name = "colStawka_CNG_Przebudowane";
            this.colStawka_CNG_Przebudowane.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_CNG_Przebudowane.Visible = true;
            this.colStawka_CNG_Przebudowane.VisibleIndex = 4;
            this.colStawka_CNG_Przebudowane.Width = 70;
            // 
            // colStawka_ON
            // 
            this.colStawka_ON.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_ON.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_ON.Caption = "Stawka ON";
            this.colStawka_ON.FieldName = "Stawka_ON";
            this.colStawka_ON.Name = "colStawka_ON";
            this.colStawka_ON.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_ON.Visible = true;
            this.colStawka_ON.VisibleIndex = 5;
            this.colStawka_ON.Width = 70;
            // 
            // colStawka_BD
            // 
            this.colStawka_BD.AppearanceCell.Options.UseTextOptions = true;
            this.colStawka_BD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStawka_BD.Caption = "Stawka BD";
            this.colStawka_BD.FieldName = "Stawka_BD";
            this.colStawka_BD.Name = "colStawka_BD";
            this.colStawka_BD.OptionsColumn.ShowInCustomizationForm = false;
            this.colStawka_BD.Visible = true;
            this.colStawka_BD.VisibleIndex = 6;
            this.colStawka_BD.Width = 70;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskOK.Location = new System.Drawing.Point(478, 273);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(78, 23);
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.TabIndex = 7;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(562, 273);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(78, 23);
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.TabIndex = 8;
            this.PrzyciskAnuluj.Text = "Cancel";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 305);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(637, 264);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 264);
            this.Kontener_Pusty.MaxSize = new System.Drawing.Size(0, 29);
            this.Kontener_Pusty.MinSize = new System.Drawing.Size(104, 15);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(475, 29);
            this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.CustomizationFormText = "layoutControlItem3";
            this.Kontener_OK.Location = new System.Drawing.Point(475, 264);
            this.Kontener_OK.MaxSize = new System.Drawing.Size(81, 29);
            this.Kontener_OK.MinSize = new System.Drawing.Size(81, 29);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(81, 29);
            this.Kontener_OK.Text = "Kontener_OK";
            this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_OK.TextToControlDistance = 0;
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.CustomizationFormText = "layoutControlItem4";
            this.Kontener_Anuluj.Location = new System.Drawing.Point(556, 264);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(81, 29);
            this.Kontener_Anuluj.Text = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
            this.Kontener_Anuluj.TextToControlDistance = 0;
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // RodzajSilnika_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 305);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "RodzajSilnika_Lista";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.RodzajSilnika_Lista_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Stawki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

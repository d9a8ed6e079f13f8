namespace Allemex.Odpady
{
	partial class Zamowienie_Kontener_Okno
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zamowienie_Kontener_Okno));
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
			this.Adres_Miasto = new DevExpress.XtraEditors.TextEdit();
			this.Adres_NrDomu = new DevExpress.XtraEditors.TextEdit();
			this.Adres_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
			this.Adres_Ulica = new DevExpress.XtraEditors.TextEdit();
			this.DataOdebrania = new DevExpress.XtraEditors.DateEdit();
			this.DataWstawienia = new DevExpress.XtraEditors.DateEdit();
			this.GPS_Lon = new DevExpress.XtraEditors.TextEdit();
			this.GPS_Lat = new System.Windows.Forms.TextBox();
			this.cmbKontener_Wybierz = new DevExpress.XtraEditors.SimpleButton();
			this.Kontener_Nazwa = new DevExpress.XtraEditors.TextEdit();
			this.cmbKontener = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
			this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPojemnosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumerEwidencyjny = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Dane = new DevExpress.Xpo.XPCollection();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CenaNetto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_Miasto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_NrDomu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_KodPocztowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_Ulica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOdebrania.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWstawienia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GPS_Lon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Nazwa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKontener.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.cmbKontener_Wybierz;
			this.layoutControlItem3.Location = new System.Drawing.Point(15, 343);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(336, 25);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.Location = new System.Drawing.Point(414, 368);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(130, 30);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 19;
			this.Przycisk_OK.Text = "&OK";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// Przycisk_Anuluj
			// 
			this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Przycisk_Anuluj.Location = new System.Drawing.Point(548, 368);
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Size = new System.Drawing.Size(130, 30);
			this.Przycisk_Anuluj.StyleController = this.layoutControl1;
			this.Przycisk_Anuluj.TabIndex = 18;
			this.Przycisk_Anuluj.Text = "&Anuluj";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.CenaNetto);
			this.layoutControl1.Controls.Add(this.Adres_Miasto);
			this.layoutControl1.Controls.Add(this.Adres_NrDomu);
			this.layoutControl1.Controls.Add(this.Adres_KodPocztowy);
			this.layoutControl1.Controls.Add(this.Adres_Ulica);
			this.layoutControl1.Controls.Add(this.DataOdebrania);
			this.layoutControl1.Controls.Add(this.DataWstawienia);
			this.layoutControl1.Controls.Add(this.GPS_Lon);
			this.layoutControl1.Controls.Add(this.GPS_Lat);
			this.layoutControl1.Controls.Add(this.cmbKontener_Wybierz);
			this.layoutControl1.Controls.Add(this.Kontener_Nazwa);
			this.layoutControl1.Controls.Add(this.cmbKontener);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(696, 410);
			this.layoutControl1.TabIndex = 8;
			this.layoutControl1.Text = "Kontener";
			// 
			// CenaNetto
			// 
			this.CenaNetto.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.CenaNetto.Location = new System.Drawing.Point(373, 224);
			this.CenaNetto.Name = "CenaNetto";
			this.CenaNetto.Properties.Appearance.Options.UseTextOptions = true;
			this.CenaNetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.CenaNetto.Properties.DisplayFormat.FormatString = "c2";
			this.CenaNetto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.CenaNetto.Properties.EditFormat.FormatString = "c2";
			this.CenaNetto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.CenaNetto.Properties.Mask.EditMask = "c2";
			this.CenaNetto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.CenaNetto.Size = new System.Drawing.Size(128, 20);
			this.CenaNetto.StyleController = this.layoutControl1;
			this.CenaNetto.TabIndex = 17;
			// 
			// Adres_Miasto
			// 
			this.Adres_Miasto.Location = new System.Drawing.Point(127, 76);
			this.Adres_Miasto.Name = "Adres_Miasto";
			this.Adres_Miasto.Size = new System.Drawing.Size(399, 20);
			this.Adres_Miasto.StyleController = this.layoutControl1;
			this.Adres_Miasto.TabIndex = 25;
			// 
			// Adres_NrDomu
			// 
			this.Adres_NrDomu.Location = new System.Drawing.Point(415, 52);
			this.Adres_NrDomu.Name = "Adres_NrDomu";
			this.Adres_NrDomu.Size = new System.Drawing.Size(111, 20);
			this.Adres_NrDomu.StyleController = this.layoutControl1;
			this.Adres_NrDomu.TabIndex = 24;
			// 
			// Adres_KodPocztowy
			// 
			this.Adres_KodPocztowy.Location = new System.Drawing.Point(127, 100);
			this.Adres_KodPocztowy.Name = "Adres_KodPocztowy";
			this.Adres_KodPocztowy.Size = new System.Drawing.Size(168, 20);
			this.Adres_KodPocztowy.StyleController = this.layoutControl1;
			this.Adres_KodPocztowy.TabIndex = 23;
			// 
			// Adres_Ulica
			// 
			this.Adres_Ulica.Location = new System.Drawing.Point(127, 52);
			this.Adres_Ulica.Name = "Adres_Ulica";
			this.Adres_Ulica.Size = new System.Drawing.Size(236, 20);
			this.Adres_Ulica.StyleController = this.layoutControl1;
			this.Adres_Ulica.TabIndex = 22;
			// 
			// DataOdebrania
			// 
			this.DataOdebrania.EditValue = null;
			this.DataOdebrania.Location = new System.Drawing.Point(127, 311);
			this.DataOdebrania.Name = "DataOdebrania";
			this.DataOdebrania.Properties.Appearance.Options.UseTextOptions = true;
			this.DataOdebrania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.DataOdebrania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataOdebrania.Properties.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
			this.DataOdebrania.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DataOdebrania.Properties.EditFormat.FormatString = "yyyy.MM.dd HH:mm";
			this.DataOdebrania.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DataOdebrania.Properties.Mask.EditMask = "yyyy.MM.dd HH:mm";
			this.DataOdebrania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.DataOdebrania.Size = new System.Drawing.Size(124, 20);
			this.DataOdebrania.StyleController = this.layoutControl1;
			this.DataOdebrania.TabIndex = 21;
			// 
			// DataWstawienia
			// 
			this.DataWstawienia.EditValue = null;
			this.DataWstawienia.Location = new System.Drawing.Point(373, 311);
			this.DataWstawienia.Name = "DataWstawienia";
			this.DataWstawienia.Properties.Appearance.Options.UseTextOptions = true;
			this.DataWstawienia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.DataWstawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataWstawienia.Properties.DisplayFormat.FormatString = "yyyy.MM.dd HH:mm";
			this.DataWstawienia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DataWstawienia.Properties.EditFormat.FormatString = "yyyy.MM.dd HH:mm";
			this.DataWstawienia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.DataWstawienia.Properties.Mask.EditMask = "yyyy.MM.dd HH:mm";
			this.DataWstawienia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.DataWstawienia.Size = new System.Drawing.Size(128, 20);
			this.DataWstawienia.StyleController = this.layoutControl1;
			this.DataWstawienia.TabIndex = 20;
			// 
			// GPS_Lon
			// 
			this.GPS_Lon.Location = new System.Drawing.Point(127, 148);
			this.GPS_Lon.Name = "GPS_Lon";
			this.GPS_Lon.Size = new System.Drawing.Size(399, 20);
			this.GPS_Lon.StyleController = this.layoutControl1;
			this.GPS_Lon.TabIndex = 16;
			// 
			// GPS_Lat
			// 
			this.GPS_Lat.Location = new System.Drawing.Point(127, 172);
			this.GPS_Lat.Name = "GPS_Lat";
			this.GPS_Lat.Size = new System.Drawing.Size(399, 20);
			this.GPS_Lat.TabIndex = 11;
			// 
			// cmbKontener_Wybierz
			// 
			this.cmbKontener_Wybierz.Location = new System.Drawing.Point(476, 12);
			this.cmbKontener_Wybierz.Name = "cmbKontener_Wybierz";
			this.cmbKontener_Wybierz.Size = new System.Drawing.Size(50, 22);
			this.cmbKontener_Wybierz.StyleController = this.layoutControl1;
			this.cmbKontener_Wybierz.TabIndex = 13;
			this.cmbKontener_Wybierz.Text = "Wybierz";
			this.cmbKontener_Wybierz.Enabled = false;
			this.cmbKontener_Wybierz.Click += new System.EventHandler(this.cmbKontener_Wybierz_Click);
			// 
			// Kontener_Nazwa
			// 
			this.Kontener_Nazwa.Location = new System.Drawing.Point(127, 12);
			this.Kontener_Nazwa.Name = "Kontener_Nazwa";
			this.Kontener_Nazwa.Properties.ReadOnly = true;
			this.Kontener_Nazwa.Size = new System.Drawing.Size(345, 20);
			this.Kontener_Nazwa.StyleController = this.layoutControl1;
			this.Kontener_Nazwa.TabIndex = 10;
			// 
			// cmbKontener
			// 
			this.cmbKontener.Categories = null;
			this.cmbKontener.ColumnsExtraDisplay = null;
			this.cmbKontener.ColumnWidths = null;
			this.cmbKontener.Conditions = ((System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator>)(resources.GetObject("cmbKontener.Conditions")));
			this.cmbKontener.ConnectedControl = null;
			this.cmbKontener.DictionaryCode = null;
			this.cmbKontener.DisableEdit = false;
			this.cmbKontener.Divisions = ((System.Collections.Generic.List<string>)(resources.GetObject("cmbKontener.Divisions")));
			this.cmbKontener.DocumentControl = null;
			this.cmbKontener.DontAutoSelectFirst = false;
			this.cmbKontener.EditValue = null;
			this.cmbKontener.Location = new System.Drawing.Point(127, 12);
			this.cmbKontener.LookAndFeel.UseWindowsXPTheme = true;
			this.cmbKontener.Name = "cmbKontener";
			this.cmbKontener.OwnerType = null;
			this.cmbKontener.ParentObject = null;
			this.cmbKontener.PopupWidth = 310;
			this.cmbKontener.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.cmbKontener.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.cmbKontener.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.cmbKontener.Properties.DisplayMember = "NumerEwidencyjny";
			this.cmbKontener.Properties.NullText = "";
			this.cmbKontener.Properties.PopupView = this.dsSearchLookUpEdit1View;
			this.cmbKontener.Properties.ValueMember = "Oid";
			this.cmbKontener.Size = new System.Drawing.Size(345, 20);
			this.cmbKontener.SQLWheres = null;
			this.cmbKontener.TabIndex = 12;
			this.cmbKontener.EditValueChanged += new System.EventHandler(this.cmbKontener_EditValueChanged);
			// 
			// dsSearchLookUpEdit1View
			// 
			this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNazwa,
			this.colPojemnosc,
			this.gridColumn1,
			this.colNumerEwidencyjny});
			this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
			this.dsSearchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colNazwa
			// 
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 1;
			this.colNazwa.Width = 133;
			// 
			// colPojemnosc
			// 
			this.colPojemnosc.DisplayFormat.FormatString = "n2";
			this.colPojemnosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPojemnosc.FieldName = "Pojemnosc";
			this.colPojemnosc.Name = "colPojemnosc";
			this.colPojemnosc.Visible = true;
			this.colPojemnosc.VisibleIndex = 2;
			this.colPojemnosc.Width = 60;
			// 
			// gridColumn1
			// 
			this.gridColumn1.FieldName = "Nazwa_Opis";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// colNumerEwidencyjny
			// 
			this.colNumerEwidencyjny.FieldName = "NumerEwidencyjny";
			this.colNumerEwidencyjny.Name = "colNumerEwidencyjny";
			this.colNumerEwidencyjny.Visible = true;
			this.colNumerEwidencyjny.VisibleIndex = 0;
			this.colNumerEwidencyjny.Width = 80;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem4,
			this.layoutControlItem3,
			this.emptySpaceItem3,
			this.layoutControlGroup2,
			this.emptySpaceItem5,
			this.layoutControlItem6,
			this.layoutControlItem8,
			this.emptySpaceItem6,
			this.layoutControlItem14,
			this.emptySpaceItem4,
			this.layoutControlItem13,
			this.emptySpaceItem1,
			this.layoutControlItem5,
			this.layoutControlItem7,
			this.emptySpaceItem2,
			this.layoutControlItem2,
			this.layoutControlItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Padding(15, 15, 15, 15);
			this.layoutControlGroup1.Size = new System.Drawing.Size(696, 410);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(361, 236);
			this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 75);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 75);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(12, 75);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 311);
			this.emptySpaceItem2.MaxSize = new System.Drawing.Size(346, 25);
			this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 25);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(346, 25);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.Przycisk_Anuluj;
			this.layoutControlItem1.Location = new System.Drawing.Point(536, 356);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(134, 34);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.Przycisk_OK;
			this.layoutControlItem2.Location = new System.Drawing.Point(402, 356);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(134, 34);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.cmbKontener;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(476, 24);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem4.Text = "Kontener";
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
			this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 20);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 20);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(549, 20);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.DataOdebrania;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 331);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(361, 25);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem5.Text = "Data odebrania";
			// 
			// Dane
			// 
			this.Dane.ObjectType = typeof(Allemex.Odpady.Zamowienie_Kontener);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.GPS_Lon;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(486, 24);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem6.Text = "Geolokalizacja";
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 96);
			this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 20);
			this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 20);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(486, 24);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.SystemColors.ControlText;
			this.layoutControlGroup2.AppearanceGroup.BackColor2 = System.Drawing.SystemColors.ControlText;
			this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem9,
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.layoutControlItem12});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(549, 144);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.Location = new System.Drawing.Point(0, 168);
			this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 20);
			this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 20);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(549, 24);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.DataWstawienia;
			this.layoutControlItem7.Location = new System.Drawing.Point(361, 331);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(148, 25);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem7.Text = "Data wstawienia";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.GPS_Lat;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(549, 24);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem8.Text = "Adres";
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.Adres_Ulica;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(413, 24);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem9.Text = "Ulica";
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.Adres_NrDomu;
			this.layoutControlItem10.Location = new System.Drawing.Point(413, 40);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(136, 24);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(96, 13);
			this.layoutControlItem10.Text = "Nr domu";
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.Adres_KodPocztowy;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 88);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(296, 24);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem11.Text = "Kod pocztowy";
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.Adres_Miasto;
			this.layoutControlItem12.Location = new System.Drawing.Point(296, 88);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(253, 24);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(96, 13);
			this.layoutControlItem12.Text = "Miasto";
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.CenaNetto;
			this.layoutControlItem13.Location = new System.Drawing.Point(267, 212);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(96, 13);
			this.layoutControlItem13.Text = "Cena netto";
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.Location = new System.Drawing.Point(267, 192);
			this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 20);
			this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 20);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(282, 20);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.Kontener_Nazwa;
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 212);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(267, 24);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(112, 13);
			this.layoutControlItem14.Text = "Kontener - lat,lon";
			// 
			// Zamowienie_Kontener_Okno
			// 
			this.AcceptButton = this.Przycisk_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Przycisk_Anuluj;
			this.ClientSize = new System.Drawing.Size(696, 410);
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Zamowienie_Kontener_Okno";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kontener";
			this.Load += new System.EventHandler(this.Zamowienie_Kontener_Okno_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CenaNetto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_Miasto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_NrDomu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_KodPocztowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Adres_Ulica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOdebrania.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataWstawienia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GPS_Lon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Nazwa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKontener.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			this.ResumeLayout(false);

		}
        		#endregion
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontener;
		private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton cmbKontener_Wybierz;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.TextEdit Kontener_Nazwa;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraEditors.DateEdit DataOdebrania;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private System.Windows.Forms.TextBox GPS_Lat;
		private DevExpress.XtraEditors.TextEdit GPS_Lon;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.DateEdit DataWstawienia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.TextEdit Adres_Ulica;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.TextEdit Adres_NrDomu;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.TextEdit Adres_KodPocztowy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.TextEdit Adres_Miasto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.CalcEdit CenaNetto;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colPojemnosc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerEwidencyjny;
    }
}

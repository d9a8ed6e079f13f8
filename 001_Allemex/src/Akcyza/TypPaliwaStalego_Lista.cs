/*
 * Windows form that shows TypPaliwaStalego rows from the XPCollection Dane in a grid and lets the
 * user refresh, add, edit and delete them through the TypPaliwaStalego_Podglad editor. While OK is
 * visible, OK or a double-click stores the focused row in xModel and closes the form with
 * DialogResult.OK. Add and edit reload Dane once the editor returns OK. The grid layout is written
 * to the registry when the form closes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Zasoby.Ustawienia;
using Allemex.Dodatki.Model;

namespace Allemex.Akcyza
{
	public class TypPaliwaStalego_Lista : DevExpress.XtraEditors.XtraForm
	{
		#region(deklaracje)
		TypPaliwaStalego model;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Source of the grid's rows. Reload re-reads them from the database, while
		/// RefreshDataSource only re-reads Dane into the grid.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colOpis;
		#endregion
		#region(publiczne)

		public TypPaliwaStalego_Lista()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// The row focused when OK is pressed (or a row double-clicked while OK shows); the add
		/// action sets it to the newly created object.
		/// </summary>
		public TypPaliwaStalego xModel
		{
			get { return model; }
			set { model = value; }
		}
		#endregion

		#region(prywatne)


		private void TypPaliwaStalego_Lista_Load(object sender, System.EventArgs e)
		{
			Lista.DataSource = Dane;
		}

		private void TypPaliwaStalego_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The key is the base path read from Zasoby, then \Szczegoly\, then the form's Name,
			// so each form keeps its own layout; renaming the form moves the layout to a new key.
			WidokListy.SaveLayoutToRegistry(MiejsceFunkcji.OdczytajZasob<Zasoby>(x => x.KomputerRejestr, "Omega") + "\\Szczegoly\\" + this.Name);
		}

		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.RefreshDataSource();
		}

		private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TypPaliwaStalego_Podglad xContainer = new TypPaliwaStalego_Podglad();
			xModel = new TypPaliwaStalego();
			xContainer.xModel = xModel;
			// After a new object is saved, Dane is reloaded so the new row appears.
			if (xContainer.ShowDialog() == DialogResult.OK)
				Dane.Reload();
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Edits the focused row, not every selected row: MultiSelect is on, so several rows
			// may be selected, but only the row holding focus is passed on.
			if (WidokListy.GetSelectedRows().Length == 0)
				return;


			TypPaliwaStalego_Podglad xContainer = new TypPaliwaStalego_Podglad();
			xContainer.xModel = WidokListy.GetRow(WidokListy.FocusedRowHandle) as TypPaliwaStalego;
			if (xContainer.ShowDialog() == DialogResult.OK)
				Dane.Reload();
		}

		private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (WidokListy.GetSelectedRows().Length == 0)
				return;


			TypPaliwaStalego_Podglad xContainer = new TypPaliwaStalego_Podglad();
			xContainer.xModel = WidokListy.GetRow(WidokListy.FocusedRowHandle) as TypPaliwaStalego;
			// The editor is never shown; its delete button is clicked directly, so the deletion
			// and any confirmation come from that button's handler, and this form does not reload
			// Dane afterwards.
			xContainer.Przycisk_Usun.PerformClick();
		}

		private void WidokListy_DoubleClick(object sender, System.EventArgs e)
		{
			// Negative handles are not data rows (a group row, or no row focused), so nothing
			// happens.
			if (WidokListy.FocusedRowHandle < 0)
				return;
			// While OK is visible, a double-click makes the same choice as pressing OK instead of
			// opening the editor.
			if (Przycisk_OK.Visible == true)
			{
				Przycisk_OK.PerformClick();
				return;
			}


			TypPaliwaStalego_Podglad xContainer = new TypPaliwaStalego_Podglad();
			xContainer.xModel = WidokListy.GetRow(WidokListy.FocusedRowHandle) as TypPaliwaStalego;
			// The row was taken before the refresh, so the editor keeps that object even if the
			// refresh moves focus.
			Przycisk_Odswiez.PerformClick();
			if (xContainer.ShowDialog() == DialogResult.OK)
				Dane.Reload();
		}


		private void Przycisk_OK_Click(object sender, System.EventArgs e)
		{
			// The focused row is the caller's choice; setting DialogResult closes the form when it was shown modally.
			xModel = WidokListy.GetFocusedRow() as TypPaliwaStalego;
			DialogResult = DialogResult.OK;

		}
		#endregion

		#region(Disposed)

		/// <summary>
		/// PaskiNarzedzi was created with components as its container, so disposing components also
		/// disposes the bar manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code


		/// <summary>
		/// Dane compares strings case-sensitively, the view allows selecting several rows, and
		/// Ctrl+R triggers Przycisk_Odswiez; the double-click handler is attached to the grid
		/// control Lista rather than to WidokListy.
		/// </summary>
		private void InitializeComponent()
		{
			this.Dane = new DevExpress.Xpo.XPCollection();
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TypPaliwaStalego_Lista));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
			this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			this.SuspendLayout();
			// 
			// Dane
			// 
			this.Dane.CaseSensitive = true;
			this.Dane.ObjectType = typeof(Allemex.Akcyza.TypPaliwaStalego);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 23);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(783, 416);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Lista
			// 
			this.Lista.DataMember = null;
			this.Lista.DataSource = this.Dane;
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.Lista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.Lista.EmbeddedNavigator.Buttons.ImageList = this.PaskiNarzedzi.Images;
			this.Lista.EmbeddedNavigator.Buttons.Remove.ImageIndex = 2;
			this.Lista.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.Lista.Location = new System.Drawing.Point(2, 2);
			this.Lista.MainView = this.WidokListy;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(779, 386);
			this.Lista.TabIndex = 0;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
			this.Lista.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
			// 
			// WidokListy
			// 
			this.WidokListy.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Navy;
			this.WidokListy.Appearance.FocusedCell.Options.UseBackColor = true;
			this.WidokListy.Appearance.FocusedCell.Options.UseForeColor = true;
			this.WidokListy.Appearance.FocusedRow.BackColor = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Navy;
			this.WidokListy.Appearance.FocusedRow.Options.UseBackColor = true;
			this.WidokListy.Appearance.FocusedRow.Options.UseForeColor = true;
			this.WidokListy.Appearance.SelectedRow.BackColor = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.AliceBlue;
			this.WidokListy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Navy;
			this.WidokListy.Appearance.SelectedRow.Options.UseBackColor = true;
			this.WidokListy.Appearance.SelectedRow.Options.UseForeColor = true;
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNazwa,
            this.colOpis});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsSelection.MultiSelect = true;
			this.WidokListy.OptionsView.EnableAppearanceEvenRow = true;
			this.WidokListy.OptionsView.EnableAppearanceOddRow = true;
			this.WidokListy.OptionsView.ShowFooter = true;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Width = 173;
			// 
			// colNazwa
			// 
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.OptionsColumn.AllowEdit = false;
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 0;
			this.colNazwa.Width = 250;
			// 
			// colOpis
			// 
			this.colOpis.Caption = "Opis";
			this.colOpis.FieldName = "Opis";
			this.colOpis.Name = "colOpis";
			this.colOpis.Visible = true;
			this.colOpis.VisibleIndex = 1;
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.ImageOptions.ImageUri.Uri = "Apply";
			this.Przycisk_OK.Location = new System.Drawing.Point(2, 392);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(99, 22);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 1;
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// Przycisk_Anuluj
			// 
			this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Przycisk_Anuluj.ImageOptions.ImageUri.Uri = "Cancel";
			this.Przycisk_Anuluj.Location = new System.Drawing.Point(105, 392);
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Size = new System.Drawing.Size(98, 22);
			this.Przycisk_Anuluj.StyleController = this.layoutControl1;
			this.Przycisk_Anuluj.TabIndex = 2;
			this.Przycisk_Anuluj.Text = "Anuluj";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(783, 416);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(783, 390);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// Kontener_Pusty
			// 
			this.Kontener_Pusty.AllowHotTrack = false;
			this.Kontener_Pusty.CustomizationFormText = "Kontener_Pusty";
			this.Kontener_Pusty.Location = new System.Drawing.Point(203, 390);
			this.Kontener_Pusty.Name = "Kontener_Pusty";
			this.Kontener_Pusty.Size = new System.Drawing.Size(580, 26);
			this.Kontener_Pusty.StartNewLine = true;
			this.Kontener_Pusty.Text = "Kontener_Pusty";
			this.Kontener_Pusty.TextSize = new System.Drawing.Size(0, 0);
			// 
			// Kontener_OK
			// 
			this.Kontener_OK.Control = this.Przycisk_OK;
			this.Kontener_OK.Location = new System.Drawing.Point(0, 390);
			this.Kontener_OK.Name = "Kontener_OK";
			this.Kontener_OK.OptionsTableLayoutItem.ColumnIndex = 1;
			this.Kontener_OK.OptionsTableLayoutItem.RowIndex = 1;
			this.Kontener_OK.Size = new System.Drawing.Size(103, 26);
			this.Kontener_OK.Text = "Kontener_OK";
			this.Kontener_OK.TextSize = new System.Drawing.Size(0, 0);
			this.Kontener_OK.TextVisible = false;
			// 
			// Kontener_Anuluj
			// 
			this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
			this.Kontener_Anuluj.Location = new System.Drawing.Point(103, 390);
			this.Kontener_Anuluj.Name = "Kontener_Anuluj";
			this.Kontener_Anuluj.OptionsTableLayoutItem.ColumnIndex = 2;
			this.Kontener_Anuluj.OptionsTableLayoutItem.RowIndex = 1;
			this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
			this.Kontener_Anuluj.Text = "Kontener_Anuluj";
			this.Kontener_Anuluj.TextSize = new System.Drawing.Size(0, 0);
			this.Kontener_Anuluj.TextVisible = false;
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
			this.PaskiNarzedzi.Images = new DevExpress.Utils.ImageCollection();
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuEksportuj,
            this.Przycisk_Odswiez,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj,
            this.Przycisk_Usun});
			this.PaskiNarzedzi.MainMenu = this.bar1;
			// 
			// bar1
			// 
			this.bar1.BarName = "Menu";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.FloatLocation = new System.Drawing.Point(515, 239);
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Menu";
			// 
			// Przycisk_Odswiez
			// 
			this.Przycisk_Odswiez.Caption = "Odswiez";
			this.Przycisk_Odswiez.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Odswiez.Glyph")));
			this.Przycisk_Odswiez.Id = 0;
			this.Przycisk_Odswiez.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Przycisk_Odswiez.ItemAppearance.Normal.Options.UseFont = true;
			this.Przycisk_Odswiez.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Odswiez.LargeGlyph")));
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
			this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
			// 
			// Przycisk_Dodaj
			// 
			this.Przycisk_Dodaj.Caption = "Dodaj";
			this.Przycisk_Dodaj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Dodaj.Glyph")));
			this.Przycisk_Dodaj.Id = 1;
			this.Przycisk_Dodaj.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Przycisk_Dodaj.ItemAppearance.Normal.Options.UseFont = true;
			this.Przycisk_Dodaj.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Dodaj.LargeGlyph")));
			this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
			this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
			// 
			// Przycisk_Modyfikuj
			// 
			this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
			this.Przycisk_Modyfikuj.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Modyfikuj.Glyph")));
			this.Przycisk_Modyfikuj.Id = 2;
			this.Przycisk_Modyfikuj.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Przycisk_Modyfikuj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
			this.Przycisk_Modyfikuj.ItemAppearance.Normal.Options.UseFont = true;
			this.Przycisk_Modyfikuj.ItemAppearance.Normal.Options.UseForeColor = true;
			this.Przycisk_Modyfikuj.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Modyfikuj.LargeGlyph")));
			this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
			this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
			// 
			// Przycisk_Usun
			// 
			this.Przycisk_Usun.Caption = "Usuń";
			this.Przycisk_Usun.Glyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Usun.Glyph")));
			this.Przycisk_Usun.Id = 3;
			this.Przycisk_Usun.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Przycisk_Usun.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
			this.Przycisk_Usun.ItemAppearance.Normal.Options.UseFont = true;
			this.Przycisk_Usun.ItemAppearance.Normal.Options.UseForeColor = true;
			this.Przycisk_Usun.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Przycisk_Usun.LargeGlyph")));
			this.Przycisk_Usun.Name = "Przycisk_Usun";
			this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Glyph = ((System.Drawing.Image)(resources.GetObject("MenuEksportuj.Glyph")));
			this.MenuEksportuj.Id = 4;
			this.MenuEksportuj.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.MenuEksportuj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Purple;
			this.MenuEksportuj.ItemAppearance.Normal.Options.UseFont = true;
			this.MenuEksportuj.ItemAppearance.Normal.Options.UseForeColor = true;
			this.MenuEksportuj.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("MenuEksportuj.LargeGlyph")));
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(783, 23);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 439);
			this.barDockControlBottom.Size = new System.Drawing.Size(783, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 23);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 416);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(783, 23);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 416);
			// 
			// TypPaliwaStalego_Lista
			// 
			this.ClientSize = new System.Drawing.Size(783, 439);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TypPaliwaStalego_Lista";
			this.Text = "TypPaliwaStalego_Lista";
			this.Load += new System.EventHandler(this.TypPaliwaStalego_Lista_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TypPaliwaStalego_Lista_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

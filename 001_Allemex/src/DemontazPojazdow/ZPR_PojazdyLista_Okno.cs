/*
 * Shows outstanding ZPR vehicle documents in a read-only grid and lets the user add, delete and
 * flag them. Otworz is the one loading path: it gets SQL text from DokumentyZPR_Pojazdy, runs it
 * through Baza.DB and binds the result to the grid. The Shown event and the refresh button call
 * it, and the add and delete handlers call it again after their work. Adding goes through the
 * ZPR_PojazdyPozycja_Okno dialog, and deleting runs SQL inside a Baza.DB transaction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Allemex;

namespace Allemex.DemontazPojazdow
{
	public class ZPR_PojazdyLista_Okno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Dokumenty zgodne z warunkami wyszukiwania.
		/// </summary>
		private ArrayList lista_dokumentow = null;

		private System.ComponentModel.IContainer components;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarButtonItem PrzyciskOdswiez;
		private BarButtonItem PrzyciskDodaj;
		private BarButtonItem PrzyciskModyfikuj;
		private BarButtonItem PrzyciskUsun;
		private BarButtonItem PrzyciskUstawFlage;
		private BarButtonItem PrzyciskUsunFlage;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private GridControl Lista;
		private GridView WidokListy;
		private GridColumn ZPR_PojazdyLista_Okno_Numer;
		private GridColumn ZPR_PojazdyLista_Okno_DataWystawienia;
		private GridColumn ZPR_PojazdyLista_Okno_Rok;
		private GridColumn ZPR_PojazdyLista_Okno_MasaOdpadow;
		private GridColumn ZPR_PojazdyLista_Okno_NazwaOdzyskujacego;

		public ZPR_PojazdyLista_Okno()
		{
			InitializeComponent();

            LayoutUtil.Ustaw(this);
        }

        /// <summary>
        /// Replaces Lista.DataSource with the full query result, so each column shows only if its
        /// FieldName matches a column of the query. It returns true on every path.
        /// </summary>
        private bool Otworz()
		{
			string odp = DokumentyZPR_Pojazdy.StworzListeOknaGlownego();

			Lista.DataSource = Baza.DB.getSqlQueryResult(odp);

			return true;
		}

		/// <summary>
		/// The first load waits for Shown and runs under a wait cursor; the refresh button reloads
		/// without changing the cursor.
		/// </summary>
		private void ZPR_PojazdyLista_Okno_Shown(object sender, System.EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;
			Otworz();
            Cursor.Current = Cursors.Default;
		}

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			Otworz();
		}

		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The dialog needs an item before it is shown, because the Pozycja setter reads the
			// item's fields and would throw on null.
			ZPR_PojazdyPozycja_Okno pozycja_okno = new ZPR_PojazdyPozycja_Okno();
			pozycja_okno.Pozycja = new ZPR_PojazdyPozycja();
			if (pozycja_okno.ShowDialog() != DialogResult.OK)
				return;

			// On cancel nothing is written; otherwise each new document gets a fresh GUID string
			// as its id.
			string id_dokumentu = Guid.NewGuid().ToString();

			// The disposal code and mass come from the dialog. A failed insert shows a message,
			// and the list is reloaded either way.
			if (!DokumentyZPR_Pojazdy.DodajDokument(id_dokumentu, "0",
                pozycja_okno.Pozycja.KodUnieszkodliwiania, pozycja_okno.Pozycja.Masa))
				XtraMessageBox.Show("Nie można dodać dokumentu.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

            Otworz();
        }

		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			int wiersz = WidokListy.FocusedRowHandle;
			DataRow wiersz_danych;
			wiersz_danych = WidokListy.GetDataRow(wiersz);

            ZPR_PojazdyPozycja_Okno pozycja_okno = new ZPR_PojazdyPozycja_Okno();
            pozycja_okno.Pozycja = new ZPR_PojazdyPozycja();
            pozycja_okno.ShowDialog();
		}

		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Works on every selected row, not only the focused one; with none selected it returns
			// before asking.
			int[] wybrane_wiersze = WidokListy.GetSelectedRows();

			if ( wybrane_wiersze.Length < 1 ) 
				return;

			DialogResult o = KomunikatOdpowiedzi.Pytanie("Czy chcesz usunąć wybrany(e) wiersz(e)?");
			if (o != DialogResult.Yes)
				return;

			Baza.DB.StartTransaction();
			bool commit = true;
			for (int i = 0; i < wybrane_wiersze.Length; i++ )
			{
				string sql;

				DataRow wiersz_danych;
				wiersz_danych = WidokListy.GetDataRow(wybrane_wiersze[i]);

				// The id comes from the row's first column, with single quotes doubled for the SQL
				// literal, so ab'c becomes ab''c.
				string id_dokumentu = wiersz_danych.ItemArray[0].ToString().Replace("'", "''");

				// For each document, its rows in drs_zpr_pojazdy_odpady are deleted before its own
				// row in drs_zpr_pojazdy.
				sql  = "DELETE FROM \"drs_zpr_pojazdy_odpady\" WHERE \"id_dokumentu\"='" + id_dokumentu + "';";

				// On a failed statement the handler returns at once and the grid is not reloaded.
				if (!Baza.DB.OpenTransaction(sql))
					return;

				sql  = "DELETE FROM \"drs_zpr_pojazdy\" WHERE \"id\"='" + id_dokumentu + "';";

				if (!Baza.DB.OpenTransaction(sql))
					return;
			}
			if (commit)
				Otworz();
		}

		private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
		}

		private int ZnajdzWiersz(int id_dokumentu)
		{
			return 0;
		}

		private void PrzyciskUstawFlage_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The button's tooltip names the flag (ZRU when it has none), as on the ZPO list.
			DevExpress.Utils.ToolTipItem opis = new DevExpress.Utils.ToolTipItem { Text = "ZRU" };
			if (e?.Item?.SuperTip?.Items.Count > 0 && e.Item.SuperTip.Items[0] is DevExpress.Utils.ToolTipItem Podpowiedz) opis.Text = Podpowiedz.Text;
			// The data source goes through the as operator, so it arrives as null unless it is an
			// XPCollection. It is passed with the flag name and true; the remove-flag button calls
			// OdswiezListeWybor2 with false.
			Program.OdswiezListeWybor(this.Lista.DataSource as DevExpress.Xpo.XPCollection, opis.Text, true);
}

		private void PrzyciskUsunFlage_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The button's tooltip names the flag (ZRU when it has none), as on the ZPO list.
			DevExpress.Utils.ToolTipItem opis = new DevExpress.Utils.ToolTipItem { Text = "ZRU" };
			if (e?.Item?.SuperTip?.Items.Count > 0 && e.Item.SuperTip.Items[0] is DevExpress.Utils.ToolTipItem Podpowiedz) opis.Text = Podpowiedz.Text;
			Program.OdswiezListeWybor2(this.Lista.DataSource as DevExpress.Xpo.XPCollection, opis.Text, false);
}

		private void WidokListy_DoubleClick(object sender, System.EventArgs e)
		{
			// The event args are passed as null, and the modify handler does not read them.
			PrzyciskModyfikuj_ItemClick(sender, null);
		}

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the six-button toolbar and the grid with five read-only columns bound by
		/// FieldName. The Shown handler is also hooked here, which starts the first load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZPR_PojazdyLista_Okno));
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskUstawFlage = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskUsunFlage = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ZPR_PojazdyLista_Okno_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZPR_PojazdyLista_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZPR_PojazdyLista_Okno_Rok = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZPR_PojazdyLista_Okno_MasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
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
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.PrzyciskUstawFlage,
            this.PrzyciskUsunFlage});
			this.PaskiNarzedzi.MaxItemId = 8;
			this.PaskiNarzedzi.StatusBar = this.bar1;
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez, "", true, true, true, 70, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj, "", true, true, true, 70, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj, "", true, true, true, 73, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun, "", true, true, true, 56, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUstawFlage, "", true, true, true, 97, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunFlage, "", true, true, true, 92, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Narzędzia";
			// 
			// PrzyciskOdswiez
			// 
			this.PrzyciskOdswiez.Caption = "Od&swież";
			this.PrzyciskOdswiez.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskOdswiez.Glyph")));
			this.PrzyciskOdswiez.Id = 0;
			this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
			// 
			// PrzyciskDodaj
			// 
			this.PrzyciskDodaj.Caption = "&Dodaj";
			this.PrzyciskDodaj.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskDodaj.Glyph")));
			this.PrzyciskDodaj.Id = 1;
			this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
			// 
			// PrzyciskModyfikuj
			// 
			this.PrzyciskModyfikuj.Caption = "&Modyfikuj";
			this.PrzyciskModyfikuj.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskModyfikuj.Glyph")));
			this.PrzyciskModyfikuj.Id = 2;
			this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
			// 
			// PrzyciskUsun
			// 
			this.PrzyciskUsun.Caption = "&Usuń";
			this.PrzyciskUsun.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskUsun.Glyph")));
			this.PrzyciskUsun.Id = 3;
			this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
			// 
			// PrzyciskUstawFlage
			// 
			this.PrzyciskUstawFlage.Caption = "&Ustaw flagę";
			this.PrzyciskUstawFlage.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskUstawFlage.Glyph")));
			this.PrzyciskUstawFlage.Id = 4;
			this.PrzyciskUstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUstawFlage_ItemClick);
			// 
			// PrzyciskUsunFlage
			// 
			this.PrzyciskUsunFlage.Caption = "U&suń flagę";
			this.PrzyciskUsunFlage.Glyph = ((System.Drawing.Image)(resources.GetObject("PrzyciskUsunFlage.Glyph")));
			this.PrzyciskUsunFlage.Id = 5;
			this.PrzyciskUsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunFlage_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.barDockControlTop.Size = new System.Drawing.Size(608, 40);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 424);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.barDockControlBottom.Size = new System.Drawing.Size(608, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.barDockControlLeft.Size = new System.Drawing.Size(23, 384);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(585, 40);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.barDockControlRight.Size = new System.Drawing.Size(23, 384);
			// 
			// Lista
			// 
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.Location = new System.Drawing.Point(23, 40);
			this.Lista.MainView = this.WidokListy;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(562, 384);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ZPR_PojazdyLista_Okno_Numer,
            this.ZPR_PojazdyLista_Okno_DataWystawienia,
            this.ZPR_PojazdyLista_Okno_Rok,
            this.ZPR_PojazdyLista_Okno_MasaOdpadow,
            this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsBehavior.ReadOnly = true;
			this.WidokListy.OptionsCustomization.AllowGroup = false;
			this.WidokListy.OptionsMenu.EnableColumnMenu = false;
			this.WidokListy.OptionsMenu.EnableFooterMenu = false;
			this.WidokListy.OptionsMenu.EnableGroupPanelMenu = false;
			this.WidokListy.OptionsNavigation.UseTabKey = false;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
			this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
			// 
			// ZPR_PojazdyLista_Okno_Numer
			// 
			this.ZPR_PojazdyLista_Okno_Numer.Caption = "Numer";
			this.ZPR_PojazdyLista_Okno_Numer.FieldName = "Numer";
			this.ZPR_PojazdyLista_Okno_Numer.Name = "ZPR_PojazdyLista_Okno_Numer";
			this.ZPR_PojazdyLista_Okno_Numer.Visible = true;
			this.ZPR_PojazdyLista_Okno_Numer.VisibleIndex = 0;
			this.ZPR_PojazdyLista_Okno_Numer.Width = 50;
			// 
			// ZPR_PojazdyLista_Okno_DataWystawienia
			// 
			this.ZPR_PojazdyLista_Okno_DataWystawienia.Caption = "Wystawiono";
			this.ZPR_PojazdyLista_Okno_DataWystawienia.FieldName = "Wystawiono";
			this.ZPR_PojazdyLista_Okno_DataWystawienia.Name = "ZPR_PojazdyLista_Okno_DataWystawienia";
			this.ZPR_PojazdyLista_Okno_DataWystawienia.Visible = true;
			this.ZPR_PojazdyLista_Okno_DataWystawienia.VisibleIndex = 1;
			this.ZPR_PojazdyLista_Okno_DataWystawienia.Width = 80;
			// 
			// ZPR_PojazdyLista_Okno_Rok
			// 
			this.ZPR_PojazdyLista_Okno_Rok.Caption = "Za rok";
			this.ZPR_PojazdyLista_Okno_Rok.FieldName = "Za rok";
			this.ZPR_PojazdyLista_Okno_Rok.Name = "ZPR_PojazdyLista_Okno_Rok";
			this.ZPR_PojazdyLista_Okno_Rok.Visible = true;
			this.ZPR_PojazdyLista_Okno_Rok.VisibleIndex = 2;
			this.ZPR_PojazdyLista_Okno_Rok.Width = 50;
			// 
			// ZPR_PojazdyLista_Okno_MasaOdpadow
			// 
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.Caption = "Masa odpadów";
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.FieldName = "Masa odpadów";
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.Name = "ZPR_PojazdyLista_Okno_MasaOdpadow";
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.Visible = true;
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.VisibleIndex = 3;
			this.ZPR_PojazdyLista_Okno_MasaOdpadow.Width = 100;
			// 
			// ZPR_PojazdyLista_Okno_NazwaOdzyskujacego
			// 
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.Caption = "Unieszkodliwiacz";
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.FieldName = "Unieszkodliwiacz";
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.Name = "ZPR_PojazdyLista_Okno_NazwaOdzyskujacego";
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.Visible = true;
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.VisibleIndex = 4;
			this.ZPR_PojazdyLista_Okno_NazwaOdzyskujacego.Width = 146;
			// 
			// ZPR_PojazdyLista_Okno
			// 
			this.AccessibleName = "lista";
			this.ClientSize = new System.Drawing.Size(608, 447);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimumSize = new System.Drawing.Size(600, 450);
			this.Name = "ZPR_PojazdyLista_Okno";
			this.Text = "Zaległe rozliczenia ZPR - pojazdy";
			this.ShowIcon = false;
			this.Shown += new System.EventHandler(this.ZPR_PojazdyLista_Okno_Shown);
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

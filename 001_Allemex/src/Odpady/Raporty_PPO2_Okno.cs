/*
 * Totals, for a date range, the processed and the produced masses per installation name and waste
 * code, shown in two grids placed side by side. The Odśwież click runs two similar queries. One
 * takes WMD rows whose source warehouse has JakToStan 'Z' and reads the processed mass and code.
 * The other takes rows whose target warehouse has 'D' and reads the produced mass and code. Each
 * row's mass is added to the entry for its (Instalacje.Nazwa, code) pair, and each list is bound
 * to its own grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
	public class Raporty_PPO2_Okno : XtraForm
	{
		#region Definicje

		/// <summary>
		/// One summed line: the key pair plus the running total in Masa, which starts at 0 and only
		/// grows by addition.
		/// </summary>
		class PozycjaRaportu
		{
			public string NazwaTowaru { get; set; }
			public string KodOdpadu { get; set; }
			public decimal Masa { get; set; }
		}

		#endregion
		#region Zmienne składowe

		/// <summary>
		/// Both lists are created anew on every refresh, so totals never carry over between clicks.
		/// </summary>
		List<PozycjaRaportu> Raport_Przetworzone { get; set; }
		List<PozycjaRaportu> Raport_Wytworzone { get; set; }

		private IContainer components;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Przetworzone_Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView Przetworzone_WidokListy;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraGrid.GridControl Wytworzone_Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView Wytworzone_WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private BarButtonItem PrzyciskOdzwiez;
		private GridColumn Raporty_PPO2_Okno_Przetworzone_NazwaTowaru;
		private GridColumn Raporty_PPO2_Okno_Przetworzone_KodOdpadu;
		private GridColumn Raporty_PPO2_Okno_Przetworzone_Masa;
		private GridColumn Raporty_PPO2_Okno_Wytworzone_NazwaTowaru;
		private GridColumn Raporty_PPO2_Okno_Wytworzone_KodOdpadu;
		private GridColumn Raporty_PPO2_Okno_Wytworzone_Masa;

		#endregion
		#region Konstruktor

		public Raporty_PPO2_Okno()
		{
			InitializeComponent();
		}

		#endregion
		#region Metody obsługi zdarzeń

		/// <summary>
		/// Reads the date bounds, then builds and binds the processed list and after that the
		/// produced list, reading each table's columns by position.
		/// </summary>
		private void PrzyciskOdzwiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			//wyliczenie interwalu dat
			if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime))
				MessageBox.Show("Nie określono intwerwału dat");
			// The warning does not stop the method; a missing bound stays null and goes to both
			// queries.
			DateTime? doDaty = null, odDaty = null;
			if (DataOd.EditValue is DateTime)
				odDaty = (DateTime)DataOd.EditValue;
			if (DataDo.EditValue is DateTime)
				doDaty = (DateTime)DataDo.EditValue;
			//wkladanie wiersza do raportu
			//przetworzone
            Raport_Przetworzone = new List<PozycjaRaportu>();
            // Every WMD row of an event counts, so two WMD rows of one event with the same code
            // and mass both add up. For example, masses 2.5 and 2.5 under one code add up to 5.0.
            string UsunniesieniePowtorzenWyswietlania = "SELECT Zdarzenia.Id";
            // Positions read below: 2 is Instalacje.Nazwa, which fills NazwaTowaru, 6 is the mass
            // and 7 is the code.
            string PolaWyswietlane = ", Zdarzenia.Data, Instalacje.Nazwa, Instalacje.Odpady, Instalacje.Numer, " +
                "Magazyny.JakToStan, WMD.MasaDoPrzetworzenia, WMD.KodPrzetwarzany";
            // WMD joins Magazyny through the source warehouse, and WMD.Zdarzenie = Zdarzenia.Id
            // ties it back to the event. Instalacje.Id <> 0 is false for NULL, so events without
            // an installation drop out despite the LEFT JOIN. The two ? take odDaty and then
            // doDaty, both inclusive.
            string ReszitkaSzukania = " FROM Zdarzenia LEFT JOIN Instalacje ON Zdarzenia.Instalacja = Instalacje.Id" +
                                      ", Magazyny LEFT JOIN WMD ON Magazyny.Id = WMD.MagazynZrodlowy" +
                                      " WHERE Magazyny.JakToStan = 'Z' AND Instalacje.Id <> 0 " +
                                      " AND WMD.Zdarzenie = Zdarzenia.Id" +
                                      " AND Zdarzenia.Data >= ? AND Zdarzenia.Data <= ?";

            var zapytaniePrzetworzone = UsunniesieniePowtorzenWyswietlania + PolaWyswietlane + ReszitkaSzukania;

            DataTable dtPrzetworzone = Zbiorczy.TabelaZakresu.Pole(zapytaniePrzetworzone, odDaty, doDaty);
            if (dtPrzetworzone != null)
                foreach (DataRow wiersz in dtPrzetworzone.Rows)
                {
                    // Linear search per row; the string == comparison is ordinal and
                    // case-sensitive, and a null code matches another null code. Rows (A, 01,
                    // 2.5), (A, 01, 1.0) and (A, 02, 4.0) give two entries: (A, 01, 3.5) and (A,
                    // 02, 4.0).
                    var pozycjap = Raport_Przetworzone.Find(p => p.NazwaTowaru == (wiersz[2] as string) && p.KodOdpadu == (wiersz[7] as string));
                    if (pozycjap == null)
                    {
                        pozycjap = new PozycjaRaportu();
                        pozycjap.NazwaTowaru = wiersz[2] as string;
                        pozycjap.KodOdpadu = wiersz[7] as string;
                        Raport_Przetworzone.Add(pozycjap);
                    }
                    // A DBNull mass adds nothing.
                    if (wiersz[6] != DBNull.Value)
                        pozycjap.Masa += (decimal)wiersz[6];
                }
            Przetworzone_Lista.DataSource = Raport_Przetworzone;
            //Wytworzone
            Raport_Wytworzone = new List<PozycjaRaportu>();
            // The produced query has the same shape, but the join goes through the target
            // warehouse with JakToStan 'D', and positions 6 and 7 now hold MasaWytworzona and
            // KodWytworzony.
            UsunniesieniePowtorzenWyswietlania = "SELECT Zdarzenia.Id";
            PolaWyswietlane = ", Zdarzenia.Data, Instalacje.Nazwa, Instalacje.Odpady, Instalacje.Numer, " +
                 "Magazyny.JakToStan, WMD.MasaWytworzona, WMD.KodWytworzony								            ";
            ReszitkaSzukania = " FROM Zdarzenia LEFT JOIN Instalacje ON Zdarzenia.Instalacja = Instalacje.Id" +
                                      ", Magazyny LEFT JOIN WMD ON Magazyny.Id = WMD.MagazynDocelowy" +
                                      " WHERE Magazyny.JakToStan = 'D' AND Instalacje.Id <> 0" +
                                      " AND WMD.Zdarzenie = Zdarzenia.Id" +
                                      " AND Zdarzenia.Data >= ? AND Zdarzenia.Data <= ?";

            var zapytanieWytworzone = UsunniesieniePowtorzenWyswietlania + PolaWyswietlane + ReszitkaSzukania;
            DataTable dtWytworzone = Zbiorczy.TabelaZakresu.Pole(zapytanieWytworzone, odDaty, doDaty);
            if (dtWytworzone != null)
                foreach (DataRow wiersz in dtWytworzone.Rows)
                {
                    // Same keyed summing as for processed rows, with the same null and case rules.
                    var pozycjaw = Raport_Wytworzone.Find(p => p.NazwaTowaru == (wiersz[2] as string) && p.KodOdpadu == (wiersz[7] as string));
                    if (pozycjaw == null)
                    {
                        pozycjaw = new PozycjaRaportu();
                        pozycjaw.NazwaTowaru = wiersz[2] as string;
                        pozycjaw.KodOdpadu = wiersz[7] as string;
                        Raport_Wytworzone.Add(pozycjaw);
                    }
                    if (wiersz[6] != DBNull.Value)
                        pozycjaw.Masa += (decimal)wiersz[6];
                }
            Przetworzone_Lista.DataSource = Raport_Przetworzone;
			// Both grids show the lists built in this click; a null table leaves its grid bound to
			// an empty list.
			Wytworzone_Lista.DataSource = Raport_Wytworzone;
		}

		#endregion
		#region Kod projektanta

		/// <summary>
		/// components owns the BarManager, so disposing it also releases the toolbar and its items.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout places the processed grid on the left and the produced grid on the right,
		/// split by a splitter. Each column's FieldName must match a property of PozycjaRaportu,
		/// and both views are set non-editable.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new BarManager(this.components);
			this.bar1 = new Bar();
			this.DataOd = new BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.PrzyciskOdzwiez = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Przetworzone_Lista = new DevExpress.XtraGrid.GridControl();
			this.Przetworzone_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Wytworzone_Lista = new DevExpress.XtraGrid.GridControl();
			this.Wytworzone_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru = new GridColumn();
			this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu = new GridColumn();
			this.Raporty_PPO2_Okno_Przetworzone_Masa = new GridColumn();
			this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru = new GridColumn();
			this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu = new GridColumn();
			this.Raporty_PPO2_Okno_Wytworzone_Masa = new GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Przetworzone_Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Przetworzone_WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone_Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone_WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			//
			// PaskiNarzedzi
			//
			this.PaskiNarzedzi.Bars.AddRange(new Bar[] {
				this.bar1});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
				this.DataOd,
				this.DataDo,
				this.PrzyciskOdzwiez});
			this.PaskiNarzedzi.MaxItemId = 3;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemDateEdit1,
				this.repositoryItemDateEdit2});
			//
			// bar1
			//
			this.bar1.BarName = "Narzedzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.DataOd),
				new LinkPersistInfo(this.DataDo),
				new LinkPersistInfo(this.PrzyciskOdzwiez)});
			this.bar1.Text = "Narzędzia";
			//
			// DataOd
			//
			this.DataOd.Caption = "Od";
			this.DataOd.Edit = this.repositoryItemDateEdit1;
			this.DataOd.EditWidth = 100;
			this.DataOd.Id = 0;
			this.DataOd.Name = "DataOd";
			//
			// repositoryItemDateEdit1
			//
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			//
			// DataDo
			//
			this.DataDo.Caption = "Do";
			this.DataDo.Edit = this.repositoryItemDateEdit2;
			this.DataDo.EditWidth = 100;
			this.DataDo.Id = 1;
			this.DataDo.Name = "DataDo";
			//
			// repositoryItemDateEdit2
			//
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			//
			// PrzyciskOdzwiez
			//
			this.PrzyciskOdzwiez.Caption = "Odśwież";
			this.PrzyciskOdzwiez.Id = 2;
			this.PrzyciskOdzwiez.Name = "PrzyciskOdzwiez";
			this.PrzyciskOdzwiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdzwiez_ItemClick);
			//
			// barDockControlTop
			//
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			//
			// barDockControlBottom
			//
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			//
			// barDockControlLeft
			//
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			//
			// barDockControlRight
			//
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			//
			// layoutControl1
			//
			this.layoutControl1.Controls.Add(this.Przetworzone_Lista);
			this.layoutControl1.Controls.Add(this.Wytworzone_Lista);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			//
			// Przetworzone_Lista
			//
			this.Przetworzone_Lista.MainView = this.Przetworzone_WidokListy;
			this.Przetworzone_Lista.MenuManager = this.PaskiNarzedzi;
			this.Przetworzone_Lista.Name = "Przetworzone_Lista";
			this.Przetworzone_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.Przetworzone_WidokListy,
				this.gridView2});
			//
			// Przetworzone_WidokListy
			//
			this.Przetworzone_WidokListy.Columns.AddRange(new GridColumn[] {
				this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru,
				this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu,
				this.Raporty_PPO2_Okno_Przetworzone_Masa});
			this.Przetworzone_WidokListy.GridControl = this.Przetworzone_Lista;
			this.Przetworzone_WidokListy.Name = "Przetworzone_WidokListy";
			this.Przetworzone_WidokListy.OptionsBehavior.Editable = false;
			//
			// gridView2
			//
			this.gridView2.GridControl = this.Przetworzone_Lista;
			this.gridView2.Name = "gridView2";
			//
			// kolumny przetworzonych
			//
			this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru.FieldName = "NazwaTowaru";
			this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru.Name = "Raporty_PPO2_Okno_Przetworzone_NazwaTowaru";
			this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru.Visible = true;
			this.Raporty_PPO2_Okno_Przetworzone_NazwaTowaru.VisibleIndex = 0;
			this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu.FieldName = "KodOdpadu";
			this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu.Name = "Raporty_PPO2_Okno_Przetworzone_KodOdpadu";
			this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu.Visible = true;
			this.Raporty_PPO2_Okno_Przetworzone_KodOdpadu.VisibleIndex = 1;
			this.Raporty_PPO2_Okno_Przetworzone_Masa.FieldName = "Masa";
			this.Raporty_PPO2_Okno_Przetworzone_Masa.Name = "Raporty_PPO2_Okno_Przetworzone_Masa";
			this.Raporty_PPO2_Okno_Przetworzone_Masa.Visible = true;
			this.Raporty_PPO2_Okno_Przetworzone_Masa.VisibleIndex = 2;
			//
			// Wytworzone_Lista
			//
			this.Wytworzone_Lista.MainView = this.Wytworzone_WidokListy;
			this.Wytworzone_Lista.MenuManager = this.PaskiNarzedzi;
			this.Wytworzone_Lista.Name = "Wytworzone_Lista";
			this.Wytworzone_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.Wytworzone_WidokListy});
			//
			// Wytworzone_WidokListy
			//
			this.Wytworzone_WidokListy.Columns.AddRange(new GridColumn[] {
				this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru,
				this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu,
				this.Raporty_PPO2_Okno_Wytworzone_Masa});
			this.Wytworzone_WidokListy.GridControl = this.Wytworzone_Lista;
			this.Wytworzone_WidokListy.Name = "Wytworzone_WidokListy";
			this.Wytworzone_WidokListy.OptionsBehavior.Editable = false;
			//
			// kolumny wytworzonych
			//
			this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru.FieldName = "NazwaTowaru";
			this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru.Name = "Raporty_PPO2_Okno_Wytworzone_NazwaTowaru";
			this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru.Visible = true;
			this.Raporty_PPO2_Okno_Wytworzone_NazwaTowaru.VisibleIndex = 0;
			this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu.FieldName = "KodOdpadu";
			this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu.Name = "Raporty_PPO2_Okno_Wytworzone_KodOdpadu";
			this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu.Visible = true;
			this.Raporty_PPO2_Okno_Wytworzone_KodOdpadu.VisibleIndex = 1;
			this.Raporty_PPO2_Okno_Wytworzone_Masa.FieldName = "Masa";
			this.Raporty_PPO2_Okno_Wytworzone_Masa.Name = "Raporty_PPO2_Okno_Wytworzone_Masa";
			this.Raporty_PPO2_Okno_Wytworzone_Masa.Visible = true;
			this.Raporty_PPO2_Okno_Wytworzone_Masa.VisibleIndex = 2;
			//
			// layoutControlGroup1
			//
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1,
				this.splitterItem1,
				this.layoutControlItem2});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new Size(800, 420);
			this.layoutControlGroup1.TextVisible = false;
			//
			// layoutControlItem1
			//
			this.layoutControlItem1.Control = this.Przetworzone_Lista;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(385, 400);
			this.layoutControlItem1.Text = "Przetworzone";
			this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			//
			// splitterItem1
			//
			this.splitterItem1.Location = new Point(385, 0);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new Size(5, 400);
			//
			// layoutControlItem2
			//
			this.layoutControlItem2.Control = this.Wytworzone_Lista;
			this.layoutControlItem2.Location = new Point(390, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(390, 400);
			this.layoutControlItem2.Text = "Wytworzone";
			this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
			//
			// Raporty_PPO2_Okno
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(800, 450);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raporty_PPO2_Okno";
			this.Text = "Raport PPO2";
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Przetworzone_Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Przetworzone_WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone_Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone_WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

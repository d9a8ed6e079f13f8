/*
 * Shows a read-only grid of event documents for a date range chosen in two date editors on the
 * toolbar. The Odśwież click reads both dates and runs one SELECT that joins Zdarzenia with WMD
 * and, where present, Instalacje. Each returned row is copied into a PozycjaRaportu, and the new
 * list becomes the grid's DataSource. The print and preview menu items act on whatever the last
 * refresh bound. Grid columns find their values through FieldName, which must match a property
 * name of PozycjaRaportu.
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
	public class Raporty_PPO2_Dokumenty_Okno : XtraForm
	{
		#region Definicje

		/// <summary>
		/// One grid row per Zdarzenia–WMD pair returned by the INNER JOIN, so an event with three
		/// WMD rows appears three times with the same Id and Numer.
		/// </summary>
		class PozycjaRaportu
		{
			public int Id { get; set; }
			public string Numer { get; set; }
			public DateTime DataWystawienia { get; set; }
			public int? MagazynDocelowy { get; set; }
			public int? MagazynZrodlowy { get; set; }
			public int? IdInstalacji { get; set; }
			public string TowarWytworzony { get; set; }
			public string KodPrzetwarzany { get; set; }
			public string TowarPrzetwarzany { get; set; }
			public string KodWytworzony { get; set; }
			public decimal MasaDoPrzetworzenia { get; set; }
			public decimal MasaWytworzona { get; set; }
			public string TypProcesuR { get; set; }
			public string TypProcesuD { get; set; }
			//dodatkowe pola
			public string NazwaInstalacji { get; set; }
			public string NazwaMagazynuZrodlowego { get; set; }
			public string NazwaMagazynuDocelowego { get; set; }

			/// <summary>
			/// The TypProcesu grid column binds to this property, so it shows the D value, or the R value when D is empty.
			/// </summary>
			public string TypProcesu
			{
				get
				{
					// A null TypProcesuD counts as empty as well, so with both values null the
					// column shows null.
					return string.IsNullOrEmpty(TypProcesuD) ? TypProcesuR : TypProcesuD;
				}
			}
		}

		#endregion
		#region Zmienne składowe

		/// <summary>
		/// Rebuilt from scratch on every refresh, never appended to; it stays null until the first
		/// refresh.
		/// </summary>
		List<PozycjaRaportu> Raport;

		private IContainer components;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_Numer;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_DataWystawienia;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_TowarWytworzony;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_KodWytworzony;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_MasaWytworzona;
		private GridColumn Raporty_PPO2_Dokumenty_Okno_TypProcesu;
		private BarButtonItem Przycisk_Odswiez;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_PodgladWydruku;
		private BarSubItem MenuEksportuj;
		private BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

		#endregion
		#region Konstruktor

		public Raporty_PPO2_Dokumenty_Okno()
		{
			InitializeComponent();
		}

		#endregion
		#region Metody obsługi zdarzeń

		/// <summary>
		/// Turns the two toolbar dates into query bounds, fetches the rows and binds them to the
		/// grid, replacing any earlier result.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			//okreslenie interwalu dat
			if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime))
				MessageBox.Show("Nie określono interwału dat !");
			// The warning does not end the method: a bound that is not a DateTime stays null and
			// is still passed to the query.
			DateTime? doDaty = null, odDaty = null;
			if (DataOd.EditValue is DateTime)
				odDaty = (DateTime)DataOd.EditValue;
			if (DataDo.EditValue is DateTime)
				doDaty = (DateTime)DataDo.EditValue;
			//Wkładanie wierszy do raportu
			Raport = new List<PozycjaRaportu>();
			// The two ? placeholders are positional, so odDaty must be passed before doDaty; both
			// comparisons are inclusive at each end.
			var zapytanie = "SELECT Zdarzenia.Id," +
				" Zdarzenia.Data," +
				" Zdarzenia.Numer," +
				" Instalacje.Nazwa," +
				" WMD.TowarWytworzony," +
				" WMD.KodPrzetwarzany," +
				" WMD.TowarPrzetwarzany," +
				" WMD.KodWytworzony," +
				" WMD.MasaDoPrzetworzenia," +
				" WMD.MasaWytworzona," +
				" Zdarzenia.TypProcesuR," +
				" Zdarzenia.TypProcesuD" +
				" FROM Zdarzenia" +
				" INNER JOIN WMD ON Zdarzenia.Id = WMD.Zdarzenie" +
				" LEFT JOIN Instalacje ON Zdarzenia.Instalacja = Instalacje.Id" +
				" WHERE Zdarzenia.Data >= ? AND Zdarzenia.Data <= ?";
			// When the returned table is null, no rows are added and the grid gets an empty list.
			DataTable dt = Zbiorczy.TabelaZakresu.Pole(zapytanie, odDaty, doDaty);
			if (dt != null)
				foreach (DataRow wiersz in dt.Rows)
				{
					// Columns are read by position, so they must follow the SELECT order. Id must
					// arrive as decimal before it is narrowed to int. A DBNull mass stays 0,
					// and string fields turn DBNull into null.
					var pozycja = new PozycjaRaportu();
					pozycja.KodPrzetwarzany = wiersz[5] as string;
					// Unboxing DBNull to DateTime throws InvalidCastException, so a row with an
					// empty Data ends the loop with an exception.
					pozycja.DataWystawienia = (DateTime)wiersz[1];
					pozycja.Id = (int)((decimal)wiersz[0]);
					pozycja.KodWytworzony = wiersz[7] as string;
					if (wiersz[8] != DBNull.Value)
						pozycja.MasaDoPrzetworzenia = (decimal)wiersz[8];
					if (wiersz[9] != DBNull.Value)
						pozycja.MasaWytworzona = (decimal)wiersz[9];
					// Null when the LEFT JOIN finds no matching installation.
					pozycja.NazwaInstalacji = wiersz[3] as string;
					pozycja.Numer = wiersz[2] as string;
					pozycja.TowarPrzetwarzany = wiersz[6] as string;
					pozycja.TowarWytworzony = wiersz[4] as string;
					pozycja.TypProcesuR = wiersz[10] as string;
					pozycja.TypProcesuD = wiersz[11] as string;
					Raport.Add(pozycja);
				}
			// Setting DataSource again swaps the previous list for the new one.
			Lista.DataSource = Raport;
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Before the first refresh the grid has no data source, so the printout has no rows.
			Lista.Print();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
			Lista.ShowPrintPreview();
		}

		#endregion
		#region Kod projektanta

		/// <summary>
		/// components owns the BarManager, because it was created with this container, so disposing
		/// it releases the toolbar too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit and EndInit bracket the setup so the grid, bar manager and editors apply their
		/// settings together; the view is set non-editable, so cells cannot be changed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Raporty_PPO2_Dokumenty_Okno_Numer = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona = new GridColumn();
			this.Raporty_PPO2_Dokumenty_Okno_TypProcesu = new GridColumn();
			this.PaskiNarzedzi = new BarManager(this.components);
			this.bar1 = new Bar();
			this.Przycisk_Odswiez = new BarButtonItem();
			this.MenuDrukuj = new BarSubItem();
			this.MenuDrukuj_Drukuj = new BarButtonItem();
			this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
			this.MenuEksportuj = new BarSubItem();
			this.DataOd = new BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			this.SuspendLayout();
			//
			// Lista
			//
			this.Lista.Dock = DockStyle.Fill;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.WidokListy});
			//
			// WidokListy
			//
			this.WidokListy.Columns.AddRange(new GridColumn[] {
				this.Raporty_PPO2_Dokumenty_Okno_Numer,
				this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia,
				this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego,
				this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego,
				this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji,
				this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony,
				this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany,
				this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany,
				this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony,
				this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia,
				this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona,
				this.Raporty_PPO2_Dokumenty_Okno_TypProcesu});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			//
			// kolumny
			//
			this.Raporty_PPO2_Dokumenty_Okno_Numer.FieldName = "Numer";
			this.Raporty_PPO2_Dokumenty_Okno_Numer.Name = "Raporty_PPO2_Dokumenty_Okno_Numer";
			this.Raporty_PPO2_Dokumenty_Okno_Numer.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_Numer.VisibleIndex = 0;
			this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia.FieldName = "DataWystawienia";
			this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia.Name = "Raporty_PPO2_Dokumenty_Okno_DataWystawienia";
			this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_DataWystawienia.VisibleIndex = 1;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego.FieldName = "NazwaMagazynuDocelowego";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego.Name = "Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuDocelowego.VisibleIndex = 2;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego.FieldName = "NazwaMagazynuZrodlowego";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego.Name = "Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaMagazynuZrodlowego.VisibleIndex = 3;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji.FieldName = "NazwaInstalacji";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji.Name = "Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji";
			this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_NazwaInstalacji.VisibleIndex = 4;
			this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony.FieldName = "TowarWytworzony";
			this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony.Name = "Raporty_PPO2_Dokumenty_Okno_TowarWytworzony";
			this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_TowarWytworzony.VisibleIndex = 5;
			this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany.FieldName = "KodPrzetwarzany";
			this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany.Name = "Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany";
			this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_KodPrzetwarzany.VisibleIndex = 6;
			this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany.FieldName = "TowarPrzetwarzany";
			this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany.Name = "Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany";
			this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_TowarPrzetwarzany.VisibleIndex = 7;
			this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony.FieldName = "KodWytworzony";
			this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony.Name = "Raporty_PPO2_Dokumenty_Okno_KodWytworzony";
			this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_KodWytworzony.VisibleIndex = 8;
			this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia.FieldName = "MasaDoPrzetworzenia";
			this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia.Name = "Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia";
			this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_MasaDoPrzetworzenia.VisibleIndex = 9;
			this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona.FieldName = "MasaWytworzona";
			this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona.Name = "Raporty_PPO2_Dokumenty_Okno_MasaWytworzona";
			this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_MasaWytworzona.VisibleIndex = 10;
			this.Raporty_PPO2_Dokumenty_Okno_TypProcesu.FieldName = "TypProcesu";
			this.Raporty_PPO2_Dokumenty_Okno_TypProcesu.Name = "Raporty_PPO2_Dokumenty_Okno_TypProcesu";
			this.Raporty_PPO2_Dokumenty_Okno_TypProcesu.Visible = true;
			this.Raporty_PPO2_Dokumenty_Okno_TypProcesu.VisibleIndex = 11;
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
				this.Przycisk_Odswiez,
				this.MenuDrukuj,
				this.MenuDrukuj_Drukuj,
				this.MenuDrukuj_PodgladWydruku,
				this.MenuEksportuj,
				this.DataOd,
				this.DataDo});
			this.PaskiNarzedzi.MaxItemId = 7;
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
				new LinkPersistInfo(this.Przycisk_Odswiez),
				new LinkPersistInfo(this.MenuDrukuj),
				new LinkPersistInfo(this.MenuEksportuj)});
			this.bar1.Text = "Narzędzia";
			//
			// Przycisk_Odswiez
			//
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 0;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
			//
			// MenuDrukuj
			//
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 1;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.MenuDrukuj_Drukuj),
				new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
			this.MenuDrukuj.Name = "MenuDrukuj";
			//
			// MenuDrukuj_Drukuj
			//
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 2;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			//
			// MenuDrukuj_PodgladWydruku
			//
			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 3;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
			//
			// MenuEksportuj
			//
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 4;
			this.MenuEksportuj.Name = "MenuEksportuj";
			//
			// DataOd
			//
			this.DataOd.Caption = "Od";
			this.DataOd.Edit = this.repositoryItemDateEdit1;
			this.DataOd.EditWidth = 100;
			this.DataOd.Id = 5;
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
			this.DataDo.Id = 6;
			this.DataDo.Name = "DataDo";
			//
			// repositoryItemDateEdit2
			//
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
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
			// Raporty_PPO2_Dokumenty_Okno
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(900, 500);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raporty_PPO2_Dokumenty_Okno";
			this.Text = "Raport PPO2 - dokumenty";
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

/*
 * Builds a one-day list of waste quantities per coordinator and goods item for the date picked in
 * the toolbar, and shows it in a read-only grid. From there the list can be exported to CSV or
 * PDF, printed, previewed or attached as a PDF to a prepared mail message. The create-report
 * handler fills Raport from two grouped SQL queries and binds it to the grid. The export, print
 * and mail handlers all work on what the grid currently holds, so they carry data only after a
 * report has been created. Exports go to fixed file names in Opakowania.KatalogRaportow, so each
 * run replaces the previous file.
 */
namespace Allemex.Odpady
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Net.Mail;
	using System.Net.Security;
	using System.Text;
	using System.Web;
	using System.Windows.Forms;

	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.Utils;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraPivotGrid;
	using DevExpress.XtraPdfViewer;
	using DevExpress.XtraPrinting.Preview;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
    
	using Refit;
	using RestSharp;

	using ElzabSoftOmega;

	using Allemex;

	public class Raport_FPOM_Pozycje_IFS : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// One grid row, found by the grid columns through these property names. The create-report
		/// handler fills IdDostawcy, IdLokalizacji, CenaNetto and WartoscNetto with fixed values.
		/// </summary>
		private class PozycjaRaportu
		{
			public DateTime Data { get; set; }
			public string IdDostawcy { get; set; }
			public string Branzysta { get; set; }
			public string Koordynator { get; set; }
			public string IdLokalizacji { get; set; }
			public string NrPozycji { get; set; }
			public string GrupaTowaru { get; set; }
			public string NazwaTowaru { get; set; }
			public string KodOdpadu { get; set; }
			public decimal Ilosc { get; set; }
			public decimal CenaNetto { get; set; }
			public decimal WartoscNetto { get; set; }
		}

		/// <summary>
		/// Replaced by a new list on every report creation and bound to Lista; null until the first
		/// one.
		/// </summary>
		private List <PozycjaRaportu> Raport;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarEditItem DataRaportowania;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUtworzRaport;
		private DevExpress.XtraBars.BarButtonItem PrzyciskWyslijEmail;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_CSV;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn Data;
		private DevExpress.XtraGrid.Columns.GridColumn IdDostawcy;
		private DevExpress.XtraGrid.Columns.GridColumn Branzysta;
		private DevExpress.XtraGrid.Columns.GridColumn Koordynator;
		private DevExpress.XtraGrid.Columns.GridColumn NrPozycji;
		private DevExpress.XtraGrid.Columns.GridColumn GrupaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn Ilosc;
		private DevExpress.XtraGrid.Columns.GridColumn CenaNetto;
		private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;


		public Raport_FPOM_Pozycje_IFS()
		{
			InitializeComponent();
		}


		private void Raport_FPOM_Pozycje_IFS_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Appends the rows of the first query (odp_pozadania_towarow with odp_skup, limited to the
		/// type identified for TypMaterialu.Skup), then those of the second (odp_przyjecia_towarow
		/// with odp_odbiory), and binds the combined list. Both queries leave out goods whose ID
		/// equals the PALETA parameter, and Int32.Parse throws if that parameter is not an integer.
		/// </summary>
		private void PrzyciskUtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			DateTime Data;
			// Without a date the handler stops before replacing Raport, so the grid keeps its
			// previous contents.
			if (DataRaportowania.EditValue == null)
			{
				Opakowania.DialogBox("Wybieranie danych", "Nie wybrano daty raportu");
				return;
			}
			Data = (DateTime)DataRaportowania.EditValue;

			string Dostawca;
			string Branzysta;
			string Koordynator;
			string Lokalizacja;
			string NrPozycji;
			string GrupaTowaru;
			string NazwaTowaru;
			string KodOdpadu;
			decimal Ilosc;

			Raport = new List<PozycjaRaportu>();

			// The select positions are read by index below: 0 date, 1 and 4 constants, 2
			// k.Branzysta, 3 k.Nazwa, 5 four characters of t.Numer starting at its second one (for
			// "A1234B" that is "1234"), 6 t.Nazwa, 7 t.dop_opis_2, 8 summed mass. COALESCE turns
			// NULLs into empty strings so the string casts succeed.
			string SQL = "SELECT" +
					" s.Data" +
					", 0," +
					" k.Branzysta," +
					" k.Nazwa," +
					" 1," +
					" COALESCE(SUBSTR(t.Numer, 2, 4), ''), COALESCE(t.Nazwa, ''), COALESCE(t.dop_opis_2, '')," +
					" SUM(p.Masa)," +
					" 0" +
				" FROM " +
					" odp_pozadania_towarow p, " +
					" odp_skup s," +
					" odp_towary t," +
					" ifs_prc k" +
				" WHERE" +
					" p.ZamowienieID = s.ID" +
					" AND p.TowarID = t.ID" +
					" AND s.KoordynatorMagazynuIFSID = k.ID" +
					" AND s.TypID = " + TC.Identyfikator(typeof(TypMaterialu), (int)TypMaterialu.Skup) +
					" AND p.TowarID <> " + Int32.Parse(Opakowania.ParametrWartosc("PALETA")) +
					" AND s.Data = " + ZSEiE.Funkcje.DoSQLDate(Data, true) +
				" GROUP BY" +
					" s.Data," +
					" k.Branzysta," +
					" k.Nazwa," +
					" t.Grupa," +
					" t.Numer," +
					" t.Nazwa," +
					" t.dop_opis_2" +
				" ORDER BY" +
					" s.Data," +
					" k.Branzysta," +
					" k.Nazwa," +
					" t.Grupa," +
					" t.Nazwa" +
				";";

			DataTable Tablica = Opakowania.Tablica(SQL);
 
			foreach (DataRow Wiersz in Tablica.Rows)
			{
				// The item name (position 6) goes into GrupaTowaru and dop_opis_2 (position 7)
				// into NazwaTowaru. The trimmed item number doubles as the waste code, and the
				// mass is used as it stands.
				Data = (DateTime)Wiersz[0]; Dostawca = "0"; Branzysta = (string)Wiersz[2]; Koordynator = (string)Wiersz[3]; Lokalizacja = "1";
				NrPozycji = ((string)Wiersz[5]).Trim(); GrupaTowaru = (string)Wiersz[6]; NazwaTowaru = (string)Wiersz[7]; KodOdpadu = NrPozycji; Ilosc = (decimal)Wiersz[8];

				Raport.Add(new PozycjaRaportu()
				{
					Data = Data
					,
					IdDostawcy = "0"
					,
					Branzysta = Branzysta
					,
					Koordynator = Koordynator
					,
					IdLokalizacji = Lokalizacja
					,
					NrPozycji = NrPozycji
					,
					GrupaTowaru = GrupaTowaru
					,
					NazwaTowaru = NazwaTowaru
					,
					KodOdpadu = KodOdpadu
					,
					Ilosc = Ilosc
					,
					CenaNetto = 0
					,
					WartoscNetto = 0
				});
			}




			// Data now holds the date of the last row read above, or the picked date if the first
			// query returned nothing, and this query is filtered on it. This query has no TypID
			// condition and matches on DataPrzyjecia.
			SQL = "SELECT" +
					" s.DataPrzyjecia" +
					", 0" +
					", k.Branzysta" +
					", k.Nazwa" +
					", 1" +
					", COALESCE(SUBSTR(t.Numer, 2, 4), ''), t.Nazwa, COALESCE(t.dop_opis_2, '')" +
					", SUM(p.Masa)" +
					", 0" +
				" FROM" +
					" odp_przyjecia_towarow p" +
					", odp_odbiory s" +
					", odp_towary t" +
					", ifs_prc k" +
				" WHERE" +
					" p.PrzyjecieID = s.ID" +
					" AND p.TowarID = t.ID" +
					" AND s.KoordynatorMagazynuIFSID = k.ID" +
					" AND p.TowarID <> " + Int32.Parse(Opakowania.ParametrWartosc("PALETA")) +
					" AND s.DataPrzyjecia = " + ZSEiE.Funkcje.DoSQLDate(Data, true) +
				" GROUP BY" +
					" s.DataPrzyjecia" +
					", k.Branzysta" +
					", k.Nazwa" +
					", t.Grupa" +
					", t.Numer, t.Nazwa" +
					", t.dop_opis_2" +
				" ORDER BY" +
					" s.DataPrzyjecia" +
					", k.Branzysta" +
					", k.Nazwa" +
					", t.Grupa" +
					", t.Numer" +
				";";

			Tablica = Opakowania.Tablica(SQL);
			foreach (DataRow Wiersz in Tablica.Rows)
			{
				Data = (DateTime)Wiersz[0]; Dostawca = "0"; Branzysta = (string)Wiersz[2]; Koordynator = (string)Wiersz[3]; Lokalizacja = "1";
				// This mass is divided by 1000, so a sum of 2500 is stored as 2.5, while
				// first-query masses are not scaled; both land in the same Ilosc column.
				NrPozycji = ((string)Wiersz[5]).Trim(); GrupaTowaru = (string)Wiersz[6]; NazwaTowaru = (string)Wiersz[7]; KodOdpadu = NrPozycji; Ilosc = (decimal)Wiersz[8] / 1000M;

				Raport.Add(new PozycjaRaportu()
				{
					Data = Data
					,
					IdDostawcy = "0"
					,
					Branzysta = Branzysta
					,
					Koordynator = Koordynator
					,
					IdLokalizacji = Lokalizacja
					,
					NrPozycji = NrPozycji
					,
					GrupaTowaru = GrupaTowaru
					,
					NazwaTowaru = NazwaTowaru
					,
					KodOdpadu = KodOdpadu
					,
					Ilosc = Ilosc
					,
					CenaNetto = 0
					,
					WartoscNetto = 0
				});
			}

			Cursor.Current = Cursors.Default;

			// Binding shows rows in insertion order, so all first-query rows come before
			// second-query rows.
			Lista.DataSource = Raport;
		}

		private void MenuEksportuj_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// A null report folder ends the export silently without writing a file.
			if (Opakowania.KatalogRaportow == null)
			{
				Cursor.Current = Cursors.Default;
				return;
			}

			// Folder and file name are joined directly, so the path is right only if
			// KatalogRaportow ends with a path separator.
			String Sciezka = Opakowania.KatalogRaportow + @"Raport_FPOM_IFS.csv";
			WidokListy.ExportToCsv(Sciezka, new DevExpress.XtraPrinting.CsvExportOptionsEx { Encoding = Encoding.UTF8 });

			Cursor.Current = Cursors.Default;
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (Opakowania.KatalogRaportow == null)
			{
				Cursor.Current = Cursors.Default;
				return;
			}

			String Sciezka = Opakowania.KatalogRaportow + @"Raport_FPOM_IFS.pdf";
			Lista.ExportToPdf(Sciezka);

			Cursor.Current = Cursors.Default;
		}

		private void PrzyciskWyslijEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (Opakowania.KatalogRaportow == null)
			{
				Cursor.Current = Cursors.Default;
				return;
			}

			// The PDF is regenerated from the current grid under the same name as the PDF export,
			// so the attachment matches what is shown.
			string Sciezka = Opakowania.KatalogRaportow + @"Raport_FPOM_IFS.pdf";
			Lista.ExportToPdf(Sciezka);

			Cursor.Current = Cursors.Default;

			// The subject carries the picked date as zero-padded yyyy-MM-dd, and the recipient
			// fields are left empty. The window opens modally.
			ElzabSoftOmega.OknoPoczty Okno = new ElzabSoftOmega.OknoPoczty();
			Okno.JakPrzygotowacWiadomoscPocztowa(
				new DaneWiadomosci
				{
					OdKogo = "odpady@zaklad.example"
					,
					KomuAdres = ""
					,
					KomuNazwa = ""
					,
					Temat = "Odpady " + ((DateTime)this.DataRaportowania.EditValue).ToString("yyyy-MM-dd")
					,
					TrescHTML = "<b>Raport odpadów</b>... ."
					,
					PlikiDoDolaczenia = new List<string>() { Opakowania.KatalogRaportow + @"Raport_FPOM_IFS.pdf" }
				}
			);

			Okno.ShowDialog();
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.Print();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.ShowRibbonPrintPreview();
		}

		/// <summary>
		/// Disposing the container also disposes the bar manager, which was created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Bar item Ids run 0 to 8 with MaxItemId 9, so a new item takes Id 9 and the maximum is
		/// raised. The eleven columns bind by FieldName to PozycjaRaportu properties, and
		/// IdLokalizacji has no column, so it is neither shown nor exported.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.DataRaportowania = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.PrzyciskUtworzRaport = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskWyslijEmail = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuEksportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Data = new DevExpress.XtraGrid.Columns.GridColumn();
			this.IdDostawcy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Branzysta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Koordynator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NrPozycji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.GrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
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
				this.DataRaportowania,
				this.PrzyciskUtworzRaport,
				this.PrzyciskWyslijEmail,
				this.MenuEksportuj,
				this.MenuEksportuj_CSV,
				this.MenuEksportuj_PDF,
				this.MenuDrukuj,
				this.MenuDrukuj_Drukuj,
				this.MenuDrukuj_PodgladWydruku });
			this.PaskiNarzedzi.MaxItemId = 9;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1 });
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.DataRaportowania),
				new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUtworzRaport),
				new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWyslijEmail),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
			this.bar1.Text = "Narzędzia";
			// 
			// DataRaportowania
			// 
			this.DataRaportowania.Caption = "Data raportu";
			this.DataRaportowania.Edit = this.repositoryItemDateEdit1;
			this.DataRaportowania.EditWidth = 100;
			this.DataRaportowania.Id = 0;
			this.DataRaportowania.Name = "DataRaportowania";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// PrzyciskUtworzRaport
			// 
			this.PrzyciskUtworzRaport.Caption = "Utwórz raport";
			this.PrzyciskUtworzRaport.Id = 1;
			this.PrzyciskUtworzRaport.Name = "PrzyciskUtworzRaport";
			this.PrzyciskUtworzRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUtworzRaport_ItemClick);
			// 
			// PrzyciskWyslijEmail
			// 
			this.PrzyciskWyslijEmail.Caption = "Wyślij e-mail";
			this.PrzyciskWyslijEmail.Id = 2;
			this.PrzyciskWyslijEmail.Name = "PrzyciskWyslijEmail";
			this.PrzyciskWyslijEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWyslijEmail_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 3;
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_CSV),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// MenuEksportuj_CSV
			// 
			this.MenuEksportuj_CSV.Caption = "CSV";
			this.MenuEksportuj_CSV.Id = 4;
			this.MenuEksportuj_CSV.Name = "MenuEksportuj_CSV";
			this.MenuEksportuj_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_CSV_ItemClick);
			// 
			// MenuEksportuj_PDF
			// 
			this.MenuEksportuj_PDF.Caption = "PDF";
			this.MenuEksportuj_PDF.Id = 5;
			this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
			this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 6;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuDrukuj_Drukuj
			// 
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 7;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			// 
			// MenuDrukuj_PodgladWydruku
			// 
			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 8;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.barDockControlTop.Size = new System.Drawing.Size(984, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 537);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(984, 24);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 537);
			// 
			// Lista
			// 
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.Location = new System.Drawing.Point(0, 24);
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(984, 537);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.Data,
				this.IdDostawcy,
				this.Branzysta,
				this.Koordynator,
				this.NrPozycji,
				this.GrupaTowaru,
				this.NazwaTowaru,
				this.KodOdpadu,
				this.Ilosc,
				this.CenaNetto,
				this.WartoscNetto });
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			// 
			// Data
			// 
			this.Data.Caption = "Data";
			this.Data.FieldName = "Data";
			this.Data.Name = "Data";
			this.Data.Visible = true;
			this.Data.VisibleIndex = 0;
			// 
			// IdDostawcy
			// 
			this.IdDostawcy.Caption = "Id dostawcy";
			this.IdDostawcy.FieldName = "IdDostawcy";
			this.IdDostawcy.Name = "IdDostawcy";
			this.IdDostawcy.Visible = true;
			this.IdDostawcy.VisibleIndex = 1;
			// 
			// Branzysta
			// 
			this.Branzysta.Caption = "Branżysta";
			this.Branzysta.FieldName = "Branzysta";
			this.Branzysta.Name = "Branzysta";
			this.Branzysta.Visible = true;
			this.Branzysta.VisibleIndex = 2;
			// 
			// Koordynator
			// 
			this.Koordynator.Caption = "Koordynator";
			this.Koordynator.FieldName = "Koordynator";
			this.Koordynator.Name = "Koordynator";
			this.Koordynator.Visible = true;
			this.Koordynator.VisibleIndex = 3;
			// 
			// NrPozycji
			// 
			this.NrPozycji.Caption = "Nr pozycji";
			this.NrPozycji.FieldName = "NrPozycji";
			this.NrPozycji.Name = "NrPozycji";
			this.NrPozycji.Visible = true;
			this.NrPozycji.VisibleIndex = 4;
			// 
			// GrupaTowaru
			// 
			this.GrupaTowaru.Caption = "Grupa towaru";
			this.GrupaTowaru.FieldName = "GrupaTowaru";
			this.GrupaTowaru.Name = "GrupaTowaru";
			this.GrupaTowaru.Visible = true;
			this.GrupaTowaru.VisibleIndex = 5;
			// 
			// NazwaTowaru
			// 
			this.NazwaTowaru.Caption = "Nazwa towaru";
			this.NazwaTowaru.FieldName = "NazwaTowaru";
			this.NazwaTowaru.Name = "NazwaTowaru";
			this.NazwaTowaru.Visible = true;
			this.NazwaTowaru.VisibleIndex = 6;
			// 
			// KodOdpadu
			// 
			this.KodOdpadu.Caption = "Kod odpadu";
			this.KodOdpadu.FieldName = "KodOdpadu";
			this.KodOdpadu.Name = "KodOdpadu";
			this.KodOdpadu.Visible = true;
			this.KodOdpadu.VisibleIndex = 7;
			// 
			// Ilosc
			// 
			this.Ilosc.Caption = "Ilość";
			this.Ilosc.FieldName = "Ilosc";
			this.Ilosc.Name = "Ilosc";
			this.Ilosc.Visible = true;
			this.Ilosc.VisibleIndex = 8;
			// 
			// CenaNetto
			// 
			this.CenaNetto.Caption = "Cena netto";
			this.CenaNetto.FieldName = "CenaNetto";
			this.CenaNetto.Name = "CenaNetto";
			this.CenaNetto.Visible = true;
			this.CenaNetto.VisibleIndex = 9;
			// 
			// WartoscNetto
			// 
			this.WartoscNetto.Caption = "Wartość netto";
			this.WartoscNetto.FieldName = "WartoscNetto";
			this.WartoscNetto.Name = "WartoscNetto";
			this.WartoscNetto.Visible = true;
			this.WartoscNetto.VisibleIndex = 10;
			// 
			// Raport_FPOM_Pozycje_IFS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_FPOM_Pozycje_IFS";
			this.Text = "Raport FPOM - pozycje IFS";
			this.Load += new System.EventHandler(this.Raport_FPOM_Pozycje_IFS_Load);
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

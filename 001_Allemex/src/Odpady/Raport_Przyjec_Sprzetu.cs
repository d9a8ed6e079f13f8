/*
 * Summarises equipment intake records from an Access database for a date range. Records with the
 * same warehouse, waste code, equipment name and source are merged into one row with summed mass
 * and net value. Loading the form presets the range to the last week and runs the refresh once.
 * The refresh reads the Przyjecia table through OLE DB, merges rows into Raport with Znajdz and
 * binds the grid. XLS, PDF and DOC exports go to fixed names in Opakowania.KatalogRaportow. XLSX
 * and DOCX exports go to a file under the application's rekordy\wydruki folder whose name carries
 * the range, and then offer to open it.
 */
namespace Allemex.Odpady
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.IO;
	using System.ComponentModel;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Net.Mail;
	using System.Net.Security;
	using System.Web;
	using System.Windows.Forms;

	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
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

	using System.Data.OleDb;

	using ElzabSoftOmega;

	using Allemex;
	using AllemexNM = Allemex;


	public class Raport_Przyjec_Sprzetu : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// One merged grid row; the grid columns find values by these property names.
		/// </summary>
		private class PozycjaRaportu
		{
			public string KodOdpadu { get; set; }
			public string RodzajOdpadu { get; set; }
			public string NazwaSprzetu { get; set; }
			public string NazwaRodzaju { get; set; }
			public string NumerRodzaju { get; set; }
			public string NazwaGrupy { get; set; }
			public string NumerGrupy { get; set; }
			public int ZrodloPochodzenia { get; set; }
			public string ZrodloPochodzenia_Opis { get; set; }
			public decimal Masa { get; set; }
			public decimal WartoscNetto { get; set; }
			public string Magazyn { get; set; }
		}

		/// <summary>
		/// Replaced on each refresh before the loop starts, because Znajdz searches it.
		/// </summary>
		private List<PozycjaRaportu> Raport;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn RodzajOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NumerGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn NumerRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn Masa;
		private DevExpress.XtraGrid.Columns.GridColumn ZrodloPochodzenia;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
		private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;


		public Raport_Przyjec_Sprzetu()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Scans the whole list and returns the first row matching all six key values, or null, so
		/// a refresh takes time growing with the square of the row count. The query returns empty
		/// strings for NumerRodzaju and NumerGrupy, so in practice rows merge on warehouse, code,
		/// name and source.
		/// </summary>
		PozycjaRaportu Znajdz(string Magazyn, string KodOdpadu, string NazwaSprzetu, string NumerRodzaju, string NumerGrupy, int ZrodloPochodzenia)
		{
			return Raport.Where(p => p.Magazyn == Magazyn && p.KodOdpadu == KodOdpadu && p.NazwaSprzetu == NazwaSprzetu && p.NumerRodzaju == NumerRodzaju && p.NumerGrupy == NumerGrupy && p.ZrodloPochodzenia == ZrodloPochodzenia).FirstOrDefault();
		}


		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This sets the form's Cursor property rather than Cursor.Current, so the wait cursor
			// stays until the reset at the end.
			Cursor = System.Windows.Forms.Cursors.WaitCursor;

			Raport = new List<PozycjaRaportu>();


			string WejscieAccess;
			string Plik;


			// The file path comes from Urzadzenia.Odpady, and the ACE 16.0 OLE DB provider must be
			// installed for the connection to open.
			Plik = Allemex.Urzadzenia.Odpady.Pobierz_Sciezke_Do_Bazy_Danych(Urzadzenia.Odpady.BazaSprzetu, Urzadzenia.Odpady.OdpadySprzetu);

			WejscieAccess = "Provider=Microsoft.ACE.OLEDB.16.0; Data Source=" + Plik + ";Persist Security Info=False;";

			// Access date literals are month/day/year between hashes, built from each picker's
			// parts, so the time of day is dropped: day 7 of month 3 of year Y becomes #3/7/Y#.
			// Positions read below are 0 code, 1 kind, 2 name, 3, 4 and 6 empty strings, 5 group,
			// 7 source, 8 mass, 9 net price and 10 warehouse.
			string SQL =
				"SELECT p.KodOdpadu, p.Rodzaj, p.Nazwa, '' AS NazwaRodzaju, '' AS NumerRodzaju, p.Grupa, '', p.Pochodzenie, p.Masa, p.CenaNetto, p.Magazyn" +
				" FROM Przyjecia p" +
				" WHERE p.DataPrzyjecia BETWEEN #" + ((DateTime)DataOd.EditValue).Month + "/" + ((DateTime)DataOd.EditValue).Day + "/" + ((DateTime)DataOd.EditValue).Year +
					"# AND #" + ((DateTime)DataDo.EditValue).Month + "/" + ((DateTime)DataDo.EditValue).Day + "/" + ((DateTime)DataDo.EditValue).Year + "#" +
				" ORDER BY p.Nazwa";

			// Given only a connection string, the adapter opens and closes its own connection
			// during Fill.
			OleDbDataAdapter Transfer = new OleDbDataAdapter(SQL, WejscieAccess);

			DataTable Tablica = new DataTable();
			Transfer.Fill(Tablica);

			PozycjaRaportu NowaPozycja;

			// Each occurrence of this separator in a waste code becomes a space before matching
			// and storing, so codes that differ only in the separator share a row.
			string Separator = Opakowania.ParametrWartosc("SEPARATOR_KODÓW_ODPADÓW");

			foreach (DataRow Wiersz in Tablica.Rows)
			{				
				// The casts need Pochodzenie as Int32 and Masa and CenaNetto as Decimal, with no
				// NULL fields.
				NowaPozycja = Znajdz((string)Wiersz[10], ((string)Wiersz[0]).Replace(Separator, " "), (string)Wiersz[2], (string)Wiersz[4], (string)Wiersz[6], (int)Wiersz[7]);

				// A new key starts a row whose value is price times mass, and a repeated key adds
				// its own mass and price times mass. For example, records of 2 at price 10 and 3
				// at price 12 give mass 5 and value 56.
				if (NowaPozycja == null) Raport.Add(new PozycjaRaportu()
				{
					KodOdpadu =  ((string)Wiersz[0]).Replace(Separator, " ")
					,
					RodzajOdpadu = (string)Wiersz[1]
					,
					NazwaSprzetu = (string)Wiersz[2]
					,
					NazwaRodzaju = (string)Wiersz[3]
					,
					NumerRodzaju = (string)Wiersz[4]
					,
					NazwaGrupy = (string)Wiersz[5]
					,
					NumerGrupy = (string)Wiersz[6]
					,
					ZrodloPochodzenia = (int)Wiersz[7]
					,
					Masa = (decimal)Wiersz[8]
					,
					WartoscNetto = (decimal)Wiersz[9] * (decimal)Wiersz[8]
					,
					Magazyn = (string)Wiersz[10]
				});
				else
				{
					NowaPozycja.Masa = NowaPozycja.Masa + (decimal)Wiersz[8];
					NowaPozycja.WartoscNetto = NowaPozycja.WartoscNetto + ((decimal)Wiersz[9] * (decimal)Wiersz[8]);
				}
			}

			
			Lista.DataSource = Raport;

			Cursor = System.Windows.Forms.Cursors.Default;
		}


		/// <summary>
		/// Presets the range to run from seven days before today's midnight up to the current
		/// moment. The editors are date editors, which derive from RepositoryItemTextEdit, so the
		/// cast holds. The refresh handler ignores its arguments, so it can be called here with
		/// nulls.
		/// </summary>
		private void Raport_Przyjec_Sprzetu_Load(object sender, EventArgs e)
		{
			// Daty raportu.
			((RepositoryItemTextEdit)DataOd.Edit).EditMask = "dd.MM.yyyy";
			DataOd.EditValue = DateTime.Now.Date.AddDays(-7);
			//
			((RepositoryItemTextEdit)DataDo.Edit).EditMask = "dd.MM.yyyy";
			DataDo.EditValue = DateTime.Now;

			PrzyciskOdswiez_ItemClick(null, null);
		}

		/// <summary>
		/// XLS export of the view to a fixed name; a null report folder skips it silently.
		/// </summary>
		private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (Opakowania.KatalogRaportow == null)
			{
				Cursor.Current = Cursors.Default;
				return;
			}

			String Sciezka = Opakowania.KatalogRaportow + @"Raport_przyjec_sprzetu.xls";
			WidokListy.ExportToXls(Sciezka);

			Cursor.Current = Cursors.Default;
		}

		private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// Opcje eksportu.
			var Opcje = new DevExpress.XtraPrinting.XlsxExportOptions();
			// Value mode writes cell values rather than their display text.
			Opcje.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
			Opcje.SheetName = "Raport przyjęć i wydań odpadów";

			// Nazwa pliku do wydruku.
			Directory.CreateDirectory(Application.StartupPath + @"\rekordy\wydruki");
			// CreateDirectory leaves an existing folder untouched. Both dates use the current
			// culture's short date pattern.
			string Sciezka = Application.StartupPath + @"\rekordy\wydruki\" + @"Raport_przyjec_i_wydan_sprzetu-" + ((DateTime)DataOd.EditValue).ToString("d") + @"-" + ((DateTime)DataDo.EditValue).ToString("d") + @"";
			Lista.ExportToXlsx(Sciezka + ".xlsx", Opcje);

			// Otwórz dokument w przeglądarce.
			OpenFileDialog Plik = new OpenFileDialog();
			Plik.InitialDirectory = Application.StartupPath + @"\rekordy\wydruki";
			Plik.FileName = Sciezka + ".xlsx";
			// The dialog is preset to the new file, and whatever file the user confirms is opened
			// with its associated program.
			if (Plik.ShowDialog() == DialogResult.OK)
				Process.Start(Plik.FileName);	// Uwaga: Bez samego adresu nazwy pliku nie uruchomi przeglądraki i zwróci wyjątek.

			Cursor = Cursors.Default;
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (Opakowania.KatalogRaportow == null)
			{
				Cursor.Current = Cursors.Default;
				return;
			}

			// Uses the same report folder and null check as the XLS export, but the PDF is
			// produced from the grid control.
			String Sciezka = Opakowania.KatalogRaportow + @"Raport_przyjec_i_wydan_sprzetu.pdf";
			Lista.ExportToPdf(Sciezka);

			Cursor.Current = Cursors.Default;
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.ShowRibbonPrintPreview();

		}


		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.Print();
		}

		private void Raport_Przyjec_Sprzetu_Shown(object sender, EventArgs e)
		{

		}

		private void Raport_Przyjec_Sprzetu_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>As the PDF export, into the reports' folder; the DOC file holds RTF content.</summary>
		private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (Opakowania.KatalogRaportow == null) return;
			Lista.ExportToRtf(Opakowania.KatalogRaportow + @"Raport_przyjec_i_wydan_sprzetu.doc");
		}

		private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// Opcje eksportu.
			var Opcje = new DevExpress.XtraPrinting.DocxExportOptions();
			// Exports the grid as a table inside the document.
			Opcje.TableLayout = true;


			// Nazwa pliku do wydruku.
			Directory.CreateDirectory(Application.StartupPath + @"\rekordy\wydruki");
			string Sciezka = Application.StartupPath + @"\rekordy\wydruki\" + @"Raport_przyjec_i_wydan_sprzetu-" + ((DateTime)DataOd.EditValue).ToString("d") + @"-" + ((DateTime)DataDo.EditValue).ToString("d") + @"";


			// Uses the XLSX export's path with a .docx extension, followed by the same open
			// prompt.
			Lista.ExportToDocx(Sciezka + ".docx", Opcje);

				// Otwórz dokument w przeglądarce.
				OpenFileDialog Plik = new OpenFileDialog();
				Plik.InitialDirectory = Application.StartupPath + @"\rekordy\wydruki";
				Plik.FileName = Sciezka + ".docx";
				if (Plik.ShowDialog() == DialogResult.OK)
					Process.Start(Plik.FileName);	// Uwaga: Bez samego adresu nazwy pliku nie uruchomi przeglądraki i zwróci wyjątek.

			Cursor = Cursors.Default;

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
		/// Bar item Ids run 0 to 11 with MaxItemId 12. NazwaSprzetu uses a memo editor and the view
		/// has RowAutoHeight, so long names wrap and rows grow to fit. colWartoscNetto and
		/// colMagazyn bind to the fields WartoscNetto and Magazyn.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.DataOd = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Masa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).BeginInit();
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
				this.DataOd,
				this.DataDo,
				this.PrzyciskOdswiez,
				this.MenuEksportuj,
				this.MenuEksportuj_XLS,
				this.MenuEksportuj_XLSX,
				this.MenuEksportuj_PDF,
				this.MenuEksportuj_DOC,
				this.MenuEksportuj_DOCX,
				this.MenuDrukuj,
				this.MenuDrukuj_PodgladWydruku,
				this.MenuDrukuj_Drukuj });
			this.PaskiNarzedzi.MaxItemId = 12;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemDateEdit1,
				this.repositoryItemDateEdit2 });
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
				new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
				new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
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
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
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
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			// 
			// PrzyciskOdswiez
			// 
			this.PrzyciskOdswiez.Caption = "Odśwież";
			this.PrzyciskOdswiez.Id = 2;
			this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
			this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 3;
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX) });
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// MenuEksportuj_XLS
			// 
			this.MenuEksportuj_XLS.Caption = "XLS";
			this.MenuEksportuj_XLS.Id = 4;
			this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
			this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
			// 
			// MenuEksportuj_XLSX
			// 
			this.MenuEksportuj_XLSX.Caption = "XLSX";
			this.MenuEksportuj_XLSX.Id = 5;
			this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
			this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
			// 
			// MenuEksportuj_PDF
			// 
			this.MenuEksportuj_PDF.Caption = "PDF";
			this.MenuEksportuj_PDF.Id = 6;
			this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
			this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
			// 
			// MenuEksportuj_DOC
			// 
			this.MenuEksportuj_DOC.Caption = "DOC";
			this.MenuEksportuj_DOC.Id = 7;
			this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
			this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
			// 
			// MenuEksportuj_DOCX
			// 
			this.MenuEksportuj_DOCX.Caption = "DOCX";
			this.MenuEksportuj_DOCX.Id = 8;
			this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
			this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 9;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
				new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuDrukuj_PodgladWydruku
			// 
			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 10;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
			// 
			// MenuDrukuj_Drukuj
			// 
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 11;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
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
			this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Memo });
			this.Lista.Size = new System.Drawing.Size(984, 537);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.KodOdpadu,
				this.RodzajOdpadu,
				this.NazwaSprzetu,
				this.NazwaRodzaju,
				this.NumerRodzaju,
				this.NazwaGrupy,
				this.NumerGrupy,
				this.ZrodloPochodzenia,
				this.Masa,
				this.colWartoscNetto,
				this.colMagazyn });
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsView.RowAutoHeight = true;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			// 
			// KodOdpadu
			// 
			this.KodOdpadu.Caption = "Kod odpadu";
			this.KodOdpadu.FieldName = "KodOdpadu";
			this.KodOdpadu.Name = "KodOdpadu";
			this.KodOdpadu.Visible = true;
			this.KodOdpadu.VisibleIndex = 0;
			// 
			// RodzajOdpadu
			// 
			this.RodzajOdpadu.Caption = "Rodzaj odpadu";
			this.RodzajOdpadu.FieldName = "RodzajOdpadu";
			this.RodzajOdpadu.Name = "RodzajOdpadu";
			this.RodzajOdpadu.Visible = true;
			this.RodzajOdpadu.VisibleIndex = 1;
			// 
			// NazwaSprzetu
			// 
			this.NazwaSprzetu.Caption = "Nazwa sprzętu";
			this.NazwaSprzetu.ColumnEdit = this.Edytor_Memo;
			this.NazwaSprzetu.FieldName = "NazwaSprzetu";
			this.NazwaSprzetu.Name = "NazwaSprzetu";
			this.NazwaSprzetu.Visible = true;
			this.NazwaSprzetu.VisibleIndex = 2;
			// 
			// Edytor_Memo
			// 
			this.Edytor_Memo.Name = "Edytor_Memo";
			// 
			// NazwaRodzaju
			// 
			this.NazwaRodzaju.Caption = "Nazwa rodzaju";
			this.NazwaRodzaju.FieldName = "NazwaRodzaju";
			this.NazwaRodzaju.Name = "NazwaRodzaju";
			this.NazwaRodzaju.Visible = true;
			this.NazwaRodzaju.VisibleIndex = 3;
			// 
			// NumerRodzaju
			// 
			this.NumerRodzaju.Caption = "Numer rodzaju";
			this.NumerRodzaju.FieldName = "NumerRodzaju";
			this.NumerRodzaju.Name = "NumerRodzaju";
			this.NumerRodzaju.Visible = true;
			this.NumerRodzaju.VisibleIndex = 4;
			// 
			// NazwaGrupy
			// 
			this.NazwaGrupy.Caption = "Nazwa grupy";
			this.NazwaGrupy.FieldName = "NazwaGrupy";
			this.NazwaGrupy.Name = "NazwaGrupy";
			this.NazwaGrupy.Visible = true;
			this.NazwaGrupy.VisibleIndex = 5;
			// 
			// NumerGrupy
			// 
			this.NumerGrupy.Caption = "Numer grupy";
			this.NumerGrupy.FieldName = "NumerGrupy";
			this.NumerGrupy.Name = "NumerGrupy";
			this.NumerGrupy.Visible = true;
			this.NumerGrupy.VisibleIndex = 6;
			// 
			// ZrodloPochodzenia
			// 
			this.ZrodloPochodzenia.Caption = "Źródło pochodzenia";
			this.ZrodloPochodzenia.FieldName = "ZrodloPochodzenia";
			this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
			this.ZrodloPochodzenia.Visible = true;
			this.ZrodloPochodzenia.VisibleIndex = 7;
			// 
			// Masa
			// 
			this.Masa.Caption = "Masa";
			this.Masa.FieldName = "Masa";
			this.Masa.Name = "Masa";
			this.Masa.Visible = true;
			this.Masa.VisibleIndex = 8;
			// 
			// colWartoscNetto
			// 
			this.colWartoscNetto.Caption = "Wartość netto";
			this.colWartoscNetto.FieldName = "WartoscNetto";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.VisibleIndex = 9;
			// 
			// colMagazyn
			// 
			this.colMagazyn.Caption = "Magazyn";
			this.colMagazyn.FieldName = "Magazyn";
			this.colMagazyn.Name = "colMagazyn";
			this.colMagazyn.Visible = true;
			this.colMagazyn.VisibleIndex = 10;
			// 
			// Raport_Przyjec_Sprzetu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_Przyjec_Sprzetu";
			this.Text = "Raport przyjęć sprzętu";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raport_Przyjec_Sprzetu_FormClosing);
			this.Load += new System.EventHandler(this.Raport_Przyjec_Sprzetu_Load);
			this.Shown += new System.EventHandler(this.Raport_Przyjec_Sprzetu_Shown);
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

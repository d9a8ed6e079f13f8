/*
 * Looks up a vehicle by VIN and plate number: the button checks the server settings and then
 * points the embedded browser at a lookup page built from the two text boxes. When that page
 * finishes loading, the DocumentCompleted handler takes a value from one of its elements, posts it
 * with the user token to the server's history endpoint, and parses the HTML it gets back with
 * HtmlAgilityPack. PobierzWartosc and PobierzWartosc2 pull label/value cells from that HTML into
 * the info fields, and dated history rows go into a two-column DataTable bound to the grid. Once a
 * pass completes, PrzejdzDalej stays true, so later page loads in the same form are ignored.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using HtmlAgilityPack;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Aztec;
using Aztec;
using FlukaLibrary;
using System.Drawing;
using Aztec.StringsHelper;

#endregion

namespace Allemex.Dodatki.Aztec
{
	/// <summary>
	/// Non-modal lookup window; all data loading starts from the browser's DocumentCompleted event,
	/// never from the button directly.
	/// </summary>
	public class HistoriaPojazdu_Okno : XtraForm
	{
		//-----------------------------------------
		private bool PrzejdzDalej = false;
		//-----------------------------------------
		private int rowCount;
		private IContainer components;
		private SimpleButton PrzyciskSprawdzPojazd;
		/// <summary>
		/// Hosts the lookup page; script errors are suppressed in InitializeComponent, and its
		/// DocumentCompleted event drives the parsing.
		/// </summary>
		private WebBrowser webBrowser1;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private EmptySpaceItem emptySpaceItem1;
		private TextEdit MocSilnika_Info;
		private TextEdit Pojemnosc_Info;
		private TextEdit Rodzaj_Info;
		private TextEdit Model_Info;
		private TextEdit Marka_Info;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem12;
		private TextEdit LiczbaMiejsc_Info;
		private TextEdit SrednieZuzycie_Info;
		private TextEdit EmisjaCO_Info;
		private TextEdit Paliwo_Info;
		private LayoutControlItem layoutControlItem13;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem16;
		private TextEdit StanLicznika_Info;
		private TextEdit BadanieTechniczne_Info;
		private TextEdit PolisaOc_Info;
		private TextEdit RokProdukcji_Info;
		private TextEdit LiczbaOsi_Info;
		private TextEdit DopuszczalnaMasa_Info;
		private TextEdit MasaPojazdu_Info;
		private TextEdit LiczbaMiejscSiedzacych_Info;
		private LayoutControlItem layoutControlItem17;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlItem layoutControlItem19;
		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem layoutControlItem21;
		private LayoutControlItem layoutControlItem22;
		private LayoutControlItem layoutControlItem23;
		private LayoutControlItem layoutControlItem24;
		private TabbedControlGroup tabbedControlGroup1;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraGrid.GridControl Lista;
		private GridView WidokListy;
		private GridColumn Data;
		private GridColumn Opis;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem emptySpaceItem3;
		private EmptySpaceItem emptySpaceItem10;
		private EmptySpaceItem emptySpaceItem12;
		private LabelControl labelControl1;
		private TextEdit Wariant_Info;
		private TextEdit Wersja_Info;
		private TextEdit Kategoria_Info;
		private TextEdit Numer_Info;
		private TextEdit DataWydaniaKartyPojazdu_Info;
		private TextEdit DataWyadniaDowodu_Info;
		private LayoutControlGroup layoutControlGroup2;
		private EmptySpaceItem emptySpaceItem21;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem25;
		private LayoutControlItem layoutControlItem26;
		private LayoutControlItem layoutControlItem27;
		private LayoutControlItem layoutControlItem28;
		private LayoutControlItem layoutControlItem29;
		private EmptySpaceItem emptySpaceItem22;
		private LayoutControlItem layoutControlItem30;
		private EmptySpaceItem emptySpaceItem23;
		private EmptySpaceItem emptySpaceItem2;
		private TextEdit MasaPrzyczepa_Info;
		private TextEdit MasaPrzyczepaHamulec_Info;
		private LayoutControlItem layoutControlItem31;
		private LayoutControlItem layoutControlItem32;
		private EmptySpaceItem emptySpaceItem5;
		private EmptySpaceItem emptySpaceItem11;
		/// <summary>
		/// Public, so code outside the form can preset or read the VIN, plate and
		/// first-registration boxes.
		/// </summary>
		public TextEdit NumerRejestracyjny;
		public TextEdit NumerVIN;
		public TextEdit Pierwsza_Rejstracja;
		private RepositoryItemMemoEdit repositoryItemMemoEdit1;

		//-----------------------------------------
		public HistoriaPojazdu_Okno()
		//-----------------------------------------
		{
			InitializeComponent();

			// The column names match the grid columns' FieldName values, so rows added through
			// WidokListy land in this table.
			var tabelaHistorii = new DataTable();
			tabelaHistorii.Columns.Add("Data");
			tabelaHistorii.Columns.Add("Opis");
			Lista.DataSource = tabelaHistorii;
		}

		//-----------------------------------------
		private void PrzyciskSprawdzPojazd_Click(object sender, EventArgs e)
		//-----------------------------------------
		{
			// Every server setting must be non-null and the user token non-empty before any
			// lookup; otherwise a notice is shown and no navigation happens.
			var OK = vSerwerAllemex.vFlukaBaseAddress != null &&
					   vSerwerAllemex.vFlukaBearerToken != null &&
					   vSerwerAllemex.vUserName != null &&
					   vSerwerAllemex.vPassword != null &&
						!string.IsNullOrEmpty(vParametry.vUzytkownikFlukaToken);

			if (!OK)
			{
				AllemexDialog.Powiadom("Brak podłączenia do serwera w celu pobrania danych." +
									   Environment.NewLine +
									   "* Zaloguj się do systemu Fluka lub sprawdź połączenie z internetem.");
				return;
			}

			//-------------------------------------------------------
			var vin = NumerVIN.Text;
			// Both values go into the query string exactly as typed.
			var nr = NumerRejestracyjny.Text;
			//-------------------------------------------------------
			webBrowser1.Navigate($@"https://baza-pojazdow.info.pl/?vin={vin}&plate={nr}");
		}

		//-----------------------------------------
		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		//-----------------------------------------
		{
			// DocumentCompleted also fires for about:blank; that load and any load after the first
			// processed one are skipped.
			if (e.Url.AbsoluteUri != "about:blank" && !PrzejdzDalej)
			{
				// The payload is the content attribute of the element with id fetch-vehicle-data;
				// if the element is missing, an empty string is posted instead.
				var webview_this_page = webBrowser1.Document.GetElementById("fetch-vehicle-data")?.GetAttribute("content") ?? "";
				//--------------------------
				NetHelper.SerwerAllemexBaseAddressSet();
				//--------------------------
				var response = NetHelper.HttpPostAsync("api/obsluga/historiapojazdu",
												webview_this_page,
												vParametry.vUzytkownikFlukaToken);
				//--------------------------
				var document = new HtmlAgilityPack.HtmlDocument();
				// HtmlAgilityPack keeps entities in InnerText. That is why the labels below are
				// written with &nbsp; and must match the markup exactly.
				document.LoadHtml(response);
				//--------------------------

				Marka_Info.Text = PobierzWartosc(document, "Marka");
				// Each field gets the second cell of the first row whose cell text equals the
				// label exactly, or an empty string when no row matches.
				Model_Info.Text = PobierzWartosc(document, "Model");
				Rodzaj_Info.Text = PobierzWartosc(document, "Typ");
				Wariant_Info.Text = PobierzWartosc(document, "Wariant");
				Wersja_Info.Text = PobierzWartosc(document, "Wersja");
				// The VIN and plate boxes are overwritten with the values the server returned,
				// replacing what the user typed.
				NumerVIN.Text = PobierzWartosc(document, "Numer&nbsp;VIN");
				NumerRejestracyjny.Text = PobierzWartosc(document, "Numer&nbsp;rejestracyjny");
				Kategoria_Info.Text = PobierzWartosc(document, "Kategoria");
				LiczbaOsi_Info.Text = PobierzWartosc(document, "Liczba&nbsp;osi");

				//------------------------------------------------------------------------------
				var kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem = PobierzWartosc2(document, "Masa&nbsp;przyczepy");
				// The trailer row's third cell loses "kg" and its outer spaces and is then split
				// on "oraz". Example: "750 kg oraz 1500 kg" becomes "750  oraz 1500" and then the
				// parts "750  " and " 1500".
				kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem = kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem.Replace("kg", "");
				kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem = kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem.Trim();
				//--------------------------
				var masa_przyczepy = kontener_masa_przyczepa_oraz_masa_przyczepa_z_hamulcem.Split(new[] { "oraz" }, StringSplitOptions.RemoveEmptyEntries);
				//--------------------------
				if (masa_przyczepy != null && masa_przyczepy.Length == 1)
				{
					// With a single part, the two masses come from separate cells: the second cell
					// of the trailer row, and the third cell of a row labelled with the "kg, oraz
					// masa przyczepy z hamulcem wynosi:" text. An empty third cell gives zero
					// parts, so neither branch runs and both boxes keep their previous text.
					MasaPrzyczepa_Info.Text = PobierzWartosc(document, "Masa&nbsp;przyczepy");
					MasaPrzyczepaHamulec_Info.Text = PobierzWartosc2(document, "kg, oraz masa przyczepy z hamulcem wynosi:");
				}
				//--------------------------
				else if (masa_przyczepy != null && masa_przyczepy.Length == 2)
				{
					// Two parts map in order to the plain and braked trailer mass, without further
					// trimming.
					MasaPrzyczepa_Info.Text = masa_przyczepy[0];
					MasaPrzyczepaHamulec_Info.Text = masa_przyczepy[1];
				}
				//------------------------------------------------------------------------------

				MasaPojazdu_Info.Text = PobierzWartosc(document, "Masa&nbsp;w&nbsp;stanie&nbsp;gotowym&nbsp;do&nbsp;jazdy");
				DopuszczalnaMasa_Info.Text = PobierzWartosc(document, "Dopuszczalna&nbsp;masa&nbsp;całkowita");
				var imoc = PobierzWartosc(document, "Moc&nbsp;silnika");
				// Keeps only the text before the first "(", trimmed; e.g. "85 kW (116 KM)" gives
				// "85 kW", and a missing row gives an empty string.
				MocSilnika_Info.Text = imoc.Split(new[] { "(" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.Trim() ?? "";
				Pojemnosc_Info.Text = PobierzWartosc(document, "Pojemność&nbsp;skokowa&nbsp;silnika");
				Paliwo_Info.Text = PobierzWartosc(document, "Paliwo");
				LiczbaMiejsc_Info.Text = PobierzWartosc(document, "Liczba&nbsp;wszystkich&nbsp;miejsc&nbsp;siedzących");
				RokProdukcji_Info.Text = PobierzWartosc(document, "Rok&nbsp;produkcji");
				SrednieZuzycie_Info.Text = PobierzWartosc(document, "Średnie&nbsp;zużycie&nbsp;paliwa");
				// The label must equal the cell text character for character, including the
				// escaped subscript markup.
				EmisjaCO_Info.Text = PobierzWartosc(document, "Emisja&nbsp;CO&lt;sub&gt;2&lt;/sub&gt;");
				StanLicznika_Info.Text = PobierzWartosc(document, "Stan&nbsp;licznika");
				BadanieTechniczne_Info.Text = PobierzWartosc(document, "Badanie&nbsp;techniczne");
				PolisaOc_Info.Text = PobierzWartosc(document, "Polisa&nbsp;OC");
				LiczbaMiejscSiedzacych_Info.Text = PobierzWartosc(document, "Liczba&nbsp;miejsc&nbsp;siedzących");
				//--------------------------
                var p_rok = PobierzWartosc(document, "Data&nbsp;pierwszej&nbsp;rejestracji&nbsp;w&nbsp;Polsce");

                // If setting the text throws, the box instead gets what WezOd returns for "-"
                // applied to the same value.
                try
				{

                    Pierwsza_Rejstracja.Text = p_rok;
                }
				catch (Exception ex)
				{
					Pierwsza_Rejstracja.Text = p_rok.WezOd("-");

				}
                
                //--------------------------
                var d_wydania_dowodu = PobierzWartosc(document, "Data&nbsp;wydania&nbsp;dowodu&nbsp;rejestracyjnego");
				// Issue dates are shown as the raw cell text, with no date parsing.
				DataWyadniaDowodu_Info.Text = d_wydania_dowodu;
				var d_wydania_karty_Pojazdu = PobierzWartosc(document, "Data&nbsp;wydania&nbsp;karty&nbsp;pojazdu");
				DataWydaniaKartyPojazdu_Info.Text = d_wydania_karty_Pojazdu;
				// "Numer" matches only a cell that is exactly "Numer", not "Numer&nbsp;VIN".
				Numer_Info.Text = PobierzWartosc(document, "Numer");

				//-------------------------
				foreach (var table in document.DocumentNode.Descendants()
														.Where(n => n.Name == "table")
														.Where(table => table.Descendants("tr")
														.Any(tr => tr.Descendants("th").Any(th => th.InnerText == "Data"))
														|| table.Descendants("tr")
														.Any(tr => tr.Descendants("th").Any(th => th.InnerText == "Opis"))
														)
						)
				{
					// Only tables with a th header of exactly "Data" or "Opis" are scanned, and
					// only their rows that contain a td with class w2 are used as history entries.
					foreach (var tr in table
						.Descendants("tr")
						.Where(tr => tr.Descendants("td").Any(td => td.HasClass("w2")))
						.ToArray())
					{
						// The first two cells become Data and Opis; a missing cell gives null.
						var col1 = tr.Descendants("td").ElementAtOrDefault(0)?.InnerText;
						var col2 = tr.Descendants("td").ElementAtOrDefault(1)?.InnerText;

						// AddNewRow focuses the new row, so FocusedRowHandle is the handle for the
						// cell writes, and UpdateCurrentRow commits the row into the bound
						// DataTable.
						WidokListy.AddNewRow();
						int rowI = WidokListy.FocusedRowHandle;

						// BeginUpdate and EndUpdate bracket the cell writes so the grid repaints
						// once per row.
						Lista.Refresh();
						Lista.BeginUpdate();
						//-------
						WidokListy.SetRowCellValue(rowI, "Data", col1);
						WidokListy.SetRowCellValue(rowI, "Opis", col2);
						WidokListy.UpdateCurrentRow();
						//-------
						Lista.EndUpdate();
					}

				}
				//-------------------------
				PrzejdzDalej = true;
				//-------------------------
			}
		}
		//-----------------------------------------

		//-----------------------------------------
		public string PobierzWartosc(HtmlAgilityPack.HtmlDocument Dokument, string SzukanaTresc)
		//-----------------------------------------
		{
			// Finds the first table with a row containing a td whose InnerText equals the label
			// exactly, case and spacing included, and returns that row's second td. Example: a row
			// with the cells "Paliwo" and "benzyna" gives "benzyna" for the label "Paliwo".
			foreach (var table in Dokument.DocumentNode.Descendants()
													.Where(n => n.Name == "table")
													.Where(table => table.Descendants("tr")
													.Any(tr => tr.Descendants("td")
													.Any(th => th.InnerText == SzukanaTresc)))
					)
			{
				foreach (var tr in table.Descendants("tr").Where(tr => tr.Descendants("td").Any(th => th.InnerText == SzukanaTresc)).ToArray())
				{
					// The loop returns on its first pass, so only the first matching row counts; a
					// row with a single cell gives an empty string.
					return tr.Descendants("td").ElementAtOrDefault(1)?.InnerText ?? "";
				}
			}

			// Returned when no table has a matching cell.
			return "";

		}
		//-----------------------------------------

		//-----------------------------------------
		public string PobierzWartosc2(HtmlAgilityPack.HtmlDocument Dokument, string SzukanaTresc)
		//-----------------------------------------
		{
			// Same search as PobierzWartosc, but it returns the third td (index 2), used where a
			// row holds a label, a value and extra text.
			foreach (var table in Dokument.DocumentNode.Descendants()
													.Where(n => n.Name == "table")
													.Where(table => table.Descendants("tr")
													.Any(tr => tr.Descendants("td")
													.Any(th => th.InnerText == SzukanaTresc)))
					)
			{
				foreach (var tr in table.Descendants("tr").Where(tr => tr.Descendants("td").Any(th => th.InnerText == SzukanaTresc)).ToArray())
				{
					return tr.Descendants("td").ElementAtOrDefault(2)?.InnerText ?? "";
				}
			}

			// An empty string means no match, which the trailer-mass parsing turns into zero
			// parts.
			return "";
		}
		//-----------------------------------------

		//-----------------------------------------
		protected override void Dispose(bool disposing)
		//-----------------------------------------
		{
			// Disposes the designer container before the base form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//-----------------------------------------
		private void InitializeComponent()
		//-----------------------------------------
		{
			components = new Container();
			PrzyciskSprawdzPojazd = new SimpleButton();
			webBrowser1 = new WebBrowser();
			layoutControl1 = new LayoutControl();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			layoutControlItem6 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			MocSilnika_Info = new TextEdit();
			Pojemnosc_Info = new TextEdit();
			Rodzaj_Info = new TextEdit();
			Model_Info = new TextEdit();
			Marka_Info = new TextEdit();
			layoutControlItem8 = new LayoutControlItem();
			layoutControlItem9 = new LayoutControlItem();
			layoutControlItem10 = new LayoutControlItem();
			layoutControlItem11 = new LayoutControlItem();
			layoutControlItem12 = new LayoutControlItem();
			LiczbaMiejsc_Info = new TextEdit();
			SrednieZuzycie_Info = new TextEdit();
			EmisjaCO_Info = new TextEdit();
			Paliwo_Info = new TextEdit();
			layoutControlItem13 = new LayoutControlItem();
			layoutControlItem14 = new LayoutControlItem();
			layoutControlItem15 = new LayoutControlItem();
			layoutControlItem16 = new LayoutControlItem();
			StanLicznika_Info = new TextEdit();
			BadanieTechniczne_Info = new TextEdit();
			PolisaOc_Info = new TextEdit();
			RokProdukcji_Info = new TextEdit();
			LiczbaOsi_Info = new TextEdit();
			DopuszczalnaMasa_Info = new TextEdit();
			MasaPojazdu_Info = new TextEdit();
			LiczbaMiejscSiedzacych_Info = new TextEdit();
			layoutControlItem17 = new LayoutControlItem();
			layoutControlItem18 = new LayoutControlItem();
			layoutControlItem19 = new LayoutControlItem();
			layoutControlItem20 = new LayoutControlItem();
			layoutControlItem21 = new LayoutControlItem();
			layoutControlItem22 = new LayoutControlItem();
			layoutControlItem23 = new LayoutControlItem();
			layoutControlItem24 = new LayoutControlItem();
			tabbedControlGroup1 = new TabbedControlGroup();
			layoutControlGroup3 = new LayoutControlGroup();
			layoutControlGroup4 = new LayoutControlGroup();
			Lista = new DevExpress.XtraGrid.GridControl();
			WidokListy = new GridView();
			Data = new GridColumn();
			Opis = new GridColumn();
			layoutControlItem2 = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			emptySpaceItem10 = new EmptySpaceItem();
			emptySpaceItem12 = new EmptySpaceItem();
			labelControl1 = new LabelControl();
			Wariant_Info = new TextEdit();
			Wersja_Info = new TextEdit();
			Kategoria_Info = new TextEdit();
			Numer_Info = new TextEdit();
			DataWydaniaKartyPojazdu_Info = new TextEdit();
			DataWyadniaDowodu_Info = new TextEdit();
			layoutControlGroup2 = new LayoutControlGroup();
			emptySpaceItem21 = new EmptySpaceItem();
			layoutControlItem7 = new LayoutControlItem();
			layoutControlItem25 = new LayoutControlItem();
			layoutControlItem26 = new LayoutControlItem();
			layoutControlItem27 = new LayoutControlItem();
			layoutControlItem28 = new LayoutControlItem();
			layoutControlItem29 = new LayoutControlItem();
			emptySpaceItem22 = new EmptySpaceItem();
			layoutControlItem30 = new LayoutControlItem();
			emptySpaceItem23 = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			MasaPrzyczepa_Info = new TextEdit();
			MasaPrzyczepaHamulec_Info = new TextEdit();
			layoutControlItem31 = new LayoutControlItem();
			layoutControlItem32 = new LayoutControlItem();
			emptySpaceItem5 = new EmptySpaceItem();
			emptySpaceItem11 = new EmptySpaceItem();
			NumerRejestracyjny = new TextEdit();
			NumerVIN = new TextEdit();
			Pierwsza_Rejstracja = new TextEdit();
			repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();

			SuspendLayout();

			// PrzyciskSprawdzPojazd
			PrzyciskSprawdzPojazd.Name = "PrzyciskSprawdzPojazd";
			PrzyciskSprawdzPojazd.Text = "Sprawdź pojazd";
			PrzyciskSprawdzPojazd.Click += PrzyciskSprawdzPojazd_Click;

			// webBrowser1
			webBrowser1.Name = "webBrowser1";
			webBrowser1.ScriptErrorsSuppressed = true;
			webBrowser1.DocumentCompleted += webBrowser1_DocumentCompleted;

			// Lista
			Lista.Name = "Lista";
			Lista.MainView = WidokListy;
			Lista.ViewCollection.Add(WidokListy);
			Lista.RepositoryItems.Add(repositoryItemMemoEdit1);
			WidokListy.Name = "WidokListy";
			WidokListy.GridControl = Lista;
			WidokListy.OptionsView.RowAutoHeight = true;
			WidokListy.Columns.AddRange(new GridColumn[] { Data, Opis });
			Data.Name = "Data";
			Data.Caption = "Data";
			Data.FieldName = "Data";
			Data.Visible = true;
			Data.VisibleIndex = 0;
			Opis.Name = "Opis";
			Opis.Caption = "Opis";
			Opis.FieldName = "Opis";
			Opis.ColumnEdit = repositoryItemMemoEdit1;
			Opis.Visible = true;
			Opis.VisibleIndex = 1;
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";

			// Pola
			labelControl1.Name = "labelControl1";
			NumerVIN.Name = "NumerVIN";
			NumerRejestracyjny.Name = "NumerRejestracyjny";
			Pierwsza_Rejstracja.Name = "Pierwsza_Rejstracja";
			Marka_Info.Name = "Marka_Info";
			Model_Info.Name = "Model_Info";
			Rodzaj_Info.Name = "Rodzaj_Info";
			Wariant_Info.Name = "Wariant_Info";
			Wersja_Info.Name = "Wersja_Info";
			Kategoria_Info.Name = "Kategoria_Info";
			Numer_Info.Name = "Numer_Info";
			MocSilnika_Info.Name = "MocSilnika_Info";
			Pojemnosc_Info.Name = "Pojemnosc_Info";
			Paliwo_Info.Name = "Paliwo_Info";
			LiczbaMiejsc_Info.Name = "LiczbaMiejsc_Info";
			LiczbaMiejscSiedzacych_Info.Name = "LiczbaMiejscSiedzacych_Info";
			SrednieZuzycie_Info.Name = "SrednieZuzycie_Info";
			EmisjaCO_Info.Name = "EmisjaCO_Info";
			StanLicznika_Info.Name = "StanLicznika_Info";
			BadanieTechniczne_Info.Name = "BadanieTechniczne_Info";
			PolisaOc_Info.Name = "PolisaOc_Info";
			RokProdukcji_Info.Name = "RokProdukcji_Info";
			LiczbaOsi_Info.Name = "LiczbaOsi_Info";
			DopuszczalnaMasa_Info.Name = "DopuszczalnaMasa_Info";
			MasaPojazdu_Info.Name = "MasaPojazdu_Info";
			MasaPrzyczepa_Info.Name = "MasaPrzyczepa_Info";
			MasaPrzyczepaHamulec_Info.Name = "MasaPrzyczepaHamulec_Info";
			DataWydaniaKartyPojazdu_Info.Name = "DataWydaniaKartyPojazdu_Info";
			DataWyadniaDowodu_Info.Name = "DataWyadniaDowodu_Info";

			// layoutControl1
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Controls.AddRange(new Control[]
			{
				PrzyciskSprawdzPojazd, webBrowser1, Lista, labelControl1, NumerVIN, NumerRejestracyjny,
				Pierwsza_Rejstracja, Marka_Info, Model_Info, Rodzaj_Info, Wariant_Info, Wersja_Info,
				Kategoria_Info, Numer_Info, MocSilnika_Info, Pojemnosc_Info, Paliwo_Info, LiczbaMiejsc_Info,
				LiczbaMiejscSiedzacych_Info, SrednieZuzycie_Info, EmisjaCO_Info, StanLicznika_Info,
				BadanieTechniczne_Info, PolisaOc_Info, RokProdukcji_Info, LiczbaOsi_Info, DopuszczalnaMasa_Info,
				MasaPojazdu_Info, MasaPrzyczepa_Info, MasaPrzyczepaHamulec_Info, DataWydaniaKartyPojazdu_Info,
				DataWyadniaDowodu_Info
			});
			layoutControl1.Root = layoutControlGroup1;

			// Elementy układu
			layoutControlItem1.Control = PrzyciskSprawdzPojazd;
			layoutControlItem1.TextVisible = false;
			layoutControlItem2.Control = Lista;
			layoutControlItem2.TextVisible = false;
			layoutControlItem3.Control = NumerVIN;
			layoutControlItem3.Text = "Numer VIN";
			layoutControlItem4.Control = NumerRejestracyjny;
			layoutControlItem4.Text = "Numer rejestracyjny";
			layoutControlItem5.Control = labelControl1;
			layoutControlItem5.TextVisible = false;
			layoutControlItem6.Control = webBrowser1;
			layoutControlItem6.TextVisible = false;
			layoutControlItem7.Control = Wariant_Info;
			layoutControlItem7.Text = "Wariant";
			layoutControlItem8.Control = MocSilnika_Info;
			layoutControlItem8.Text = "Moc silnika";
			layoutControlItem9.Control = Pojemnosc_Info;
			layoutControlItem9.Text = "Pojemność skokowa silnika";
			layoutControlItem10.Control = Rodzaj_Info;
			layoutControlItem10.Text = "Typ";
			layoutControlItem11.Control = Model_Info;
			layoutControlItem11.Text = "Model";
			layoutControlItem12.Control = Marka_Info;
			layoutControlItem12.Text = "Marka";
			layoutControlItem13.Control = LiczbaMiejsc_Info;
			layoutControlItem13.Text = "Liczba wszystkich miejsc siedzących";
			layoutControlItem14.Control = SrednieZuzycie_Info;
			layoutControlItem14.Text = "Średnie zużycie paliwa";
			layoutControlItem15.Control = EmisjaCO_Info;
			layoutControlItem15.Text = "Emisja CO2";
			layoutControlItem16.Control = Paliwo_Info;
			layoutControlItem16.Text = "Paliwo";
			layoutControlItem17.Control = StanLicznika_Info;
			layoutControlItem17.Text = "Stan licznika";
			layoutControlItem18.Control = BadanieTechniczne_Info;
			layoutControlItem18.Text = "Badanie techniczne";
			layoutControlItem19.Control = PolisaOc_Info;
			layoutControlItem19.Text = "Polisa OC";
			layoutControlItem20.Control = RokProdukcji_Info;
			layoutControlItem20.Text = "Rok produkcji";
			layoutControlItem21.Control = LiczbaOsi_Info;
			layoutControlItem21.Text = "Liczba osi";
			layoutControlItem22.Control = DopuszczalnaMasa_Info;
			layoutControlItem22.Text = "Dopuszczalna masa całkowita";
			layoutControlItem23.Control = MasaPojazdu_Info;
			layoutControlItem23.Text = "Masa w stanie gotowym do jazdy";
			layoutControlItem24.Control = LiczbaMiejscSiedzacych_Info;
			layoutControlItem24.Text = "Liczba miejsc siedzących";
			layoutControlItem25.Control = Wersja_Info;
			layoutControlItem25.Text = "Wersja";
			layoutControlItem26.Control = Kategoria_Info;
			layoutControlItem26.Text = "Kategoria";
			layoutControlItem27.Control = Numer_Info;
			layoutControlItem27.Text = "Numer";
			layoutControlItem28.Control = DataWydaniaKartyPojazdu_Info;
			layoutControlItem28.Text = "Data wydania karty pojazdu";
			layoutControlItem29.Control = DataWyadniaDowodu_Info;
			layoutControlItem29.Text = "Data wydania dowodu";
			layoutControlItem30.Control = Pierwsza_Rejstracja;
			layoutControlItem30.Text = "Data pierwszej rejestracji";
			layoutControlItem31.Control = MasaPrzyczepa_Info;
			layoutControlItem31.Text = "Masa przyczepy";
			layoutControlItem32.Control = MasaPrzyczepaHamulec_Info;
			layoutControlItem32.Text = "Masa przyczepy z hamulcem";

			// Grupy
			layoutControlGroup3.Text = "Dane pojazdu";
			layoutControlGroup3.Items.AddRange(new BaseLayoutItem[]
			{
				layoutControlItem12, layoutControlItem11, layoutControlItem10, layoutControlItem7, layoutControlItem25,
				layoutControlItem26, layoutControlItem27, layoutControlItem21, layoutControlItem8, layoutControlItem9,
				layoutControlItem16, layoutControlItem13, layoutControlItem24, layoutControlItem20, layoutControlItem14,
				layoutControlItem15, layoutControlItem17, layoutControlItem18, layoutControlItem19, layoutControlItem22,
				layoutControlItem23, layoutControlItem31, layoutControlItem32, layoutControlItem30, layoutControlItem29,
				layoutControlItem28, emptySpaceItem3, emptySpaceItem10, emptySpaceItem12, emptySpaceItem21,
				emptySpaceItem22, emptySpaceItem23, emptySpaceItem5, emptySpaceItem11
			});
			layoutControlGroup4.Text = "Historia";
			layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
			layoutControlGroup2.Text = "Strona";
			layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6 });

			tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup3, layoutControlGroup4, layoutControlGroup2 });
			tabbedControlGroup1.SelectedTabPage = layoutControlGroup3;

			layoutControlGroup1.TextVisible = false;
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				layoutControlItem3, layoutControlItem4, layoutControlItem1, layoutControlItem5,
				emptySpaceItem1, emptySpaceItem2, tabbedControlGroup1
			});

			// HistoriaPojazdu_Okno
			ClientSize = new Size(900, 700);
			Controls.Add(layoutControl1);
			Name = "HistoriaPojazdu_Okno";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Historia pojazdu";

			ResumeLayout(false);
		}
	}
}

/*
 * Picker and maintenance window for the RodzajeSprzetu records shown from Dane. A caller reads
 * WybranyRodzaj, and the select button closes the form with OK only when a row is selected. A
 * custom sort handler orders the group and type columns by numbers or names inside the row objects
 * rather than by the displayed text. Two toolbar commands rename or copy every type that shares
 * the selected symbol. Four menu entries wipe the NumerGrupyRodzajSprzetu table and pass fixed
 * lists of groups and types to AddGroupAndType.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.Spreadsheet;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace Allemex.Odpady
{
	public partial class ListaRodzajowSprzetu_Okno : XtraForm
	{
		private System.ComponentModel.IContainer components;
		private GridControl Lista;
		private GridView WidokListy;
		private LayoutControl layoutControl1;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskWybierz;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem KontenerPusty;
		private LayoutControlItem KontenerWybierz;
		private LayoutControlItem KontenerAnuluj;
		private XPCollection Dane;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarButtonItem Przycisk_Odswiez;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarSubItem MenuSpecjalne;
		private BarButtonItem MenuSpecjalne_UtworzDomyslny;
		private BarButtonItem MenuSpecjalne_UtworzDomyslny_2015;
		private BarButtonItem Przycisk_Modyfikuj;
		private BarButtonItem MenuSpecjalne_UtworzDomyslny_2018;
		private GridColumn colNumerGrupy;
		private GridColumn colNazwaGrupy;
		private GridColumn colNazwaRodzaju;
		private BarButtonItem Przycisk_Kopia;
		private BarButtonItem MenuSpecjalne_UtworzDomyslny_2020;

		public ListaRodzajowSprzetu_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the focused RodzajeSprzetu, or null when the grid is empty, when reading the row
		/// throws, or when the focused row is not of that type.
		/// </summary>
		public RodzajeSprzetu WybranyRodzaj
		{
			get
			{
				// Posts any edit still open in a cell to the row object first, so the returned
				// record holds what the user typed.
				WidokListy.CloseEditor();
				WidokListy.UpdateCurrentRow();
				try
				{
					if (WidokListy.RowCount <= 0)
					{
						return null;
					}
					return WidokListy.GetRow(WidokListy.FocusedRowHandle) as RodzajeSprzetu;
				}
				catch
				{
				}
				return null;
			}
		}

		/// <summary>
		/// Removing the handler before adding it keeps a single CustomColumnSort subscription if
		/// Load runs more than once.
		/// </summary>
		private void ListaRodzajowSprzetu_Okno_Load(object sender, EventArgs e)
		{
			WidokListy.CustomColumnSort -= WidokListy_CustomColumnSort;
			WidokListy.CustomColumnSort += WidokListy_CustomColumnSort;
		}

		/// <summary>
		/// Closes the dialog with OK only when a row is selected; otherwise the form stays open.
		/// </summary>
		private void PrzyciskWybierz_Click(object sender, EventArgs e)
		{
			if (WybranyRodzaj != null) DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Each branch reads the objects behind the two compared list rows, writes their comparison
		/// to e.Result and sets e.Handled. Columns not named here keep the default sort, and
		/// because the branches test different field names, at most one of them runs.
		/// </summary>
		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column.FieldName == "NumerGrupy")
			{
				NumerGrupy numerGrupy = (NumerGrupy)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, typeof(NumerGrupy).Name);
				NumerGrupy numerGrupy2 = (NumerGrupy)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, typeof(NumerGrupy).Name);
				// Numer is compared as a decimal, so group 9 sorts before group 10, whereas a text
				// comparison would put "10" first.
				e.Result = Decimal.Compare(Convert.ToDecimal(numerGrupy.Numer), Convert.ToDecimal(numerGrupy2.Numer));
				e.Handled = true;
			}
			if (e.Column.FieldName == "NazwaGrupy")
			{
				NumerGrupy numerGrupy3 = (NumerGrupy)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, typeof(NumerGrupy).Name);
				NumerGrupy numerGrupy4 = (NumerGrupy)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, typeof(NumerGrupy).Name);
				// Compares the groups' Nazwa1 values with string.Compare, which is
				// culture-sensitive and places null before any text.
				e.Result = string.Compare(numerGrupy3.Nazwa1, numerGrupy4.Nazwa1);
				e.Handled = true;
			}
			if (e.Column.FieldName == "NazwaRodzaju")
			{
				// Unlike the other branches, this one fetches whole rows through their row handles
				// instead of reading a cell, then compares their Nazwa.
				RodzajeSprzetu rodzajeSprzetu = (RodzajeSprzetu)WidokListy.GetRow(WidokListy.GetRowHandle(e.ListSourceRowIndex1));
				RodzajeSprzetu rodzajeSprzetu2 = (RodzajeSprzetu)WidokListy.GetRow(WidokListy.GetRowHandle(e.ListSourceRowIndex2));
				e.Result = string.Compare(rodzajeSprzetu.Nazwa, rodzajeSprzetu2.Nazwa);
				e.Handled = true;
			}
			if (e.Column.FieldName == "Rodzaj")
			{
				// Reads the cell of the field named after the RodzajeSprzetu type and compares the
				// Rodzaj values as decimals.
				RodzajeSprzetu rodzajeSprzetu3 = (RodzajeSprzetu)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, typeof(RodzajeSprzetu).Name);
				RodzajeSprzetu rodzajeSprzetu4 = (RodzajeSprzetu)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, typeof(RodzajeSprzetu).Name);
				e.Result = decimal.Compare(Convert.ToDecimal(rodzajeSprzetu3.Rodzaj), Convert.ToDecimal(rodzajeSprzetu4.Rodzaj));
				e.Handled = true;
			}
			if (e.Column.FieldName == "Symbol")
			{
				RodzajeSprzetu rodzajeSprzetu5 = (RodzajeSprzetu)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, typeof(RodzajeSprzetu).Name);
				RodzajeSprzetu rodzajeSprzetu6 = (RodzajeSprzetu)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, typeof(RodzajeSprzetu).Name);
				// The Symbol column is ordered by Liczba, not by the Symbol text.
				e.Result = decimal.Compare(rodzajeSprzetu5.Liczba, rodzajeSprzetu6.Liczba);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Replaces any sort order on Dane with Nazwa ascending; the rename and copy commands call
		/// this afterwards.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			Dane.Sorting.Clear();
			Dane.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
		}

		/// <summary>
		/// After a Yes answer, clears the NumerGrupyRodzajSprzetu table and passes ten fixed rows
		/// to AddGroupAndType. One new NumerGrupy and one new RodzajeSprzetu are shared across all
		/// ten calls. The arguments run: two numbers, the two shared objects, the group name, the
		/// symbol and the type name.
		/// </summary>
		private void MenuSpecjalne_UtworzDomyslny_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (MessageBox.Show("Czy na pewno utworzyć domyślne dane\nnastępujących rodzajów odpadów ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Runs as a direct SQL statement rather than through persistent objects, deleting
			// every row of that table.
			SesjaGlowna.ExecuteNonQuery("DELETE FROM NumerGrupyRodzajSprzetu");
			NumerGrupy numerGrupy = new NumerGrupy(SesjaGlowna);
			RodzajeSprzetu rodzajeSprzetu = new RodzajeSprzetu(SesjaGlowna);
			AddGroupAndType(1, 1, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A1", "Lodówki");
			AddGroupAndType(2, 2, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A2", "Zamrażarki");
			AddGroupAndType(3, 3, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A3", "Zamrażarki-lodówki");
			AddGroupAndType(4, 4, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A4", "Z dystrybutorem (gazowany, niegazowany)");
			// In this row and the next, the two leading numbers differ (6,5 and then 5,6); every
			// other row passes an equal pair.
			AddGroupAndType(6, 5, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A5", "Kompaktowe bez dystrybutora");
			AddGroupAndType(5, 6, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A6", "Kuchennego typu");
			AddGroupAndType(7, 7, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "A7", "Zamrażalniki");
			AddGroupAndType(8, 8, numerGrupy, rodzajeSprzetu, "Sprzęt interwencyjny", "B1", "Kardiowizyjne nagrywające i nienagrywające wraz z interfejsem badań wysiłkowych");
			AddGroupAndType(9, 9, numerGrupy, rodzajeSprzetu, "Sprzęt interwencyjny", "B2", "Kardiowizyjne wielokanałowe nagrywające i nienagrywające wraz z interfejsem badań wysiłkowych wieloparametrowych");
			AddGroupAndType(10, 10, numerGrupy, rodzajeSprzetu, "Sprzęt interwencyjny", "B3", "Symulatory wysiłku fizycznego (ergometry rowerowe, bieżnie)");
		}

		/// <summary>
		/// Same confirm, wipe and fill steps as above with a different list. The symbols are
		/// two-digit texts, and all ten rows use the group name "Gospodarstwa domowe". Symbol "07"
		/// appears twice, in the first and fifth rows.
		/// </summary>
		private void MenuSpecjalne_UtworzDomyslny_2015_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (MessageBox.Show("Czy na pewno utworzyć domyślne dane\nnastępujących rodzajów odpadów ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			SesjaGlowna.ExecuteNonQuery("DELETE FROM NumerGrupyRodzajSprzetu");
			NumerGrupy numerGrupy = new NumerGrupy(SesjaGlowna);
			RodzajeSprzetu rodzajeSprzetu = new RodzajeSprzetu(SesjaGlowna);
			AddGroupAndType(1, 1, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Lodówki, zamrażarki");
			AddGroupAndType(2, 2, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "06", "Lodówki, zamrażarki");
			AddGroupAndType(3, 3, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "03", "Lodówki, zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-agregaty chłodnicze stanowiące wyposażenie składników pojazdów samochodowych (np. w przyczepach campingowych i samochodach transportujących ryby), \n-lodówki pokojowe stanowiące część nie oddzielonych produktów mleczarskich lub podobnych produktów, \n-lodówki chemiczne, stosowane do celów dystrybucji, \n-wieże lodowe stosowane do pozyskiwania lodu kruszonego, np. w sklepach spożywczych, \n-lodówki przenośne, chłodnice do napojów, zamrażarki okienne, zamrażarki stosowane do automatów sprzedających, itp.");
			AddGroupAndType(4, 4, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "16", "Urządzenia chłodnicze oraz zamrażarki (część chłodnicza), takie jak:\n-ekspozytory, chłodnie przemysłowe, chłodnie do celów przemysłowych, \n-lady chłodnicze, lady z wejściem, segmenty wolnostojące, szafy chłodnicze, chłodnice inwertorowe, \n-szafy i lady zamrażające, zamrażarki przemysłowe, \n-stoły chłodnicze, urządzenia chłodnicze i pakujące, \n-urządzenia i quasi urządzenia chłodnicze dla przemysłu spożywczego oraz inne stosowane do chłodzenia pamięci podręcznej lub chłodzenia próżniowego, w tym stosowane w handlu, \n-urządzenia do chłodzenia wody, gruntu lub powietrza wykorzystywane w konstrukcji budynków.");
			AddGroupAndType(5, 5, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Zamrażarki lub zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-zamrażarki pokojowe wykorzystywane w przemyśle spożywczym, \n-bloki zamrażarek do lodów,\n-zamrażarki pokojowe, \n-zamrażarki lodowe stosowane do pozyskiwania suchego lodu, \n-zamrażarki okienne, \n-przenośne chłodziarki zamrażające.");
			AddGroupAndType(6, 6, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "09", "Zamrażarki-lodówki (CFC, HCFC, HFC, HC)");
			AddGroupAndType(7, 7, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "10", "Dozowniki napojów");
			AddGroupAndType(8, 8, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "11", "Electrocardiograph with Recording (EKG)");
			AddGroupAndType(9, 9, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "13", "Cardio Ergometer Professional");
			AddGroupAndType(10, 10, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "19", "Elektrokardiograf (Zarejestrowany)");
		}

		/// <summary>
		/// Bulk rename: finds every RodzajeSprzetu whose Symbol equals the selected one's and does
		/// nothing unless there are at least two, such as the two "07" rows from the default lists.
		/// On OK, each match receives both new values, a single commit saves them all, and the sort
		/// is reset.
		/// </summary>
		private void Przycisk_Modyfikuj_ItemClick_1(object sender, ItemClickEventArgs e)
		{
			// The collection starts unfiltered in SesjaGlowna; the Symbol filter set below narrows
			// it before Count is read.
			XPCollection xPCollection = new XPCollection(SesjaGlowna, typeof(RodzajeSprzetu));
			RodzajeSprzetu rodzajeSprzetu = WybranyRodzaj;
			if (rodzajeSprzetu == null)
			{
				return;
			}
			xPCollection.Filter = new BinaryOperator("Symbol", rodzajeSprzetu.Symbol);
			if (xPCollection.Count <= 1)
			{
				return;
			}
			using (FormularzDwochTekstow formularzDwochTekstow = new FormularzDwochTekstow())
			{
				formularzDwochTekstow.Tytul = "Modyfikacja wszystkich nazw rodzaju sprzętu o wskazanym symbolu";
				formularzDwochTekstow.Etykieta_1 = "Podaj nowy symbol";
				formularzDwochTekstow.Tekst_1 = rodzajeSprzetu.Symbol;
				formularzDwochTekstow.Etykieta_2 = "Podaj nową nazwę";
				// The second field starts with the current name when NullToStr of it is not empty,
				// and as an empty string otherwise.
				formularzDwochTekstow.Tekst_2 = ((MyFunkcje.NullToStr(rodzajeSprzetu.Nazwa) != "") ? rodzajeSprzetu.Nazwa : "");
				if (formularzDwochTekstow.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				foreach (RodzajeSprzetu item in xPCollection)
				{
					item.Symbol = formularzDwochTekstow.Tekst_1;
					item.Nazwa = formularzDwochTekstow.Tekst_2;
				}
				SesjaGlowna.CommitChanges();
			}
			Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
		}

		/// <summary>
		/// Passes exactly the same ten rows as the 2015 handler, after the same confirmation and
		/// table wipe.
		/// </summary>
		private void MenuSpecjalne_UtworzDomyslny_2018_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (MessageBox.Show("Czy na pewno utworzyć domyślne dane\nnastępujących rodzajów odpadów ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			SesjaGlowna.ExecuteNonQuery("DELETE FROM NumerGrupyRodzajSprzetu");
			NumerGrupy numerGrupy = new NumerGrupy(SesjaGlowna);
			RodzajeSprzetu rodzajeSprzetu = new RodzajeSprzetu(SesjaGlowna);
			AddGroupAndType(1, 1, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Lodówki, zamrażarki");
			AddGroupAndType(2, 2, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "06", "Lodówki, zamrażarki");
			AddGroupAndType(3, 3, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "03", "Lodówki, zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-agregaty chłodnicze stanowiące wyposażenie składników pojazdów samochodowych (np. w przyczepach campingowych i samochodach transportujących ryby), \n-lodówki pokojowe stanowiące część nie oddzielonych produktów mleczarskich lub podobnych produktów, \n-lodówki chemiczne, stosowane do celów dystrybucji, \n-wieże lodowe stosowane do pozyskiwania lodu kruszonego, np. w sklepach spożywczych, \n-lodówki przenośne, chłodnice do napojów, zamrażarki okienne, zamrażarki stosowane do automatów sprzedających, itp.");
			AddGroupAndType(4, 4, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "16", "Urządzenia chłodnicze oraz zamrażarki (część chłodnicza), takie jak:\n-ekspozytory, chłodnie przemysłowe, chłodnie do celów przemysłowych, \n-lady chłodnicze, lady z wejściem, segmenty wolnostojące, szafy chłodnicze, chłodnice inwertorowe, \n-szafy i lady zamrażające, zamrażarki przemysłowe, \n-stoły chłodnicze, urządzenia chłodnicze i pakujące, \n-urządzenia i quasi urządzenia chłodnicze dla przemysłu spożywczego oraz inne stosowane do chłodzenia pamięci podręcznej lub chłodzenia próżniowego, w tym stosowane w handlu, \n-urządzenia do chłodzenia wody, gruntu lub powietrza wykorzystywane w konstrukcji budynków.");
			AddGroupAndType(5, 5, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Zamrażarki lub zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-zamrażarki pokojowe wykorzystywane w przemyśle spożywczym, \n-bloki zamrażarek do lodów,\n-zamrażarki pokojowe, \n-zamrażarki lodowe stosowane do pozyskiwania suchego lodu, \n-zamrażarki okienne, \n-przenośne chłodziarki zamrażające.");
			AddGroupAndType(6, 6, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "09", "Zamrażarki-lodówki (CFC, HCFC, HFC, HC)");
			AddGroupAndType(7, 7, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "10", "Dozowniki napojów");
			AddGroupAndType(8, 8, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "11", "Electrocardiograph with Recording (EKG)");
			AddGroupAndType(9, 9, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "13", "Cardio Ergometer Professional");
			AddGroupAndType(10, 10, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "19", "Elektrokardiograf (Zarejestrowany)");
		}

		/// <summary>
		/// Copies instead of renaming, with the same rule of at least two matches. One new
		/// RodzajeSprzetu is created per match; it keeps that match's NumerGrupy and takes the new
		/// symbol and name. So two matches yield two new records, while the originals are left as
		/// they were.
		/// </summary>
		private void Przycisk_Kopia_ItemClick(object sender, ItemClickEventArgs e)
		{
			XPCollection xPCollection = new XPCollection(SesjaGlowna, typeof(RodzajeSprzetu));
			RodzajeSprzetu rodzajeSprzetu = WybranyRodzaj;
			if (rodzajeSprzetu == null)
			{
				return;
			}
			xPCollection.Filter = new BinaryOperator("Symbol", rodzajeSprzetu.Symbol);
			if (xPCollection.Count <= 1)
			{
				return;
			}
			using (FormularzDwochTekstow formularzDwochTekstow = new FormularzDwochTekstow())
			{
				formularzDwochTekstow.Tytul = "Wstawienie kopii wszystkich nazw rodzaju sprzętu o wskazanym symbolu";
				formularzDwochTekstow.Etykieta_1 = "Podaj nowy symbol";
				formularzDwochTekstow.Tekst_1 = rodzajeSprzetu.Symbol;
				formularzDwochTekstow.Etykieta_2 = "Podaj nową nazwę";
				formularzDwochTekstow.Tekst_2 = ((MyFunkcje.NullToStr(rodzajeSprzetu.Nazwa) != "") ? rodzajeSprzetu.Nazwa : "");
				if (formularzDwochTekstow.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				foreach (RodzajeSprzetu item in xPCollection)
				{
					// Each copy is created in SesjaGlowna, so the single CommitChanges after the
					// loop saves them all together.
					RodzajeSprzetu rodzajeSprzetu2 = new RodzajeSprzetu(SesjaGlowna);
					rodzajeSprzetu2.NumerGrupy = item.NumerGrupy;
					rodzajeSprzetu2.Symbol = formularzDwochTekstow.Tekst_1;
					rodzajeSprzetu2.Nazwa = formularzDwochTekstow.Tekst_2;
				}
				SesjaGlowna.CommitChanges();
			}
			Przycisk_Odswiez_ItemClick(Przycisk_Odswiez, null);
		}

		/// <summary>
		/// Same ten rows as the 2015 and 2018 handlers, preceded by the same confirmation and wipe
		/// of NumerGrupyRodzajSprzetu.
		/// </summary>
		private void MenuSpecjalne_UtworzDomyslny_2020_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (MessageBox.Show("Czy na pewno utworzyć domyślne dane\nnastępujących rodzajów odpadów ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			SesjaGlowna.ExecuteNonQuery("DELETE FROM NumerGrupyRodzajSprzetu");
			NumerGrupy numerGrupy = new NumerGrupy(SesjaGlowna);
			RodzajeSprzetu rodzajeSprzetu = new RodzajeSprzetu(SesjaGlowna);
			AddGroupAndType(1, 1, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Lodówki, zamrażarki");
			AddGroupAndType(2, 2, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "06", "Lodówki, zamrażarki");
			AddGroupAndType(3, 3, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "03", "Lodówki, zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-agregaty chłodnicze stanowiące wyposażenie składników pojazdów samochodowych (np. w przyczepach campingowych i samochodach transportujących ryby), \n-lodówki pokojowe stanowiące część nie oddzielonych produktów mleczarskich lub podobnych produktów, \n-lodówki chemiczne, stosowane do celów dystrybucji, \n-wieże lodowe stosowane do pozyskiwania lodu kruszonego, np. w sklepach spożywczych, \n-lodówki przenośne, chłodnice do napojów, zamrażarki okienne, zamrażarki stosowane do automatów sprzedających, itp.");
			AddGroupAndType(4, 4, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "16", "Urządzenia chłodnicze oraz zamrażarki (część chłodnicza), takie jak:\n-ekspozytory, chłodnie przemysłowe, chłodnie do celów przemysłowych, \n-lady chłodnicze, lady z wejściem, segmenty wolnostojące, szafy chłodnicze, chłodnice inwertorowe, \n-szafy i lady zamrażające, zamrażarki przemysłowe, \n-stoły chłodnicze, urządzenia chłodnicze i pakujące, \n-urządzenia i quasi urządzenia chłodnicze dla przemysłu spożywczego oraz inne stosowane do chłodzenia pamięci podręcznej lub chłodzenia próżniowego, w tym stosowane w handlu, \n-urządzenia do chłodzenia wody, gruntu lub powietrza wykorzystywane w konstrukcji budynków.");
			AddGroupAndType(5, 5, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "07", "Zamrażarki lub zamrażarki (CFC, HCFC, HFC, HC, NH3, NH4 OH), takie jak:\n-zamrażarki pokojowe wykorzystywane w przemyśle spożywczym, \n-bloki zamrażarek do lodów,\n-zamrażarki pokojowe, \n-zamrażarki lodowe stosowane do pozyskiwania suchego lodu, \n-zamrażarki okienne, \n-przenośne chłodziarki zamrażające.");
			AddGroupAndType(6, 6, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "09", "Zamrażarki-lodówki (CFC, HCFC, HFC, HC)");
			AddGroupAndType(7, 7, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "10", "Dozowniki napojów");
			AddGroupAndType(8, 8, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "11", "Electrocardiograph with Recording (EKG)");
			AddGroupAndType(9, 9, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "13", "Cardio Ergometer Professional");
			AddGroupAndType(10, 10, numerGrupy, rodzajeSprzetu, "Gospodarstwa domowe", "19", "Elektrokardiograf (Zarejestrowany)");
		}
	}
}

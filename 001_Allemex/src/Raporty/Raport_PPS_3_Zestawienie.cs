/*
 * Builds a pivot summary of active PPS_3 documents whose DataPrzychodu falls in the chosen range.
 * Rows nest by group, kind and waste code, and columns nest by Magazyn.Strefa and half of the
 * month. The refresh handler filters three connection collections and the document query with one
 * shared criterion. For each document with a Towar it then adds two PozycjaRaportu rows: one
 * summed over PolaczeniaOdpadyKPO links and one over PolaczeniaOdpadyKPO_WBazie links. The export
 * and print handlers work from whatever the pivot currently shows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraPivotGrid;

namespace Allemex.Raporty
{
	public class Raport_PPS_3_Zestawienie : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Rebuilt as a new list on every refresh and handed to the pivot, so it stays null until
		/// the first refresh.
		/// </summary>
		private List<PozycjaRaportu> Raport;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraPivotGrid.PivotGridControl Lista;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;

		public Raport_PPS_3_Zestawienie()
		{
			InitializeComponent();
		}

		#region Pozycja listy

		/// <summary>
		/// One pivot source row. The pivot binds its fields by these property names, so renaming a
		/// property breaks the matching DataSourceColumnBinding in InitializeComponent.
		/// </summary>
		private class PozycjaRaportu
		{
			public string Nazwa { get; set; }
			public string NrGrupy { get; set; }
			public string Grupa { get; set; }
			public string NrRodzaju { get; set; }
			public string KodOdpadu { get; set; }
			public string Magazyn { get; set; }
			public Decimal Masa { get; set; }
			public int NumerDnia { get; set; }

			/// <summary>
			/// Masa divided by 1000 and rounded to two places with Math.Round's default to-even
			/// rule: Masa 1225 gives 1.225, which rounds to 1.22, while 1235 gives 1.24.
			/// </summary>
			public Decimal Masa_Mg
			{
				get { return Math.Round(Masa / 1000, 2); }
			}

			public string Miesiac { get; set; }

			/// <summary>
			/// Always 1, so the pivot's sum of this field in a data cell equals the number of
			/// source rows in that cell.
			/// </summary>
			public int LiczbaSztuk { get { return 1; } }
		}

		#endregion

		#region Pobieranie danych

		/// <summary>
		/// Each document with a Towar yields exactly two rows, even when no link matches. Such a
		/// row has Masa 0 and NumerDnia 0, which puts it in the first half.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			Raport = new List<PozycjaRaportu>();

			// Zapytaj o okres.
			DateTime Data_Poczatek = Convert.ToDateTime(DataOd.EditValue);
			// An empty editor gives null, which Convert.ToDateTime turns into the smallest
			// DateTime, so an empty Do: field leaves no document in range.
			DateTime Data_Koniec = Convert.ToDateTime(DataDo.EditValue);

			// Pobierz listę przekazań.
			CriteriaOperator Kryterium = new NullOperator();

			XPCollection PolaczenieOdpady_Przychod = new XPCollection(RodzajPolaczeniaOdpady.Przychod.GetType());
			XPCollection PolaczeniaOdpady_Przychod = new XPCollection(RodzajPolaczeniaOdpady.Przychod.PolaczeniaOdpadyKPO.GetType());
			XPCollection PolaczeniaOdpady_Przychod_WBazie = new XPCollection(RodzajPolaczeniaOdpady.Przychod.PolaczeniaOdpadyKPO_WBazie.GetType());

			// One criterion serves the three connection collections and the document query below.
			// Both bounds are midnight values of the chosen days, and the end bound is inclusive.
			Kryterium = DevExpress.Data.Filtering.CriteriaOperator.And(
				new BinaryOperator("TypDokumentu.Symbol", "PPS_3"), new BinaryOperator("Aktywny", "T"),
				new BinaryOperator("DataPrzychodu", Data_Poczatek.Date, BinaryOperatorType.GreaterOrEqual),
				new BinaryOperator("DataPrzychodu", Data_Koniec.Date, BinaryOperatorType.LessOrEqual));

			PolaczenieOdpady_Przychod.Criteria = Kryterium;
			PolaczeniaOdpady_Przychod.Criteria = Kryterium;
			PolaczeniaOdpady_Przychod_WBazie.Criteria = Kryterium;

			PolaczenieOdpady_Przychod.Load();
			PolaczeniaOdpady_Przychod.Load();
			PolaczeniaOdpady_Przychod_WBazie.Load();

			// Per NumerOdpadow key, the documents already counted in the first pass; a second
			// matching link for the same key and document adds nothing. Add throws if two loaded
			// Przychod entries share a NumerOdpadow.
			Dictionary<Guid, List<Allemex.Odpady.ZSEiE.PPS_3>> PPS_3_Sprzet_WBazie = new Dictionary<Guid, List<Allemex.Odpady.ZSEiE.PPS_3>>();
			foreach (RodzajPolaczeniaOdpady Polaczenie in PolaczenieOdpady_Przychod)
				PPS_3_Sprzet_WBazie.Add(Polaczenie.NumerOdpadow, new List<Allemex.Odpady.ZSEiE.PPS_3>());

			// Separate bookkeeping for the second pass, so a document counted in the first pass is
			// still counted in the second.
			Dictionary<Guid, List<Allemex.Odpady.ZSEiE.PPS_3>> PPS_3_Sprzet_WczytaneKPO = new Dictionary<Guid, List<Allemex.Odpady.ZSEiE.PPS_3>>();
			foreach (RodzajPolaczeniaOdpady Polaczenie in PolaczenieOdpady_Przychod)
				PPS_3_Sprzet_WczytaneKPO.Add(Polaczenie.NumerOdpadow, new List<Allemex.Odpady.ZSEiE.PPS_3>());

			// Wyszukaj wszystkie PPS z okresu.
			DevExpress.Xpo.XPCollection Dokumenty = new DevExpress.Xpo.XPCollection(typeof(Allemex.Odpady.ZSEiE.PPS_3), Kryterium);
			foreach (Allemex.Odpady.ZSEiE.PPS_3 Dokument in Dokumenty)
			{
				if (Dokument.Towar != null)
				{
					// Ilosc and Ilosc2 hold the two pass sums. xNumerDnia is shared and not reset
					// between passes, so a second pass with no match keeps the day found by the
					// first.
					decimal Ilosc = 0;
					decimal Ilosc2 = 0;
					int xNumerDnia = 0;

					// Baza Danych
					{
						foreach (RodzajPolaczeniaOdpady Polaczenie in PolaczenieOdpady_Przychod)
						{
							foreach (RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO PodajIlosc in PolaczeniaOdpady_Przychod) // Dla Towaru i Numeru Odpadu podaj Ilość i Dzień
							{
								// A link counts only when it ties this document's Towar to the
								// current Przychod entry and names this document as its Protokol.
								if (PodajIlosc.Towar == Dokument.Towar && PodajIlosc.Odpady == Polaczenie && PodajIlosc.Protokol == Dokument)
								{
									if (!PPS_3_Sprzet_WBazie[PodajIlosc.Odpady.NumerOdpadow].Contains(Dokument))
									{
										PPS_3_Sprzet_WBazie[PodajIlosc.Odpady.NumerOdpadow].Add(Dokument);
										// The whole IloscTowaru is added once per distinct
										// matching NumerOdpadow: IloscTowaru 500 matched under two
										// different keys gives Masa 1000.
										Ilosc = Ilosc + Dokument.IloscTowaru;
										// The day of DataWystawienia, not of DataPrzychodu,
										// decides the half of the month.
										xNumerDnia = Dokument.DataWystawienia.Day;
									}
								}
							}
						}
						var Pozycja = new PozycjaRaportu();
						Pozycja.Nazwa = Dokument.Towar.NazwaTowaru;
						Pozycja.NrGrupy = Dokument.TypSprzetu_GrupaSprzetu.NrGrupy.ToString();
						Pozycja.Grupa = Dokument.TypSprzetu_GrupaSprzetu.NazwaPelna;
						Pozycja.NrRodzaju = Dokument.TypSprzetu_GrupaSprzetu_SposobTraktowania.NrRodzaju.ToString();
						Pozycja.KodOdpadu = Dokument.TypSprzetu_GrupaSprzetu_SposobTraktowania.Odpad_Symbol;
						Pozycja.Magazyn = Dokument.Magazyn.Strefa;
						Pozycja.Masa = Ilosc;
						Pozycja.NumerDnia = xNumerDnia;
						// Days 1 to 15, and the day 0 of an unmatched row, go to the first half;
						// days 16 and later go to the second.
						Pozycja.Miesiac = Pozycja.NumerDnia <= 15 ? "Pierwsza Połowa" : "Druga Połowa";
						Raport.Add(Pozycja);
					}

					// Wczytane KPO
					{
						foreach (RodzajPolaczeniaOdpady Polaczenie in PolaczenieOdpady_Przychod)
						{
							foreach (RodzajPolaczeniaOdpady.PolaczeniaOdpadyKPO_WBazie PodajIlosc in PolaczeniaOdpady_Przychod_WBazie) // Dla Towaru i Numeru Odpadu podaj Ilość i Dzień
							{
								if (PodajIlosc.Towar == Dokument.Towar && PodajIlosc.Odpady == Polaczenie && PodajIlosc.Protokol == Dokument)
								{
									if (!PPS_3_Sprzet_WczytaneKPO[PodajIlosc.Odpady.NumerOdpadow].Contains(Dokument))
									{
										PPS_3_Sprzet_WczytaneKPO[PodajIlosc.Odpady.NumerOdpadow].Add(Dokument);
										Ilosc2 = Ilosc2 + Dokument.IloscTowaru;
										xNumerDnia = Dokument.DataWystawienia.Day;
									}
								}
							}
						}
						var Pozycja = new PozycjaRaportu();
						Pozycja.Nazwa = Dokument.Towar.NazwaTowaru;
						Pozycja.NrGrupy = Dokument.TypSprzetu_GrupaSprzetu.NrGrupy.ToString();
						Pozycja.Grupa = Dokument.TypSprzetu_GrupaSprzetu.NazwaPelna;
						Pozycja.NrRodzaju = Dokument.TypSprzetu_GrupaSprzetu_SposobTraktowania.NrRodzaju.ToString();
						Pozycja.KodOdpadu = Dokument.TypSprzetu_GrupaSprzetu_SposobTraktowania.Odpad_Symbol;
						Pozycja.Magazyn = Dokument.Magazyn.Strefa;
						Pozycja.Masa = Ilosc2;
						Pozycja.NumerDnia = xNumerDnia;
						Pozycja.Miesiac = Pozycja.NumerDnia <= 15 ? "Pierwsza Połowa" : "Druga Połowa";
						Raport.Add(Pozycja);
					}
				}
			}

			// The pivot groups and sums these rows itself, so Raport holds one row per document
			// and pass rather than totals.
			Lista.DataSource = Raport;
			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Eksportowanie i drukowanie

		/// <summary>
		/// Exports the pivot as currently laid out to the chosen file, then opens it with the
		/// program associated with its extension. Cancelling the dialog does nothing.
		/// </summary>
		private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Formaty Microsoft Excel 97-2003 (*.xls)|*.xls";
			OknoZapisu.DefaultExt = "xls";
			OknoZapisu.FileName = "Raport_PPS_3_Przegląd_Przyjęć";
			OknoZapisu.Title = "Eksport listy do programu MS Excel";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToXls(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		/// <summary>
		/// Same flow as the XLS export, writing the newer Excel format.
		/// </summary>
		private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Formaty Microsoft Excel (*.xlsx)|*.xlsx";
			OknoZapisu.DefaultExt = "xlsx";
			OknoZapisu.FileName = "Raport_PPS_3_Przegląd_Przyjęć";
			OknoZapisu.Title = "Eksport listy do programu MS Excel";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToXlsx(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Portable Document Format [Adobe Acrobat] (*.PDF)|*.PDF";
			OknoZapisu.DefaultExt = "pdf";
			OknoZapisu.FileName = "Raport_PPS_3_Przegląd_Przyjęć";
			OknoZapisu.Title = "Eksport listy do formatu Adobe PDF (Adobe Acrobat Reader)";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToPdf(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows nest NrGrupy, Grupa, NrRodzaju and KodOdpadu in that order; columns nest Magazyn,
		/// then Miesiac; Masa_Mg and LiczbaSztuk are data. The form sets no starting dates in the
		/// editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.DataOd = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			this.SuspendLayout();
			// 
			// Lista
			// 
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
			this.pivotGridField1,
			this.pivotGridField2,
			this.pivotGridField3,
			this.pivotGridField4,
			this.pivotGridField5,
			this.pivotGridField6,
			this.pivotGridField8,
			this.pivotGridField9});
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.TabIndex = 0;
			// 
			// pivotGridField1
			// 
			this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.pivotGridField1.AreaIndex = 0;
			this.pivotGridField1.Caption = "Nr grupy";
			this.pivotGridField1.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("NrGrupy");
			this.pivotGridField1.Name = "pivotGridField1";
			// 
			// pivotGridField2
			// 
			this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.pivotGridField2.AreaIndex = 1;
			this.pivotGridField2.Caption = "Grupa";
			this.pivotGridField2.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Grupa");
			this.pivotGridField2.Name = "pivotGridField2";
			// 
			// pivotGridField3
			// 
			this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.pivotGridField3.AreaIndex = 2;
			this.pivotGridField3.Caption = "Nr rodzaju";
			this.pivotGridField3.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("NrRodzaju");
			this.pivotGridField3.Name = "pivotGridField3";
			// 
			// pivotGridField4
			// 
			this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.pivotGridField4.AreaIndex = 3;
			this.pivotGridField4.Caption = "Kod odpadu";
			this.pivotGridField4.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("KodOdpadu");
			this.pivotGridField4.Name = "pivotGridField4";
			// 
			// pivotGridField5
			// 
			this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.pivotGridField5.AreaIndex = 0;
			this.pivotGridField5.Caption = "Magazyn";
			this.pivotGridField5.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Magazyn");
			this.pivotGridField5.Name = "pivotGridField5";
			// 
			// pivotGridField6
			// 
			this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.pivotGridField6.AreaIndex = 1;
			this.pivotGridField6.Caption = "Miesiąc";
			this.pivotGridField6.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Miesiac");
			this.pivotGridField6.Name = "pivotGridField6";
			// 
			// pivotGridField8
			// 
			this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.pivotGridField8.AreaIndex = 0;
			this.pivotGridField8.Caption = "Masa [Mg]";
			this.pivotGridField8.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Masa_Mg");
			this.pivotGridField8.Name = "pivotGridField8";
			// 
			// pivotGridField9
			// 
			this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.pivotGridField9.AreaIndex = 1;
			this.pivotGridField9.Caption = "Liczba sztuk";
			this.pivotGridField9.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("LiczbaSztuk");
			this.pivotGridField9.Name = "pivotGridField9";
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
			this.DataOd,
			this.DataDo,
			this.Przycisk_Odswiez,
			this.MenuEksportuj,
			this.MenuEksportuj_XLS,
			this.MenuEksportuj_XLSX,
			this.MenuEksportuj_PDF,
			this.MenuDrukuj,
			this.MenuDrukuj_PodgladWydruku,
			this.MenuDrukuj_Drukuj});
			this.PaskiNarzedzi.MaxItemId = 10;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemDateEdit1,
			this.repositoryItemDateEdit2});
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
			new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Narzędzia";
			// 
			// DataOd
			// 
			this.DataOd.Caption = "Od:";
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
			this.DataDo.Caption = "Do:";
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
			// Przycisk_Odswiez
			// 
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 2;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 3;
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// MenuEksportuj_XLS
			// 
			this.MenuEksportuj_XLS.Caption = "MS Excel 97-2003 (*.xls)";
			this.MenuEksportuj_XLS.Id = 4;
			this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
			this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
			// 
			// MenuEksportuj_XLSX
			// 
			this.MenuEksportuj_XLSX.Caption = "MS Excel (*.xlsx)";
			this.MenuEksportuj_XLSX.Id = 5;
			this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
			this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
			// 
			// MenuEksportuj_PDF
			// 
			this.MenuEksportuj_PDF.Caption = "Adobe PDF (*.pdf)";
			this.MenuEksportuj_PDF.Id = 6;
			this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
			this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 7;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuDrukuj_PodgladWydruku
			// 
			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 8;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
			// 
			// MenuDrukuj_Drukuj
			// 
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 9;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			// 
			// Raport_PPS_3_Zestawienie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_PPS_3_Zestawienie";
			this.Text = "Zestawienie przyjęć PPS-3";
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

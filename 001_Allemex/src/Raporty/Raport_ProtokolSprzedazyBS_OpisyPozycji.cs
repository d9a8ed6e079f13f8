/*
 * Lists the item lines of active PPS_1_BS documents dated in the chosen range in a grid fed by a
 * typed PPS_1_BS_Dataset table. The refresh handler adds one table row per item whose Ilosc_Razem
 * is above zero. For the first row that refers to each PPS_1_PrzychodzaceID, it also counts and
 * totals that source's positive items for the start year. The Load handler pre-fills the range,
 * and the grid sorts protocol numbers numerically through
 * Raport_ProtokolSprzedazyBS_Pozycje.ParsujNumer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraRichEdit;


using DevExpress.XtraPrinting;

namespace Allemex.Raporty
{
	public class Raport_ProtokolSprzedazyBS_OpisyPozycji : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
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
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
		private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszCelPrzekazania;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colOpisTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaMagazynu;
		private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
		private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzeniaProtokolu;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerProtokolu;
		private DevExpress.XtraGrid.Columns.GridColumn colKontrahentFaktura;
		private DevExpress.XtraGrid.Columns.GridColumn colDataDokumentuZrodlowego;
		private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;

		public Raport_ProtokolSprzedazyBS_OpisyPozycji()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Keys are the PPS_1_PrzychodzaceID values already summarised, so each source's
			// summary runs once per refresh.
			Hashtable TabliceObslugiZmiennych = new Hashtable();

			// Zapytaj o okres.
			DateTime Data_Poczatek = Convert.ToDateTime(DataOd.EditValue);
			DateTime Data_Koniec = Convert.ToDateTime(DataDo.EditValue);

			// Pobierz listę dokumentów PNU.
			UnitOfWork UWork = new UnitOfWork();

			#region Pobieranie danych

			DateTime _DataDo = Data_Koniec;
			DateTime _DataOd = Data_Poczatek;
			Byte _Rok = (Byte)Data_Poczatek.Year;
			// The start date alone fixes the year used by the summaries below. For a range that
			// crosses into a new year, items dated in the later year are left out of them.
			int _RokDanych = Data_Poczatek.Year;

			CriteriaOperator Kryteria = null;

			// BetweenOperator includes both ends. With the Load defaults, the end is the moment
			// the form opened, so documents up to then count.
			Kryteria = CriteriaOperator.And(
				new BinaryOperator("Aktywny", true),
				new BetweenOperator("Data", _DataOd, _DataDo));

			PPS_1_BS_Dataset.PPS_1_BS_TowaryDataTable Towary = new PPS_1_BS_Dataset.PPS_1_BS_TowaryDataTable();

			XPCollection<Dokumenty.PPS_1_BS> PPS_1_P = null;

			PPS_1_P = new XPCollection<Dokumenty.PPS_1_BS>(UWork, Kryteria, new SortProperty("Data", DevExpress.Xpo.DB.SortingDirection.Ascending));

			UWork.BeginTransaction(); PPS_1_P.Load(); UWork.Disconnect();

			foreach (Dokumenty.PPS_1_BS PPS_1 in PPS_1_P)
			{
				foreach (Dokumenty.PPS_1_BS.Towary PPS_1_T in PPS_1.Towary)
				{
					if (PPS_1_T.Ilosc_Razem > 0)
					{
						PPS_1_BS_Dataset.PPS_1_BS_TowaryRow NowyWiersz;
						NowyWiersz = Towary.NewPPS_1_BS_TowaryRow();

						NowyWiersz.PPS_1_BS_ID = PPS_1.ID;
						NowyWiersz.PPS_1_BS_Towary_ID = PPS_1_T.ID;
						NowyWiersz.TowarID = PPS_1_T.Towar.ID;
						NowyWiersz.MagazynID = PPS_1_T.Magazyn.ID;
						NowyWiersz.Towar = PPS_1_T.Nazwa;
						NowyWiersz.OpisTowaru = PPS_1_T.OpisTowaru;
						NowyWiersz.NrMagazynu = PPS_1_T.Magazyn.Symbol;
						NowyWiersz.Magazyn = PPS_1_T.NazwaMagazynu;
						NowyWiersz.Ilosc = PPS_1_T.Ilosc;
						NowyWiersz.CenaNetto = PPS_1_T.CenaNetto;
						NowyWiersz.Wartosc_Towaru = PPS_1_T.Wartość_Towaru;
						NowyWiersz.Przychodzace = PPS_1_T.Przychodzace;
						NowyWiersz.Numer_Dokumentu = PPS_1.Numer_Dokumentu;
						NowyWiersz.Data_Dokumentu = PPS_1.Data;
						NowyWiersz.PPS_1_Przychodzace_Numer_Dokumentu = PPS_1_T.DokumentyZwiazane;
						NowyWiersz.PPS_1_Przychodzace_Data_Dokumentu = PPS_1_T.PPS_1_Przychodzace_Data_Dokumentu;
						NowyWiersz.Dokument = PPS_1.Dokument.ID.ToString();
						NowyWiersz.Rok = _Rok;
						NowyWiersz.Miesiac = 0;
						// Both values are overwritten below for the first row of each
						// PPS_1_PrzychodzaceID; later rows of the same source keep the item's own
						// values.
						NowyWiersz.Ilosc_Razem = PPS_1_T.Ilosc_Razem;
						NowyWiersz.Ilosc_Razem_Wartosc = PPS_1_T.Ilosc_Razem_Wartosc;
						NowyWiersz.Ilosc_Razem_Umowa = 0; // Musi być w pętli PPS_1_BS
						NowyWiersz.Data_Poczatkowa = _DataOd;
						NowyWiersz.Data_Koncowa = _DataDo;
						NowyWiersz.OkresOd = _DataOd;
						NowyWiersz.OkresDo = _DataDo;
						NowyWiersz.KodTowaru = PPS_1_T.Towar.KodTowaru;
						NowyWiersz.NumerOdpadu = PPS_1_T.NumerOdpadu;
						NowyWiersz.NumerKPO = PPS_1_T.NumerKPO;
						NowyWiersz.KodOdpadu = NowyWiersz.NumerOdpadu + NowyWiersz.NumerKPO;
						NowyWiersz.Waga_Transportu = PPS_1_T.Waga;

						// Szukanie w tablicy
						if (!TabliceObslugiZmiennych.ContainsKey(PPS_1_T.PPS_1_PrzychodzaceID))
						{
							// Zmienne dla podsumowań
							List<string> _Numery = new List<string>();
							Decimal _PPS_1_Ilosc_Razem = 0;
							Decimal _PPS_1_Ilosc_Razem_Wartosc = 0;
							Decimal _PPS_1_Ilosc_Razem_Umowa = 0;

							// Pobierz dowolną pozycję towarową, która zawiera pola Ilosc_Razem, Ilosc_Razem_Wartosc, Ilosc_Razem_Umowa
							if (PPS_1_T.PPS_1_Przychodzace != null)
							{
								// The source's Towary are loaded inside a short transaction, and
								// the LINQ filters below then run over them in memory.
								UWork.BeginTransaction(); PPS_1_T.PPS_1_Przychodzace.Towary.Load(); UWork.Disconnect();

								// Policz dla danego dokumentu
								for (int x = 1; x <= 12; x++)
								{
									// Pass x takes items dated in month x, so each item counts
									// once in the count and once in the sum. Only items with
									// Ilosc above 0 count.
									_PPS_1_Ilosc_Razem += PPS_1_T.PPS_1_Przychodzace.Towary.Where(Query => Query.Ilosc > 0 && Query.Data.Month == x && Query.Data.Year == _RokDanych).Count();
									// Example: a source with positive items worth 10, 20 and 30 in
									// the start year plus one zero-quantity item ends with a count
									// of 3 and a value of 60.
									_PPS_1_Ilosc_Razem_Wartosc += PPS_1_T.PPS_1_Przychodzace.Towary.Where(Query => Query.Ilosc > 0 && Query.Data.Month == x && Query.Data.Year == _RokDanych).Sum(Query => Query.Wartość_Towaru);
								}

								// The Pod_ fields are set only when the source exists. The Umowa
								// total stays 0 because nothing adds to it.
								NowyWiersz.Pod_Ilosc_Razem = _PPS_1_Ilosc_Razem;
								NowyWiersz.Pod_Ilosc_Razem_Wartosc = _PPS_1_Ilosc_Razem_Wartosc;
								NowyWiersz.Pod_Ilosc_Razem_Umowa = _PPS_1_Ilosc_Razem_Umowa;
							}

							// Ustawienie wartości
							{
								// For the example above, the first row gets Ilosc_Razem 3,
								// Ilosc_Razem_Wartosc 60, Waga_Poczatkowa 60 and Waga_Przelicznik
								// 3. With no source, all of these become 0.
								NowyWiersz.Ilosc_Razem = _PPS_1_Ilosc_Razem;
								NowyWiersz.Ilosc_Razem_Wartosc = _PPS_1_Ilosc_Razem_Wartosc;
								NowyWiersz.Ilosc_Razem_Umowa = _PPS_1_Ilosc_Razem_Umowa;
								NowyWiersz.Waga_Poczatkowa = _PPS_1_Ilosc_Razem_Wartosc;
								NowyWiersz.Waga_Poczatkowa_Umowa = _PPS_1_Ilosc_Razem_Umowa;
								NowyWiersz.Waga_Przelicznik = _PPS_1_Ilosc_Razem;
							}

							// Dodaj dane do tablicy
							TabliceObslugiZmiennych.Add(PPS_1_T.PPS_1_PrzychodzaceID, _Numery);
						}

						// Dodaj nowy wiersz do tabeli
						Towary.Rows.Add(NowyWiersz);
					}
				}
			}

			#endregion

			// The designer columns read their values by FieldName from the table's columns.
			Lista.DataSource = Towary;

			int Indeks = 0;
			// Hides columns whose designer Name contains any listed substring (case-sensitive) and
			// fits the rest to their content. Indeks also rises for hidden columns, so each shown
			// column's VisibleIndex is its position in the collection.
			for (int i = 0; i < WidokListy.Columns.Count - 1; i++)
			{
				if (WidokListy.Columns[i].Name.Contains("Użytkownik") ||
					  WidokListy.Columns[i].Name.Contains("ID") ||
					  WidokListy.Columns[i].Name.Contains("Wydanie") ||
					  WidokListy.Columns[i].Name.Contains("Przeznaczenie") ||
					  WidokListy.Columns[i].Name.Contains("Waga_Przelicznik") ||
					  WidokListy.Columns[i].Name.Contains("Waga_Poczatkowa") ||
					  WidokListy.Columns[i].Name.Contains("Waga_Poczatkowa_Umowa") ||

					WidokListy.Columns[i].Name.Contains("PPS_1_BS_Towary_ID"))
				{
					WidokListy.Columns[i].Visible = false;
				}
				else
				{
					WidokListy.Columns[i].VisibleIndex = Indeks;
					WidokListy.Columns[i].BestFit();
				}
				Indeks++;
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Defaults the range to day 1 of the previous month through now. AddMonths(-1) handles the
		/// year change, so a form opened in month 1 starts on day 1 of month 12 of the prior year.
		/// </summary>
		private void Raport_ProtokolSprzedazyBS_OpisyPozycji_Load(object sender, EventArgs e)
		{
			this.DataOd.EditValue = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
			this.DataDo.EditValue = DateTime.Now;
		}

		/// <summary>
		/// Sorts protocol numbers by value after removing "-PN/P", so "12-PN/P" comes before
		/// "100-PN/P", the reverse of text order. Numbers that do not parse as a decimal in the
		/// current culture sort after the numeric ones, by text.
		/// </summary>
		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column.FieldName == "Numer_Dokumentu")
			{
				decimal firstValue = 999999999, secondValue = 999999999;
				// A negative list index skips parsing: the value counts as parsed and keeps
				// 999999999, so it sorts after every parsed number below that.
				bool firstOk = e.ListSourceRowIndex1 < 0 || Raport_ProtokolSprzedazyBS_Pozycje.ParsujNumer(e.Value1, out firstValue);
				bool secondOk = e.ListSourceRowIndex2 < 0 || Raport_ProtokolSprzedazyBS_Pozycje.ParsujNumer(e.Value2, out secondValue);
				if (firstOk && secondOk)
					e.Result = Decimal.Compare(firstValue, secondValue);
				else if (firstOk != secondOk)
					e.Result = firstOk ? -1 : 1;
				else
					e.Result = String.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
				// Handled makes the grid use e.Result; every other column keeps the grid's own
				// comparison.
				e.Handled = true;
			}
		}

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
		/// Numer_Dokumentu uses SortMode.Custom, which routes its sorting to
		/// WidokListy_CustomColumnSort; the form's Load event is wired to the date defaults.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataUtworzeniaProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontrahentFaktura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataDokumentuZrodlowego = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpisTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.DataOd = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.DataDo = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
			this.MenuSpecjalne_PrzypiszCelPrzekazania = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.Dane = new DevExpress.Xpo.XPCollection();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			this.SuspendLayout();
			// 
			// Lista
			// 
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.Edytor_Memo});
			this.Lista.TabIndex = 0;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNumerProtokolu,
			this.colDataUtworzeniaProtokolu,
			this.colKontrahentFaktura,
			this.colDataDokumentuZrodlowego,
			this.colNazwaTowaru,
			this.colOpisTowaru,
			this.colNazwaMagazynu,
			this.colKodOdpadu,
			this.colIlosc,
			this.colCenaNetto,
			this.colWartoscNetto});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
			// 
			// colNumerProtokolu
			// 
			this.colNumerProtokolu.Caption = "Numer protokołu";
			this.colNumerProtokolu.FieldName = "Numer_Dokumentu";
			this.colNumerProtokolu.Name = "colNumerProtokolu";
			this.colNumerProtokolu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.colNumerProtokolu.Visible = true;
			this.colNumerProtokolu.VisibleIndex = 0;
			// 
			// colDataUtworzeniaProtokolu
			// 
			this.colDataUtworzeniaProtokolu.Caption = "Data utworzenia protokołu";
			this.colDataUtworzeniaProtokolu.FieldName = "Data_Dokumentu";
			this.colDataUtworzeniaProtokolu.Name = "colDataUtworzeniaProtokolu";
			this.colDataUtworzeniaProtokolu.Visible = true;
			this.colDataUtworzeniaProtokolu.VisibleIndex = 1;
			// 
			// colKontrahentFaktura
			// 
			this.colKontrahentFaktura.Caption = "Kontrahent (faktura)";
			this.colKontrahentFaktura.FieldName = "KontrahentFaktura";
			this.colKontrahentFaktura.Name = "colKontrahentFaktura";
			this.colKontrahentFaktura.Visible = true;
			this.colKontrahentFaktura.VisibleIndex = 2;
			// 
			// colDataDokumentuZrodlowego
			// 
			this.colDataDokumentuZrodlowego.Caption = "Data dokumentu źródłowego";
			this.colDataDokumentuZrodlowego.FieldName = "PPS_1_Przychodzace_Data_Dokumentu";
			this.colDataDokumentuZrodlowego.Name = "colDataDokumentuZrodlowego";
			this.colDataDokumentuZrodlowego.Visible = true;
			this.colDataDokumentuZrodlowego.VisibleIndex = 3;
			// 
			// colNazwaTowaru
			// 
			this.colNazwaTowaru.Caption = "Nazwa towaru";
			this.colNazwaTowaru.FieldName = "Towar";
			this.colNazwaTowaru.Name = "colNazwaTowaru";
			this.colNazwaTowaru.Visible = true;
			this.colNazwaTowaru.VisibleIndex = 4;
			// 
			// colOpisTowaru
			// 
			this.colOpisTowaru.Caption = "Opis towaru";
			this.colOpisTowaru.ColumnEdit = this.Edytor_Memo;
			this.colOpisTowaru.FieldName = "OpisTowaru";
			this.colOpisTowaru.Name = "colOpisTowaru";
			this.colOpisTowaru.Visible = true;
			this.colOpisTowaru.VisibleIndex = 5;
			// 
			// Edytor_Memo
			// 
			this.Edytor_Memo.Name = "Edytor_Memo";
			// 
			// colNazwaMagazynu
			// 
			this.colNazwaMagazynu.Caption = "Magazyn";
			this.colNazwaMagazynu.FieldName = "Magazyn";
			this.colNazwaMagazynu.Name = "colNazwaMagazynu";
			this.colNazwaMagazynu.Visible = true;
			this.colNazwaMagazynu.VisibleIndex = 6;
			// 
			// colKodOdpadu
			// 
			this.colKodOdpadu.Caption = "Kod odpadu";
			this.colKodOdpadu.FieldName = "KodOdpadu";
			this.colKodOdpadu.Name = "colKodOdpadu";
			this.colKodOdpadu.Visible = true;
			this.colKodOdpadu.VisibleIndex = 7;
			// 
			// colIlosc
			// 
			this.colIlosc.Caption = "Ilość";
			this.colIlosc.FieldName = "Ilosc";
			this.colIlosc.Name = "colIlosc";
			this.colIlosc.Visible = true;
			this.colIlosc.VisibleIndex = 8;
			// 
			// colCenaNetto
			// 
			this.colCenaNetto.Caption = "Cena netto";
			this.colCenaNetto.FieldName = "CenaNetto";
			this.colCenaNetto.Name = "colCenaNetto";
			this.colCenaNetto.Visible = true;
			this.colCenaNetto.VisibleIndex = 9;
			// 
			// colWartoscNetto
			// 
			this.colWartoscNetto.Caption = "Wartość netto";
			this.colWartoscNetto.FieldName = "Wartosc_Towaru";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.VisibleIndex = 10;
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
			this.PrzyciskOdswiez,
			this.MenuEksportuj,
			this.MenuDrukuj,
			this.MenuSpecjalne,
			this.MenuSpecjalne_PrzypiszCelPrzekazania});
			this.PaskiNarzedzi.MaxItemId = 7;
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
			new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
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
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 4;
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuSpecjalne
			// 
			this.MenuSpecjalne.Caption = "Specjalne";
			this.MenuSpecjalne.Id = 5;
			this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszCelPrzekazania)});
			this.MenuSpecjalne.Name = "MenuSpecjalne";
			// 
			// MenuSpecjalne_PrzypiszCelPrzekazania
			// 
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Caption = "Przypisz cel przekazania";
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Id = 6;
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Name = "MenuSpecjalne_PrzypiszCelPrzekazania";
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
			// Raport_ProtokolSprzedazyBS_OpisyPozycji
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_ProtokolSprzedazyBS_OpisyPozycji";
			this.Text = "Raport sprzedaży BS - Opisy pozycji";
			this.Load += new System.EventHandler(this.Raport_ProtokolSprzedazyBS_OpisyPozycji_Load);
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edytor_Memo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

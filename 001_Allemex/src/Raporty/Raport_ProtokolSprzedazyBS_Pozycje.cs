/*
 * Lists active PPS_1_BS documents dated in a chosen range by binding an XPCollection straight to
 * the grid. It then walks those documents to count item lines whose Ilosc_Razem is above zero and
 * shows the count in the window title. The title doubles as the default file name for the five
 * export formats, so each refresh changes the suggested name. ParsujNumer backs the numeric sort
 * of document numbers here and in the descriptions report.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Windows.Forms;

namespace Allemex.Raporty
{
	public class Raport_ProtokolSprzedazyBS_Pozycje : DevExpress.XtraEditors.XtraForm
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
		private DevExpress.XtraGrid.Columns.GridColumn kolNumerDokumentu;
		private DevExpress.XtraGrid.Columns.GridColumn kolDataDokumentu;
		private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn kolKontrahentFaktura;
		private DevExpress.XtraGrid.Columns.GridColumn kolMagazyn;
		private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn kolKPO_Numer;
		private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn kolMasaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn kolZuzytySprzet;
		private DevExpress.XtraGrid.Columns.GridColumn kolGrupaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn kolRodzajSprzetu;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
		private DevExpress.XtraGrid.Columns.GridColumn kolGrupaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colTypPrzekazania;
		private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszCelPrzekazania;
		private DevExpress.XtraGrid.Columns.GridColumn colTransportujacy;
		private DevExpress.XtraGrid.Columns.GridColumn kolDataDokumentuZrodlowego;

		public Raport_ProtokolSprzedazyBS_Pozycje()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			#region Pobieranie danych

			this.Cursor = Cursors.WaitCursor;

			// Zapytaj o okres.
			DateTime Data_Poczatek = Convert.ToDateTime(DataOd.EditValue);
			DateTime Data_Koniec = Convert.ToDateTime(DataDo.EditValue);

			// Pobierz listę dokumentów PNU.
			CriteriaOperator Kryterium = new NullOperator();
			UnitOfWork UWork = new UnitOfWork();

			// Counts item lines with a positive Ilosc_Razem across all listed documents, while the
			// grid shows one row per document.
			int Licznik = 0;

			// Both bounds are midnight values of the chosen days and both are inclusive; the
			// Dokument.Symbol test keeps only PPS_1_BS documents.
			Kryterium = CriteriaOperator.And(
				new BinaryOperator("Dokument.Symbol", "PPS_1_BS"),
				new BinaryOperator("Aktywny", true),
				new BinaryOperator("Data", Data_Poczatek.Date, BinaryOperatorType.GreaterOrEqual),
				new BinaryOperator("Data", Data_Koniec.Date, BinaryOperatorType.LessOrEqual));

			// A new collection replaces Dane on each refresh. Binding it before the count lets the
			// grid show the documents even if counting fails.
			Dane = new XPCollection(typeof(Dokumenty.PPS_1_BS), Kryterium);
			Lista.DataSource = Dane;

			#endregion

			#region Dodatki

			// Any exception ends the count silently, and the title then shows the lines counted up
			// to that point.
			try
			{
				foreach (Dokumenty.PPS_1_BS PPS_1 in Dane)
				{
					// Each document's Towary are loaded inside a short transaction on UWork, which
					// is disconnected again before the lines are counted.
					UWork.BeginTransaction(); PPS_1.Towary.Load(); UWork.Disconnect();

					foreach (Dokumenty.PPS_1_BS.Towary PPS_1_T in PPS_1.Towary)
					{
						if (PPS_1_T.Ilosc_Razem > 0)
							Licznik = Licznik + 1;
					}
				}
			}
			catch
			{ }

			#endregion

			// With 42 counted lines, the title reads Raport sprzedaży BS - Pozycje (42).
			this.Text = String.Format("Raport sprzedaży BS - Pozycje ({0})", Licznik);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Defaults the range to day 1 of the previous month through the moment of loading;
		/// AddMonths(-1) rolls the year back when needed.
		/// </summary>
		private void Raport_ProtokolSprzedazyBS_Pozycje_Load(object sender, EventArgs e)
		{
			this.DataOd.EditValue = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
			this.DataDo.EditValue = DateTime.Now;
		}

		private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// RefreshDataSource makes the grid reread Dane before export. The suggested name is
			// the window title, count included.
			Lista.RefreshDataSource();

			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Formaty Microsoft Excel 97-2003 (*.xls)|*.xls";
			OknoZapisu.DefaultExt = "xls";
			OknoZapisu.FileName = this.Text;
			OknoZapisu.Title = "Eksport listy do programu MS Excel";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToXls(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		/// <summary>
		/// Same flow as the XLS export, in the newer Excel format.
		/// </summary>
		private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.RefreshDataSource();

			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Formaty Microsoft Excel (*.xlsx)|*.xlsx";
			OknoZapisu.DefaultExt = "xlsx";
			OknoZapisu.FileName = this.Text;
			OknoZapisu.Title = "Eksport listy do programu MS Excel";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToXlsx(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		/// <summary>
		/// ExportToRtf writes RTF content under the chosen .doc name, and the file is then opened
		/// by the program associated with its extension.
		/// </summary>
		private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.RefreshDataSource();

			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Dokumenty Microsoft Word 97-2003 (*.doc)|*.doc";
			OknoZapisu.DefaultExt = "doc";
			OknoZapisu.FileName = this.Text;
			OknoZapisu.Title = "Eksport listy do programu MS Word";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToRtf(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.RefreshDataSource();

			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Dokumenty Microsoft Word (*.docx)|*.docx";
			OknoZapisu.DefaultExt = "docx";
			OknoZapisu.FileName = this.Text;
			OknoZapisu.Title = "Eksport listy do programu MS Word";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToDocx(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Lista.RefreshDataSource();

			System.Windows.Forms.SaveFileDialog OknoZapisu = new System.Windows.Forms.SaveFileDialog();
			OknoZapisu.Filter = "Portable Document Format [Adobe Acrobat] (*.PDF)|*.PDF";
			OknoZapisu.DefaultExt = "pdf";
			OknoZapisu.FileName = this.Text;
			OknoZapisu.Title = "Eksport listy do formatu Adobe PDF (Adobe Acrobat Reader)";
			if (OknoZapisu.ShowDialog().Equals(DialogResult.OK))
			{
				Lista.ExportToPdf(OknoZapisu.FileName);
				Process.Start(OknoZapisu.FileName);
			}
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		private void MenuSpecjalne_PrzypiszCelPrzekazania_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Same numeric sort as in the items report: "-PN/P" is removed and the rest is parsed as a
		/// decimal. Numbers that do not parse sort after the numeric ones, by text.
		/// </summary>
		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column.FieldName == "Numer_Dokumentu")
			{
				decimal firstValue = 999999999, secondValue = 999999999;
				bool firstOk = e.ListSourceRowIndex1 < 0 || ParsujNumer(e.Value1, out firstValue);
				bool secondOk = e.ListSourceRowIndex2 < 0 || ParsujNumer(e.Value2, out secondValue);
				// Example: 9-PN/P against ABC: only the first parses, so Result is -1 and 9-PN/P
				// comes first. Two unparsed numbers fall back to String.Compare.
				if (firstOk && secondOk)
					e.Result = Decimal.Compare(firstValue, secondValue);
				else if (firstOk != secondOk)
					e.Result = firstOk ? -1 : 1;
				else
					e.Result = String.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
				e.Handled = true;
			}
		}

		/// <summary>
		/// Removes every exact, case-sensitive -PN/P and parses the rest with Decimal.TryParse in
		/// the current culture. Null becomes an empty string and fails, leaving liczba 0. 12-PN/P
		/// gives 12, while 12-pn/p fails.
		/// </summary>
		internal static bool ParsujNumer(object wartosc, out decimal liczba)
		{
			return Decimal.TryParse(Convert.ToString(wartosc).Replace("-PN/P", ""), out liczba);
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
		/// Sixteen grid columns read values by FieldName from the PPS_1_BS objects in Dane, and
		/// Numer_Dokumentu's order comes from WidokListy_CustomColumnSort. The export submenu holds
		/// five items and the print submenu two.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.kolNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolDataDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolKontrahentFaktura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolDataDokumentuZrodlowego = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolKPO_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.kolGrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolMasaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolZuzytySprzet = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolGrupaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolRodzajSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTypPrzekazania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransportujacy = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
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
			this.kolNumerDokumentu,
			this.kolDataDokumentu,
			this.kolKontrahent,
			this.kolKontrahentFaktura,
			this.kolDataDokumentuZrodlowego,
			this.kolMagazyn,
			this.kolKodOdpadu,
			this.kolKPO_Numer,
			this.kolNazwaTowaru,
			this.kolGrupaTowaru,
			this.kolMasaTowaru,
			this.kolZuzytySprzet,
			this.kolGrupaSprzetu,
			this.kolRodzajSprzetu,
			this.colTypPrzekazania,
			this.colTransportujacy});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
			// 
			// kolNumerDokumentu
			// 
			this.kolNumerDokumentu.Caption = "Numer dokumentu";
			this.kolNumerDokumentu.FieldName = "Numer_Dokumentu";
			this.kolNumerDokumentu.Name = "kolNumerDokumentu";
			this.kolNumerDokumentu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.kolNumerDokumentu.Visible = true;
			this.kolNumerDokumentu.VisibleIndex = 0;
			// 
			// kolDataDokumentu
			// 
			this.kolDataDokumentu.Caption = "Data dokumentu";
			this.kolDataDokumentu.FieldName = "Data";
			this.kolDataDokumentu.Name = "kolDataDokumentu";
			this.kolDataDokumentu.Visible = true;
			this.kolDataDokumentu.VisibleIndex = 1;
			// 
			// kolKontrahent
			// 
			this.kolKontrahent.Caption = "Kontrahent";
			this.kolKontrahent.FieldName = "Kontrahent";
			this.kolKontrahent.Name = "kolKontrahent";
			this.kolKontrahent.Visible = true;
			this.kolKontrahent.VisibleIndex = 2;
			// 
			// kolKontrahentFaktura
			// 
			this.kolKontrahentFaktura.Caption = "Kontrahent (faktura)";
			this.kolKontrahentFaktura.FieldName = "KontrahentFaktura";
			this.kolKontrahentFaktura.Name = "kolKontrahentFaktura";
			this.kolKontrahentFaktura.Visible = true;
			this.kolKontrahentFaktura.VisibleIndex = 3;
			// 
			// kolDataDokumentuZrodlowego
			// 
			this.kolDataDokumentuZrodlowego.Caption = "Data dokumentu źródłowego";
			this.kolDataDokumentuZrodlowego.FieldName = "DataDokumentuZrodlowego";
			this.kolDataDokumentuZrodlowego.Name = "kolDataDokumentuZrodlowego";
			this.kolDataDokumentuZrodlowego.Visible = true;
			this.kolDataDokumentuZrodlowego.VisibleIndex = 4;
			// 
			// kolMagazyn
			// 
			this.kolMagazyn.Caption = "Magazyn";
			this.kolMagazyn.FieldName = "Magazyn";
			this.kolMagazyn.Name = "kolMagazyn";
			this.kolMagazyn.Visible = true;
			this.kolMagazyn.VisibleIndex = 5;
			// 
			// kolKodOdpadu
			// 
			this.kolKodOdpadu.Caption = "Kod odpadu";
			this.kolKodOdpadu.FieldName = "KodOdpadu";
			this.kolKodOdpadu.Name = "kolKodOdpadu";
			this.kolKodOdpadu.Visible = true;
			this.kolKodOdpadu.VisibleIndex = 6;
			// 
			// kolKPO_Numer
			// 
			this.kolKPO_Numer.Caption = "Numer KPO";
			this.kolKPO_Numer.FieldName = "KPO_Numer";
			this.kolKPO_Numer.Name = "kolKPO_Numer";
			this.kolKPO_Numer.Visible = true;
			this.kolKPO_Numer.VisibleIndex = 7;
			// 
			// kolNazwaTowaru
			// 
			this.kolNazwaTowaru.Caption = "Nazwa towaru";
			this.kolNazwaTowaru.ColumnEdit = this.Edytor_Memo;
			this.kolNazwaTowaru.FieldName = "NazwaTowaru";
			this.kolNazwaTowaru.Name = "kolNazwaTowaru";
			this.kolNazwaTowaru.Visible = true;
			this.kolNazwaTowaru.VisibleIndex = 8;
			// 
			// Edytor_Memo
			// 
			this.Edytor_Memo.Name = "Edytor_Memo";
			// 
			// kolGrupaTowaru
			// 
			this.kolGrupaTowaru.Caption = "Grupa towaru";
			this.kolGrupaTowaru.FieldName = "GrupaTowaru";
			this.kolGrupaTowaru.Name = "kolGrupaTowaru";
			this.kolGrupaTowaru.Visible = true;
			this.kolGrupaTowaru.VisibleIndex = 9;
			// 
			// kolMasaTowaru
			// 
			this.kolMasaTowaru.Caption = "Masa towaru";
			this.kolMasaTowaru.FieldName = "MasaTowaru";
			this.kolMasaTowaru.Name = "kolMasaTowaru";
			this.kolMasaTowaru.Visible = true;
			this.kolMasaTowaru.VisibleIndex = 10;
			// 
			// kolZuzytySprzet
			// 
			this.kolZuzytySprzet.Caption = "Zużyty sprzęt";
			this.kolZuzytySprzet.FieldName = "ZuzytySprzet";
			this.kolZuzytySprzet.Name = "kolZuzytySprzet";
			this.kolZuzytySprzet.Visible = true;
			this.kolZuzytySprzet.VisibleIndex = 11;
			// 
			// kolGrupaSprzetu
			// 
			this.kolGrupaSprzetu.Caption = "Grupa sprzętu";
			this.kolGrupaSprzetu.FieldName = "GrupaSprzetu";
			this.kolGrupaSprzetu.Name = "kolGrupaSprzetu";
			this.kolGrupaSprzetu.Visible = true;
			this.kolGrupaSprzetu.VisibleIndex = 12;
			// 
			// kolRodzajSprzetu
			// 
			this.kolRodzajSprzetu.Caption = "Rodzaj sprzętu";
			this.kolRodzajSprzetu.FieldName = "RodzajSprzetu";
			this.kolRodzajSprzetu.Name = "kolRodzajSprzetu";
			this.kolRodzajSprzetu.Visible = true;
			this.kolRodzajSprzetu.VisibleIndex = 13;
			// 
			// colTypPrzekazania
			// 
			this.colTypPrzekazania.Caption = "Typ przekazania";
			this.colTypPrzekazania.FieldName = "TypPrzekazania";
			this.colTypPrzekazania.Name = "colTypPrzekazania";
			this.colTypPrzekazania.Visible = true;
			this.colTypPrzekazania.VisibleIndex = 14;
			// 
			// colTransportujacy
			// 
			this.colTransportujacy.Caption = "Transportujący";
			this.colTransportujacy.FieldName = "Transportujacy";
			this.colTransportujacy.Name = "colTransportujacy";
			this.colTransportujacy.Visible = true;
			this.colTransportujacy.VisibleIndex = 15;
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
			this.MenuEksportuj_XLS,
			this.MenuEksportuj_XLSX,
			this.MenuEksportuj_DOC,
			this.MenuEksportuj_DOCX,
			this.MenuEksportuj_PDF,
			this.MenuDrukuj,
			this.MenuDrukuj_Podglad,
			this.MenuDrukuj_Drukuj,
			this.MenuSpecjalne,
			this.MenuSpecjalne_PrzypiszCelPrzekazania});
			this.PaskiNarzedzi.MaxItemId = 14;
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
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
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
			// MenuEksportuj_DOC
			// 
			this.MenuEksportuj_DOC.Caption = "MS Word 97-2003 (*.doc)";
			this.MenuEksportuj_DOC.Id = 6;
			this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
			this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
			// 
			// MenuEksportuj_DOCX
			// 
			this.MenuEksportuj_DOCX.Caption = "MS Word (*.docx)";
			this.MenuEksportuj_DOCX.Id = 7;
			this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
			this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
			// 
			// MenuEksportuj_PDF
			// 
			this.MenuEksportuj_PDF.Caption = "Adobe PDF (*.pdf)";
			this.MenuEksportuj_PDF.Id = 8;
			this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
			this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 9;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuDrukuj_Podglad
			// 
			this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
			this.MenuDrukuj_Podglad.Id = 10;
			this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
			this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
			// 
			// MenuDrukuj_Drukuj
			// 
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 11;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			// 
			// MenuSpecjalne
			// 
			this.MenuSpecjalne.Caption = "Specjalne";
			this.MenuSpecjalne.Id = 12;
			this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszCelPrzekazania)});
			this.MenuSpecjalne.Name = "MenuSpecjalne";
			// 
			// MenuSpecjalne_PrzypiszCelPrzekazania
			// 
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Caption = "Przypisz cel przekazania";
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Id = 13;
			this.MenuSpecjalne_PrzypiszCelPrzekazania.Name = "MenuSpecjalne_PrzypiszCelPrzekazania";
			this.MenuSpecjalne_PrzypiszCelPrzekazania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszCelPrzekazania_ItemClick);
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
			// Raport_ProtokolSprzedazyBS_Pozycje
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_ProtokolSprzedazyBS_Pozycje";
			this.Text = "Raport sprzedaży BS - Pozycje";
			this.Load += new System.EventHandler(this.Raport_ProtokolSprzedazyBS_Pozycje_Load);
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

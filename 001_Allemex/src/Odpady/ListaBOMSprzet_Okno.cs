/*
 * Grid window over the BOSprzet documents held in Dane. Its toolbar handlers open BOMSprzetOkno to
 * add, edit or reassign a document, delete the focused one, print it, and show the
 * MagazynSprzetu_Okno view for it. Each editing path hands the editor a BOSprzet and the shared
 * SesjaGlowna session, calls Zapisz only when the dialog returns OK, and then refreshes the grid.
 * The Dane filter is read from Ustawienia in Load, written back in FormClosing and cleared by the
 * reset menu. Editing needs the row's Magazyn column to hold zero or more; a double-click also
 * needs the row's Oddzial to match MagazynDefault.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Spreadsheet;

namespace Allemex.Odpady
{
	public partial class ListaBOMSprzet_Okno : XtraForm
	{
		/// <summary>
		/// Set to false when the form loads; no other member shown here reads or writes it.
		/// </summary>
		private bool Zapisuj;
		private System.ComponentModel.IContainer components;
		private GridControl Lista;
		private GridView WidokListy;
		private GridColumn ListaBOMSprzet_KolumnaNumer;
		private GridColumn ListaBOMSprzet_KolumnaDataWystawienia;
		private GridColumn ListaBOMSprzet_KolumnaMagazyn;
		private GridColumn ListaBOMSprzet_KolumnaOddzial;
		private GridColumn ListaBOMSprzet_KolumnaMasa;
		private GridColumn ListaBOMSprzet_KolumnaSztuki;
		private GridColumn ListaBOMSprzet_KolumnaWartosc;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarButtonItem PrzyciskWystawDokument;
		private BarButtonItem PrzyciskModyfikuj;
		private BarButtonItem PrzyciskUsun;
		private BarButtonItem PrzyciskOdswiez;
		private BarSubItem barSubItem1;
		private BarButtonItem PrzyciskPrzypiszOddzial;
		private BarButtonItem MenuSpecjalne_PokazOperacjeMagazynowe;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem barButtonItem1;
		private BarStaticItem barStaticItem1;
		private BarStaticItem barStaticItem2;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_PodgladWydruku;
		/// <summary>
		/// Grid data source. Its Filter is restored from settings on load and saved back on close,
		/// and the delete handler searches it by Id.
		/// </summary>
		private XPCollection Dane;
		private BarSubItem MenuUstawienia;
		private BarButtonItem MenuUstawienia_Resetuj;
		private BarSubItem MenuEksportuj;
		private GridColumn colBezMagazynu;

		public ListaBOMSprzet_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hides the parent only when that parent is a ContainerControl, then shows this form. It
		/// assigns 5000 to NastepneZapisy, the same value that the refresh button and a successful
		/// delete assign.
		/// </summary>
		public void Otworz()
		{
			if (base.Parent != null && typeof(ContainerControl).IsAssignableFrom(base.Parent.GetType()))
			{
				base.Parent.Visible = false;
			}
			Show();
			NastepneZapisy = 5000;
		}

		/// <summary>
		/// Creates a new BOSprzet in SesjaGlowna with Oddzial preset to MagazynDefault and opens
		/// the editor in add mode. Zapisz runs only on OK, but the grid is refreshed whatever the
		/// dialog returns.
		/// </summary>
		public void WystawDokument()
		{
			using (BOMSprzetOkno bOMSprzet_Okno = new BOMSprzetOkno())
			{
				bOMSprzet_Okno.xModel = new BOSprzet(SesjaGlowna);
				bOMSprzet_Okno.Sesja = SesjaGlowna;
				bOMSprzet_Okno.xModel.Oddzial = MagazynDefault;
				bOMSprzet_Okno.TrybEdycji = TrybEdycji.Dodac;
				if (bOMSprzet_Okno.ShowDialog() == DialogResult.OK)
				{
					Zapisz();
				}
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// The editor receives the same object that the grid row shows, not a copy, so RefreshData
		/// afterwards shows any changes made to it.
		/// </summary>
		public void ModyfikujDokument()
		{
			BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (BOMSprzetOkno bOMSprzet_Okno = new BOMSprzetOkno())
			{
				bOMSprzet_Okno.xModel = bOMSprzet;
				bOMSprzet_Okno.Sesja = SesjaGlowna;
				bOMSprzet_Okno.TrybEdycji = TrybEdycji.Modyfikowac;
				if (bOMSprzet_Okno.ShowDialog() == DialogResult.OK)
				{
					Zapisz();
				}
			}
			WidokListy.RefreshData();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			NastepneZapisy = 5000;
		}

		private void PrzyciskWystawDokument_ItemClick(object sender, ItemClickEventArgs e)
		{
			WystawDokument();
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			ModyfikujDokument();
		}

		/// <summary>
		/// Opens the editor for the focused row only when the grid has rows, the Magazyn cell
		/// converts to zero or more, and the row's Oddzial has the same Id as MagazynDefault. For
		/// example, a row with Magazyn -2, or one from another branch, is ignored. Any exception,
		/// such as a failed conversion, is swallowed.
		/// </summary>
		private void Lista_DoubleClick(object sender, EventArgs e)
		{
			if (WidokListy.RowCount > 0)
			{
				try
				{
					Decimal num = Convert.ToDecimal(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, ListaBOMSprzet_KolumnaMagazyn));
					BOSprzet bom = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
					new MagazynSprzetu(SesjaGlowna).IDDokumentu = bom.Id;
					if (bom.Oddzial.Id == MagazynDefault.Id && num >= 0m)
					{
						PrzyciskModyfikuj_ItemClick(PrzyciskModyfikuj, null);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Asks for confirmation, deletes the Dane object whose Id matches the focused row, stops
		/// at the first match, and commits SesjaGlowna. If the delete or commit throws, the message
		/// is shown and NastepneZapisy is left unchanged.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			DialogResult dialogResult = XtraMessageBox.Show("Czy na pewno usunąć dokument ?", Ustawienia.NazwaProgramu, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			try
			{
				foreach (BOSprzet item in Dane)
				{
					if (item.Id == bOMSprzet.Id)
					{
						item.Delete();
						break;
					}
				}
				SesjaGlowna.CommitChanges();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Błąd w trakcie usuwania pozycji !\n" + ex.Message, Ustawienia.NazwaProgramu, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			NastepneZapisy = 5000;
		}

		/// <summary>
		/// Returns early for rows whose Magazyn value is negative. Otherwise it opens the focused
		/// document in the editor's Zwykla mode; as on the other editing paths, Zapisz runs only on
		/// OK.
		/// </summary>
		private void PrzyciskPrzypiszOddzial_ItemClick(object sender, ItemClickEventArgs e)
		{
			Decimal num = Convert.ToDecimal(WidokListy.GetRowCellValue(WidokListy.FocusedRowHandle, ListaBOMSprzet_KolumnaMagazyn));
			try
			{
				if (num < 0m)
				{
					return;
				}
			}
			catch
			{
				return;
			}
			BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (BOMSprzetOkno bOMSprzet_Okno = new BOMSprzetOkno())
			{
				bOMSprzet_Okno.xModel = bOMSprzet;
				bOMSprzet_Okno.Sesja = SesjaGlowna;
				bOMSprzet_Okno.TrybEdycji = TrybEdycji.Zwykla;
				if (bOMSprzet_Okno.ShowDialog() == DialogResult.OK)
				{
					Zapisz();
				}
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Points the shared MagazynSprzetu_Okno at the focused document: it refreshes that
		/// window's grid, sets its title from the document number and the date formatted by
		/// MyFunkcje.DateToStr, and shows it. Any exception is swallowed.
		/// </summary>
		private void MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (WidokListy.RowCount > 0)
			{
				try
				{
					BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
					MagazynSprzetu_Okno.WidokListy.RefreshData();
					MagazynSprzetu_Okno.Text = "Operacje magazynowe - Dokument: " + bOMSprzet.Numer + " z dnia: " + MyFunkcje.DateToStr(bOMSprzet.DataWystawienia);
					new MagazynSprzetu(SesjaGlowna).IDDokumentu = bOMSprzet.Id;
					// A tab of the main window, as this list is.
					MagazynSprzetu_Okno.MdiParent = this.MdiParent;
					MagazynSprzetu_Okno.Show();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Leaves e.Handled false, so every column keeps the grid's default sorting.
		/// </summary>
		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
		}

		/// <summary>
		/// Runs the double-click logic as soon as the form is displayed, so the focused document
		/// opens in the editor straight away when it passes the same checks.
		/// </summary>
		private void ListaBOMSprzet_Okno_Shown(object sender, EventArgs e)
		{
			Lista_DoubleClick(null, null);
		}

		/// <summary>
		/// Prints the focused document under a fixed title; the preview handler below passes the
		/// same title.
		/// </summary>
		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			BOMSprzetOkno.WydrukujBOMSprzet(bOMSprzet, "Karta przyjęcia odpadu do magazynu");
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
			BOSprzet bOMSprzet = (BOSprzet)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			BOMSprzetOkno.PodgladKartyPrzyjeciaOdpadu(bOMSprzet, "Karta przyjęcia odpadu do magazynu");
		}

		/// <summary>
		/// Loads the settings before reading the saved filter from them. Removing the sort handler
		/// before adding it keeps a single subscription even if Load runs again.
		/// </summary>
		private void ListaBOMSprzet_Okno_Load(object sender, EventArgs e)
		{
			Ustawienia.PobierzUstawienia();
			Zapisuj = false;
			WidokListy.CustomColumnSort -= WidokListy_CustomColumnSort;
			WidokListy.CustomColumnSort += WidokListy_CustomColumnSort;
			Dane.Filter = Ustawienia.Widok_ListaBOMSprzetFiltr;
		}

		/// <summary>
		/// Stores the current Dane filter in Ustawienia and persists it, so the next Load restores
		/// it.
		/// </summary>
		private void ListaBOMSprzet_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
			Ustawienia.Widok_ListaBOMSprzetFiltr = Dane.Filter;
			Ustawienia.ZapiszUstawienia();
		}

		/// <summary>
		/// Clears the filter, refreshes the grid, and then runs the refresh button's handler.
		/// </summary>
		private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			Dane.Filter = null;
			WidokListy.RefreshData();
			PrzyciskOdswiez_ItemClick(PrzyciskOdswiez, null);
		}
	}
}

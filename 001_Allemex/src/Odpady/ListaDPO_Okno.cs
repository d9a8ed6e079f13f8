/*
 * Grid window over the DPO documents in Dane, with handlers to add, edit, delete, print and export
 * them. Add and edit open DPO_Okno modally and refresh the grid afterwards without checking the
 * dialog result. Printing creates a DPO_Okno that is never shown and only calls its
 * WydrukujEgzemplarzDocelowy method. Every export goes through MyFunkcje.DialogZapisz, passing the
 * grid and a target extension.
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
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Spreadsheet;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;

namespace Allemex.Odpady
{
	public partial class ListaDPO_Okno : XtraForm
	{
		private System.ComponentModel.IContainer components;
		private GridControl Lista;
		private GridView WidokListy;
		private GridColumn ListaDPO_KolumnaNumer;
		private GridColumn ListaDPO_KolumnaDataWystawienia;
		private GridColumn ListaDPO_KolumnaKontrahent;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarButtonItem PrzyciskOdswiez;
		private BarButtonItem PrzyciskDodaj;
		private BarButtonItem PrzyciskModyfikuj;
		private BarButtonItem PrzyciskUsun;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarStaticItem barStaticItem1;
		/// <summary>
		/// Source of the grid rows; the delete handler searches it by Id.
		/// </summary>
		private XPCollection Dane;
		private GridColumn colKomentarz;
		private GridColumn colWprowadzajacy;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_Podglad;
		private BarSubItem MenuEksportuj;
		private BarButtonItem MenuEksportuj_XLS;
		private BarButtonItem MenuEksportuj_XLSX;
		private BarButtonItem MenuEksportuj_DOC;
		private BarButtonItem MenuEksportuj_DOCX;
		private BarButtonItem MenuEksportuj_PDF;

		public ListaDPO_Okno()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Starts a new DPO in SesjaGlowna dated with MyFunkcje.TerazDate and opens the editor in
		/// add mode. The grid is refreshed whatever the dialog returns.
		/// </summary>
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DPO_Okno dPO_Okno = new DPO_Okno())
			{
				dPO_Okno.DPO = new DPO(SesjaGlowna);
				dPO_Okno.DPO.DataWystawienia = MyFunkcje.TerazDate();
				dPO_Okno.TrybEdycji = TrybEdycji.Dodac;
				dPO_Okno.ShowDialog();
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Hands the focused DPO object itself to the editor in modify mode, then refreshes the
		/// grid once the dialog closes.
		/// </summary>
		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPO dPO = (DPO)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPO_Okno dPO_Okno = new DPO_Okno())
			{
				dPO_Okno.DPO = dPO;
				dPO_Okno.TrybEdycji = TrybEdycji.Modyfikowac;
				dPO_Okno.ShowDialog();
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// The confirmation uses Application.ProductName as its caption; any answer other than OK
		/// leaves the data untouched.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			string text = "Czy na pewno usunąć dokument DPO?";
			if (XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			DPO dPO = (DPO)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			try
			{
				// Iterates over a copy of Dane, so deleting objects does not change the list being
				// walked. Every object with the focused Id is deleted, and the session is then
				// committed once.
				foreach (DPO item in new System.Collections.ArrayList(Dane))
				{
					if (item.Id == dPO.Id)
					{
						item.Delete();
					}
				}
				SesjaGlowna.CommitChanges();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Błąd w trakcie usuwania pozycji !\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Converts the screen cursor position to grid coordinates and opens the editor only when
		/// the hit lands on a data row. Double-clicks on headers or empty space do nothing.
		/// </summary>
		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			GridHitInfo val = WidokListy.CalcHitInfo(Lista.PointToClient(Control.MousePosition));
			if (val.InRow)
			{
				PrzyciskModyfikuj_ItemClick(PrzyciskModyfikuj, null);
			}
		}

		/// <summary>
		/// The DPO_Okno is used only as a printer for the focused DPO; PodgladWydruku false prints
		/// directly.
		/// </summary>
		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPO dPO = (DPO)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPO_Okno dPO_Okno = new DPO_Okno())
			{
				dPO_Okno.DPO = dPO;
				dPO_Okno.WydrukujEgzemplarzDocelowy(PodgladWydruku: false);
			}
		}

		/// <summary>
		/// Same as printing, but with PodgladWydruku true, which requests a preview.
		/// </summary>
		private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPO dPO = (DPO)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPO_Okno dPO_Okno = new DPO_Okno())
			{
				dPO_Okno.DPO = dPO;
				dPO_Okno.WydrukujEgzemplarzDocelowy(PodgladWydruku: true);
			}
		}

		/// <summary>
		/// The PDF, DOCX and DOC exports pass only the extension, so DialogZapisz uses its default
		/// options for them.
		/// </summary>
		private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".pdf");
		}

		private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".docx");
		}

		private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".doc");
		}

		/// <summary>
		/// The sheet is named after the grid's Text followed by the current time in dd.MM.yyyy
		/// HH:mm:ss format in brackets. The uniqueness check is switched off before the export.
		/// </summary>
		private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
		{
			XlsxExportOptionsEx xlsxExportOptionsEx = new XlsxExportOptionsEx();
			xlsxExportOptionsEx.SheetName = WidokListy.GridControl.Text + " (" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ")";
			xlsxExportOptionsEx.CheckSheetNameIsUniqueBeforeExport = false;
			MyFunkcje.DialogZapisz(Lista, ".xlsx", xlsxExportOptionsEx);
		}

		private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
		{
			XlsExportOptionsEx xlsExportOptionsEx = new XlsExportOptionsEx();
			xlsExportOptionsEx.SheetName = WidokListy.GridControl.Text + " (" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ")";
			xlsExportOptionsEx.CheckSheetNameIsUniqueBeforeExport = false;
			MyFunkcje.DialogZapisz(Lista, ".xls", xlsExportOptionsEx);
		}
	}
}

/*
 * Grid window over the DPR objects in Dane whose form Tag selects the document kind. The text
 * "DPO" makes new documents of type DPO; any other Tag makes DPR. The delete prompt names DPO or
 * DPR only for those two exact Tags and is generic otherwise. Otworz sorts Dane by date and then
 * number before showing the form. Add, edit, delete, print and export follow the same pattern as
 * the DPO list, with changes going through the SesjaGlowna unit of work.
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
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Allemex.Dodatki;
using System.Windows.Forms;

namespace Allemex.Odpady
{
	public partial class ListaDPR_Okno : XtraForm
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
		private XPCollection Dane;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_Podglad;
		private GridColumn colWprowadzajacy;
		private BarSubItem MenuEksportuj;
		private BarButtonItem MenuEksportuj_XLS;
		private BarButtonItem MenuEksportuj_XLSX;
		private BarButtonItem MenuEksportuj_DOC;
		private BarButtonItem MenuEksportuj_DOCX;
		private BarButtonItem MenuEksportuj_PDF;
		private GridColumn colWystawil;
		private GridColumn colRazem_MasaOdpadow;
		private GridColumn colRazem_MasaZanieczyszczen;
		/// <summary>
		/// Unit of work used to create new DPR objects and to commit deletions.
		/// </summary>
		private UnitOfWork SesjaGlowna;

		public ListaDPR_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clears any earlier sort and orders Dane by DataWystawienia, with ties broken by Numer,
		/// both ascending, then refreshes the grid. The parent is hidden only when it is a
		/// ContainerControl.
		/// </summary>
		public void Otworz()
		{
			Dane.Sorting.Clear();
			Dane.Sorting.Add(new SortProperty("DataWystawienia", DevExpress.Xpo.DB.SortingDirection.Ascending));
			Dane.Sorting.Add(new SortProperty("Numer", DevExpress.Xpo.DB.SortingDirection.Ascending));
			WidokListy.RefreshData();
			if (base.Parent != null && typeof(ContainerControl).IsAssignableFrom(base.Parent.GetType()))
			{
				base.Parent.Visible = false;
			}
			Show();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Creates a dated DPR in SesjaGlowna and opens the editor in add mode. The grid is
		/// refreshed whatever the dialog returns.
		/// </summary>
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DPR_Okno dPR_Okno = new DPR_Okno())
			{
				dPR_Okno.DPR = new DPR(SesjaGlowna);
				dPR_Okno.DPR.DataWystawienia = MyFunkcje.TerazDate();
				// Tag must be set, because ToString is called on it; only the exact text "DPO"
				// yields TypDokumentu.DPO.
				dPR_Okno.DPR.Rodzaj = ((base.Tag.ToString() == "DPO") ? TypDokumentu.DPO : TypDokumentu.DPR);
				dPR_Okno.TrybEdycji = TrybEdycji.Dodac;
				dPR_Okno.ShowDialog();
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// Chooses the prompt text from Tag; both comparisons run, and a Tag that is neither text
		/// keeps the generic prompt.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			string text = "Czy na pewno usunąć dokument?";
			if (base.Tag.ToString() == "DPO")
			{
				text = "Czy na pewno usunąć dokument DPO?";
			}
			if (base.Tag.ToString() == "DPR")
			{
				text = "Czy na pewno usunąć dokument DPR?";
			}
			if (XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			DPR dPR = (DPR)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			try
			{
				// Walks a copy of Dane so that deletions do not change the list being iterated.
				// Every object with the focused Id is deleted before a single commit.
				foreach (DPR item in new System.Collections.ArrayList(Dane))
				{
					if (item.Id == dPR.Id)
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
		/// Opens the editor only when the double-click position, converted to grid coordinates,
		/// falls on a data row.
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
		/// Passes the focused DPR itself to the editor in modify mode and refreshes the grid after
		/// the dialog closes.
		/// </summary>
		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPR dPR = (DPR)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPR_Okno dPR_Okno = new DPR_Okno())
			{
				dPR_Okno.DPR = dPR;
				dPR_Okno.TrybEdycji = TrybEdycji.Modyfikowac;
				dPR_Okno.ShowDialog();
			}
			WidokListy.RefreshData();
		}

		/// <summary>
		/// The DPR_Okno is never shown; it only prints the focused document, directly here and as a
		/// preview in the next handler.
		/// </summary>
		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPR dPR = (DPR)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPR_Okno dPR_Okno = new DPR_Okno())
			{
				dPR_Okno.DPR = dPR;
				dPR_Okno.WydrukujEgzemplarzDocelowy(PodgladWydruku: false);
			}
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
		{
			DPR dPR = (DPR)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			using (DPR_Okno dPR_Okno = new DPR_Okno())
			{
				dPR_Okno.DPR = dPR;
				dPR_Okno.WydrukujEgzemplarzDocelowy(PodgladWydruku: true);
			}
		}

		/// <summary>
		/// The sheet name is the grid's Text plus the current time in dd.MM.yyyy HH:mm:ss format,
		/// and the sheet-name uniqueness check is turned off.
		/// </summary>
		private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
		{
			XlsExportOptionsEx xlsExportOptionsEx = new XlsExportOptionsEx();
			xlsExportOptionsEx.SheetName = WidokListy.GridControl.Text + " (" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ")";
			xlsExportOptionsEx.CheckSheetNameIsUniqueBeforeExport = false;
			MyFunkcje.DialogZapisz(Lista, ".xls", xlsExportOptionsEx);
		}

		private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
		{
			XlsxExportOptionsEx xlsxExportOptionsEx = new XlsxExportOptionsEx();
			xlsxExportOptionsEx.SheetName = WidokListy.GridControl.Text + " (" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ")";
			xlsxExportOptionsEx.CheckSheetNameIsUniqueBeforeExport = false;
			MyFunkcje.DialogZapisz(Lista, ".xlsx", xlsxExportOptionsEx);
		}

		/// <summary>
		/// The DOC, DOCX and PDF exports pass only the extension to DialogZapisz.
		/// </summary>
		private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".doc");
		}

		private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".docx");
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
		{
			MyFunkcje.DialogZapisz(Lista, ".pdf");
		}
	}
}

/*
 * Finds equipment intake protocols whose code rows and waste lines name different sets of waste
 * codes, and lets the user repair the selected ones. Refresh loads the protocols through
 * Sesja.Instancja and lists the mismatches by issue date. The repair adds the missing code rows in
 * each protocol's own session, calls WeryfikujKody, saves the code rows and then refreshes, so
 * repaired protocols whose sets now agree leave the list.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
	public class ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;


		public ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The equipment intake protocols whose code rows name other codes than their waste lines.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			// All protocols are loaded before filtering, since the set comparison runs in memory.
			// SetEquals ignores order and repeats. Code rows A, A, B against lines B, A count as
			// equal and the protocol is not listed, while code row A against lines A, C is listed.
			Lista.DataSource = new DevExpress.Xpo.XPQuery<xProtokolPrzyjeciaSprzetu>(Sesja.Instancja).ToList()
				.Where(p => !new System.Collections.Generic.HashSet<string>(p.KodyOdpadow.Select(k => k.KodOdpadu)).SetEquals(p.Odpady.Select(o => o.KodOdpadu)))
				.OrderBy(p => p.DataWystawienia).ToList();
		}

		/// <summary>
		/// Export is done by the shared Dodatki.Narzedzia helpers, which take the grid.
		/// </summary>
		private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Dodatki.Narzedzia.Eksportuj_XLS(Lista);
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Dodatki.Narzedzia.Eksportuj_PDF(Lista);
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		    Lista.Print();
		}
		
		private void Przycisk_Popraw_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The selected protocols take a code row for each code of their lines and drop the rest.
			foreach (xProtokolPrzyjeciaSprzetu Protokol in WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<xProtokolPrzyjeciaSprzetu>().ToList())
			{
				// Each distinct line code without a code row gets one new row. The list is built
				// before the new rows, which point to the protocol through Dokument, are created.
				foreach (string Kod in Protokol.Odpady.Select(o => o.KodOdpadu).Distinct().Where(k => Protokol.ZnajdzKod(k) == null).ToList())
					new xProtokolPrzyjeciaSprzetu_PozycjaKodow(Protokol.Session) { KodOdpadu = Kod, DataWystawienia = Protokol.DataWystawienia, Dokument = Protokol };
				Protokol.WeryfikujKody();
				// Saves the protocol's code row collection through its session.
				Protokol.Session.Save(Protokol.KodyOdpadow);
			}
			// Reloads the list so it shows the state after the changes.
			Przycisk_Odswiez_ItemClick(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta Formularzy Windows
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colNumer;
		private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerKwituWagowego;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerZlecenia;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjnySamochodu;
		private DevExpress.XtraGrid.Columns.GridColumn colMasa;
		private DevExpress.XtraGrid.Columns.GridColumn colMiesiacRozliczenia;
		private DevExpress.XtraGrid.Columns.GridColumn colRokRozliczenia;
		private DevExpress.XtraGrid.Columns.GridColumn colEkoMaster;
		private DevExpress.XtraGrid.Columns.GridColumn colPrzyjecieZbierajacy;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Popraw;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku PDF"));
            this.bar1.AddItem(this.Przycisk_Popraw = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Popraw"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Numer", Caption = "Numer", Visible = true };
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
            this.colNumerKwituWagowego = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerKwituWagowego", Caption = "Nr kwitu wagowego", Visible = true };
            this.colNumerZlecenia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerZlecenia", Caption = "Numer zlecenia", Visible = true };
            this.colNumerRejestracyjnySamochodu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerRejestracyjnySamochodu", Caption = "Numer rejestracyjny samochodu", Visible = true };
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Masa", Caption = "Masa", Visible = true };
            this.colMiesiacRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MiesiacRozliczenia", Caption = "Miesiąc rozliczenia", Visible = true };
            this.colRokRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RokRozliczenia", Caption = "Rok rozliczenia", Visible = true };
            this.colEkoMaster = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "EkoMaster", Caption = "Eko Master", Visible = true };
            this.colPrzyjecieZbierajacy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PrzyjecieZbierajacy", Caption = "Przyjęcie: zbierający", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.colNumerKwituWagowego, this.colNumerZlecenia, this.colNumerRejestracyjnySamochodu, this.colMasa, this.colMiesiacRozliczenia, this.colRokRozliczenia, this.colEkoMaster, this.colPrzyjecieZbierajacy });
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Przycisk_Popraw.ItemClick += this.Przycisk_Popraw_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow";
            this.Text = "Protokoły przyjęcia sprzętu - niezgodności kodów";
        }
		#endregion
	}
}

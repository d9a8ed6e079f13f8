/*
 * Shows waste receipts (MagazynOdpady_Przyjecie) as rows of a tree list, with quantities and
 * prices rounded to a chosen number of decimal places. The user can hide fully issued rows, open a
 * receipt's source document, preview, print and export. DodajDane builds every set of rows and
 * remembers the session and collection it was given, so changing the decimal places or returning
 * from an edited document calls it again on the same data. Each row is a private PozycjaDrzewa
 * copied from one receipt, and the tree computes the remaining quantity itself. The Narzędzia menu
 * reloads from SesjaGlowna, which the caller sets.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
namespace Allemex.Dodatki
{
	public class OknoOperacjeMagazynowe : dsXtraForm
	{
		public OknoOperacjeMagazynowe()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Expands every node, as the Rozwiń wszystko button does.
        /// </summary>
        private void PokazPelne()
        {
            drzewo.ExpandAll();
        }

        /// <summary>The session and receipts last shown, shown again when the number of decimal places changes.</summary>
        private DevExpress.Xpo.Session PokazanaSesja;
        /// <summary>
        /// Null until the first DodajDane call. LiczbMiejsc_Zmien skips redisplay while it is null.
        /// </summary>
        private XPCollection<MagazynOdpady_Przyjecie> PokazaneDane;

        public int TypDokumentu = 0;
        public int IdDokumentu = 0;

        public int IdPozycjiDokumentu { get; set; }
        public int RodzajOperacji;

        /// <summary>
        /// Główna sesja bazodanowa.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork SesjaGlowna { get; set; }

        public string nazwa_towaru;
        public string kod_odpadu;
        public decimal cena_netto;
        public int id_magazynu;
        public DateTime data_przyjecia;

        public string Jednostka { get; set; }

		/// <summary>
		/// Rebuilds all rows from scratch and replaces the tree's DataSource, so rows hidden by
		/// Usuń wydane come back. The session and collection are stored first so that later
		/// redisplays reuse them.
		/// </summary>
		public void DodajDane(DevExpress.Xpo.Session Sesja, XPCollection<MagazynOdpady_Przyjecie> dane)
		{
			PokazanaSesja = Sesja;
			PokazaneDane = dane;
			List<PozycjaDrzewa> pozycje = new List<PozycjaDrzewa>();

			PozycjaDrzewa pozycja;

			foreach (MagazynOdpady_Przyjecie k in dane)
			{
				pozycja = new PozycjaDrzewa();

				pozycja.Data = k.DataPrzyjecia;
				pozycja.NazwaTowaru = k.NazwaTowaru;
				pozycja.KodOdpadu = k.KodOdpadu;
				pozycja.Cena = k.CenaNetto;
				pozycja.Ilosc = k.Masa;
				pozycja.IloscWydana = k.SumaWydan;
				pozycja.TypOperacji = "Przyjęcie odpadu";
                pozycja.TypDokumentu = (int)StalePrzed.Tak;
                // Both ids hold the receipt's key. Przycisk_OtworzDokument looks the receipt up
                // again by IdPozycjiDokumentu.
                pozycja.IdDokumentu = k.Id;
                pozycja.IdPozycjiDokumentu = k.Id;

				// A value of -1 shows the stored values unrounded. Math.Round on decimal rounds
				// halves to even, so with 2 places 2.345 becomes 2.34 and 2.355 becomes 2.36.
				if (LiczbMiejsc.Value > -1)
				{
					pozycja.Ilosc = Math.Round(pozycja.Ilosc, (int)LiczbMiejsc.Value);
					// Rounding here also decides what Usuń wydane treats as fully issued. With 2
					// places, Ilosc 1.004 and IloscWydana 1.001 both become 1.00, so that row
					// counts as issued.
					pozycja.IloscWydana = Math.Round(pozycja.IloscWydana, (int)LiczbMiejsc.Value);
					pozycja.Cena = Math.Round(pozycja.Cena, (int)LiczbMiejsc.Value);
				}

				pozycje.Add(pozycja);
			}

			// A new list is assigned on every call, so the tree binds to fresh rows.
			drzewo.DataSource = pozycje;
			drzewo.ExpandAll();
		}

	    private void OknoOperacjeMagazynowe_Load(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// One row of the tree. The designer's columns bind to these property names, and the
        /// Pozostało column derives Ilosc minus IloscWydana from them.
        /// </summary>
        private class PozycjaDrzewa
        {
            public int id;
            public string TypOperacji { get; set; }
            public DateTime Data { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Cena { get; set; }
            public decimal Ilosc { get; set; }
            public decimal IloscWydana { get; set; }
            public int TypDokumentu { get; set; }
            public int IdDokumentu { get; set; }
            public int IdPozycjiDokumentu { get; set; }

        }

        private void PrzyciskZwinWszystko_Click(object sender, EventArgs e)
        {
			drzewo.CollapseAll();
        }

        private void PrzyciskRozwinWszystko_Click(object sender, EventArgs e)
        {
			drzewo.ExpandAll();
		}

        /// <summary>
        /// The preview reflects the current rows, including any removed by Usuń wydane.
        /// </summary>
        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            drzewo.ShowPrintPreview();
        }

        private void Przycisk_UsunWydane_Click(object sender, EventArgs e)
        {
			// Acts only on the list DodajDane assigned. With no such source, nothing happens.
			if (!(drzewo.DataSource is List<PozycjaDrzewa> pozycje)) return;
			// Removes, from the list itself, rows whose shown (possibly rounded) quantity equals
			// the shown issued quantity.
			pozycje.RemoveAll(p => p.Ilosc == p.IloscWydana);
			// Clearing DataSource before assigning the same list instance again makes the tree
			// rebind and drop the removed rows.
			drzewo.DataSource = null;
			drzewo.DataSource = pozycje;
		}

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even when a child control has focus.
        /// </summary>
        private void OknoOperacjeMagazynowe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Opens the document that made the focused receipt (a KPO card, a PPO 2) in its window, in
        /// a unit of work of its own; when the window stores it (OK), the receipts are shown again.
        /// </summary>
        private void Przycisk_OtworzDokument_Click(object sender, EventArgs e)
        {
			// Returns when no node is focused or when its record is not a PozycjaDrzewa.
			if (!(drzewo.GetDataRecordByNode(drzewo.FocusedNode) is PozycjaDrzewa pozycja)) return;
			// The receipt is fetched by key from the last shown session, because rows hold only
			// copied values.
			MagazynOdpady_Przyjecie przyjecie = PokazanaSesja.GetObjectByKey<MagazynOdpady_Przyjecie>(pozycja.IdPozycjiDokumentu);
			if (przyjecie == null) return;
			// A separate unit of work on the same data layer keeps the document window's changes
			// apart from the shown session.
			UnitOfWork sesja = new UnitOfWork(PokazanaSesja.DataLayer);
			Form okno;
			// KPO windows get both the unit of work and the model. PPO2 windows get only the
			// model, which belongs to that unit of work. Any other document type opens nothing.
			if (przyjecie.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.KPO)
				okno = new Allemex.Odpady.xKPO_Okno { Sesja = sesja, xModel = sesja.GetObjectByKey<Allemex.Odpady.xKPO>(przyjecie.DokumentId) };
			else if (przyjecie.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.PPO2)
				okno = new Allemex.Odpady.xPPO2_Okno { xModel = sesja.GetObjectByKey<Allemex.Odpady.xPPO2>(przyjecie.DokumentId) };
			else return;
			// The window is disposed whatever it returns, and only OK leads on to a refresh.
			using (okno)
				if (okno.ShowDialog(this) != DialogResult.OK) return;
			// Reload refills the collection so that changes stored through the other unit of work
			// can reach the rebuilt rows.
			PokazaneDane.Reload();
			DodajDane(PokazanaSesja, PokazaneDane);
        }

        private void LiczbMiejsc_Zmien_Click(object sender, EventArgs e)
        {
			// Applies a new LiczbMiejsc value by rebuilding rows from the stored data. Before
			// anything has been shown, there is nothing to redo.
			if (PokazaneDane != null) DodajDane(PokazanaSesja, PokazaneDane);
		}

        private void MenuWidok_PokazNieprawidlowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collapses every node by raising the Zwiń wszystko button's click.
            PrzyciskZwinWszystko.PerformClick();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var dialog = new SaveFileDialog() { Filter = "*.xlsx|*.xlsx", AddExtension = true, FilterIndex = 0, Title = "Utwórz plik wyjściowy" }) {
                // Exports only after OK and a non-empty file name, and the name is trimmed before
                // use.
                if (dialog.ShowDialog(this) == DialogResult.OK && Path.GetFileName(dialog.FileName).Length > 0) {
                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                    exportOptions.TextExportMode = TextExportMode.Text;
                    // WYSIWYG export writes the tree as displayed, so cells keep the chosen
                    // rounding and the computed Pozostało column.
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.ExportHyperlinks = true;
                    if (dialog.FileName != null && dialog.FileName.Trim().Length > 0) {
                        drzewo.ExportToXlsx(dialog.FileName.Trim(), exportOptions);
                    }
                }
            }
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the tree to the shared Narzedzia.Eksportuj_PDF helper.
            Narzedzia.Eksportuj_PDF(drzewo);
        }

        private void MenuSpecjalen_UjemnyStan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refreshes changed objects in SesjaGlowna, then shows every receipt in that session.
            // DodajDane then stores SesjaGlowna as the shown session, so later redisplays and
            // Otwórz dokument use it.
            SesjaGlowna?.ReloadChangedObjects();
            DodajDane(SesjaGlowna, new XPCollection<MagazynOdpady_Przyjecie>(SesjaGlowna));
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZamknij;
        private DevExpress.XtraTreeList.TreeList drzewo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaTowar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaKodOdpadu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaCena;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaIlosc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn OknoOperacjeMagazynowe_TypOperacji;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaNumer;
        private System.Windows.Forms.ImageList obrazki;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaWydano;
        private DevExpress.XtraEditors.SimpleButton PrzyciskRozwinWszystko;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZwinWszystko;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunWydane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn OknoOperacjeMagazynowe_Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OtworzDokument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn KolumnaPozostalo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTypDokumentu;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_TypDokumentu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKontrahent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOpis;
        /// <summary>
        /// Holds the decimal places for DodajDane as whole numbers from -1 to 6, starting at 2.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit LiczbMiejsc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton LiczbMiejsc_Zmien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuNarzedzia;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazNieprawidlowe;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalen_UjemnyStan;

        /// <summary>
        /// Disposes the container holding the image list and bar manager, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. A bar manager provides the Narzędzia, Widok and Eksportuj menus, and
        /// tree columns bind by FieldName to PozycjaDrzewa properties. Pozostało is an unbound
        /// decimal computed as [Ilosc] - [IloscWydana], the tree is read-only, and Zamknij, with
        /// DialogResult Cancel, is the form's Cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.drzewo = new DevExpress.XtraTreeList.TreeList();
            this.KolumnaData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaTowar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaKodOdpadu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaCena = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaIlosc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaWydano = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaPozostalo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.OknoOperacjeMagazynowe_TypOperacji = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.KolumnaNumer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.OknoOperacjeMagazynowe_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTypDokumentu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKontrahent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Edytor_TypDokumentu = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.obrazki = new System.Windows.Forms.ImageList(this.components);
            this.PrzyciskZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskRozwinWszystko = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZwinWszystko = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_UsunWydane = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OtworzDokument = new DevExpress.XtraEditors.SimpleButton();
            this.LiczbMiejsc = new DevExpress.XtraEditors.SpinEdit();
            this.LiczbMiejsc_Zmien = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuNarzedzia = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_PokazNieprawidlowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalen_UjemnyStan = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drzewo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypDokumentu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbMiejsc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // obrazki
            // 
            this.obrazki.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.obrazki.ImageSize = new System.Drawing.Size(16, 16);
            this.obrazki.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.MenuNarzedzia,
                this.barSubItem1,
                this.MenuWidok_PokazNieprawidlowe,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_PDF,
                this.MenuSpecjalen_UjemnyStan});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu główne";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menu główne";
            this.bar2.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuNarzedzia, this.barSubItem1, this.MenuEksportuj });
            // 
            // MenuNarzedzia
            // 
            this.MenuNarzedzia.Caption = "Narzędzia";
            this.MenuNarzedzia.Id = 0;
            this.MenuNarzedzia.Name = "MenuNarzedzia";
            this.MenuNarzedzia.AddItem(this.MenuSpecjalen_UjemnyStan);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Widok";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.AddItem(this.MenuWidok_PokazNieprawidlowe);
            // 
            // MenuWidok_PokazNieprawidlowe
            // 
            this.MenuWidok_PokazNieprawidlowe.Caption = "Pokaż nieprawidłowe";
            this.MenuWidok_PokazNieprawidlowe.Id = 2;
            this.MenuWidok_PokazNieprawidlowe.Name = "MenuWidok_PokazNieprawidlowe";
            this.MenuWidok_PokazNieprawidlowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_PokazNieprawidlowe_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_XLS, this.MenuEksportuj_PDF });
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Do pliku XLSX";
            this.MenuEksportuj_XLS.Id = 4;
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Do pliku PDF";
            this.MenuEksportuj_PDF.Id = 5;
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuSpecjalen_UjemnyStan
            // 
            this.MenuSpecjalen_UjemnyStan.Caption = "Ujemny stan";
            this.MenuSpecjalen_UjemnyStan.Id = 6;
            this.MenuSpecjalen_UjemnyStan.Name = "MenuSpecjalen_UjemnyStan";
            this.MenuSpecjalen_UjemnyStan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalen_UjemnyStan_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.drzewo);
            this.layoutControl1.Controls.Add(this.PrzyciskRozwinWszystko);
            this.layoutControl1.Controls.Add(this.PrzyciskZwinWszystko);
            this.layoutControl1.Controls.Add(this.LiczbMiejsc);
            this.layoutControl1.Controls.Add(this.LiczbMiejsc_Zmien);
            this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
            this.layoutControl1.Controls.Add(this.Przycisk_UsunWydane);
            this.layoutControl1.Controls.Add(this.Przycisk_OtworzDokument);
            this.layoutControl1.Controls.Add(this.PrzyciskZamknij);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // drzewo
            // 
            this.drzewo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.KolumnaData,
                this.KolumnaTowar,
                this.KolumnaKodOdpadu,
                this.KolumnaCena,
                this.KolumnaIlosc,
                this.KolumnaWydano,
                this.KolumnaPozostalo,
                this.OknoOperacjeMagazynowe_TypOperacji,
                this.KolumnaNumer,
                this.OknoOperacjeMagazynowe_Id,
                this.colTypDokumentu,
                this.colKontrahent,
                this.colOpis,
                this.treeListColumn1,
                this.treeListColumn2});
            this.drzewo.Name = "drzewo";
            this.drzewo.OptionsBehavior.Editable = false;
            this.drzewo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_TypDokumentu });
            this.drzewo.TabIndex = 0;
            // 
            // KolumnaData
            // 
            this.KolumnaData.Caption = "Data";
            this.KolumnaData.FieldName = "Data";
            this.KolumnaData.Name = "KolumnaData";
            this.KolumnaData.Visible = true;
            this.KolumnaData.VisibleIndex = 0;
            // 
            // KolumnaTowar
            // 
            this.KolumnaTowar.Caption = "Towar";
            this.KolumnaTowar.FieldName = "NazwaTowaru";
            this.KolumnaTowar.Name = "KolumnaTowar";
            this.KolumnaTowar.Visible = true;
            this.KolumnaTowar.VisibleIndex = 1;
            // 
            // KolumnaKodOdpadu
            // 
            this.KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.KolumnaKodOdpadu.Name = "KolumnaKodOdpadu";
            this.KolumnaKodOdpadu.Visible = true;
            this.KolumnaKodOdpadu.VisibleIndex = 2;
            // 
            // KolumnaCena
            // 
            this.KolumnaCena.Caption = "Cena";
            this.KolumnaCena.FieldName = "Cena";
            this.KolumnaCena.Name = "KolumnaCena";
            this.KolumnaCena.Visible = true;
            this.KolumnaCena.VisibleIndex = 3;
            // 
            // KolumnaIlosc
            // 
            this.KolumnaIlosc.Caption = "Ilość";
            this.KolumnaIlosc.FieldName = "Ilosc";
            this.KolumnaIlosc.Name = "KolumnaIlosc";
            this.KolumnaIlosc.Visible = true;
            this.KolumnaIlosc.VisibleIndex = 4;
            // 
            // KolumnaWydano
            // 
            this.KolumnaWydano.Caption = "Wydano";
            this.KolumnaWydano.FieldName = "IloscWydana";
            this.KolumnaWydano.Name = "KolumnaWydano";
            this.KolumnaWydano.Visible = true;
            this.KolumnaWydano.VisibleIndex = 5;
            // 
            // KolumnaPozostalo
            // 
            this.KolumnaPozostalo.Caption = "Pozostało";
            this.KolumnaPozostalo.FieldName = "Pozostalo";
            this.KolumnaPozostalo.Name = "KolumnaPozostalo";
            this.KolumnaPozostalo.UnboundDataType = typeof(decimal);
            this.KolumnaPozostalo.UnboundExpression = "[Ilosc] - [IloscWydana]";
            this.KolumnaPozostalo.Visible = true;
            this.KolumnaPozostalo.VisibleIndex = 6;
            // 
            // OknoOperacjeMagazynowe_TypOperacji
            // 
            this.OknoOperacjeMagazynowe_TypOperacji.Caption = "Operacja";
            this.OknoOperacjeMagazynowe_TypOperacji.FieldName = "TypOperacji";
            this.OknoOperacjeMagazynowe_TypOperacji.Name = "OknoOperacjeMagazynowe_TypOperacji";
            this.OknoOperacjeMagazynowe_TypOperacji.Visible = true;
            this.OknoOperacjeMagazynowe_TypOperacji.VisibleIndex = 7;
            // 
            // KolumnaNumer
            // 
            this.KolumnaNumer.Caption = "Dokument";
            this.KolumnaNumer.FieldName = "IdDokumentu";
            this.KolumnaNumer.Name = "KolumnaNumer";
            this.KolumnaNumer.Visible = true;
            this.KolumnaNumer.VisibleIndex = 8;
            // 
            // OknoOperacjeMagazynowe_Id
            // 
            this.OknoOperacjeMagazynowe_Id.Caption = "Pozycja";
            this.OknoOperacjeMagazynowe_Id.FieldName = "IdPozycjiDokumentu";
            this.OknoOperacjeMagazynowe_Id.Name = "OknoOperacjeMagazynowe_Id";
            // 
            // colTypDokumentu
            // 
            this.colTypDokumentu.Caption = "Typ dokumentu";
            this.colTypDokumentu.ColumnEdit = this.Edytor_TypDokumentu;
            this.colTypDokumentu.FieldName = "TypDokumentu";
            this.colTypDokumentu.Name = "colTypDokumentu";
            this.colTypDokumentu.Visible = true;
            this.colTypDokumentu.VisibleIndex = 9;
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // Edytor_TypDokumentu
            // 
            this.Edytor_TypDokumentu.AutoHeight = false;
            this.Edytor_TypDokumentu.Name = "Edytor_TypDokumentu";
            this.Edytor_TypDokumentu.SmallImages = this.obrazki;
            // 
            // PrzyciskRozwinWszystko
            // 
            this.PrzyciskRozwinWszystko.Name = "PrzyciskRozwinWszystko";
            this.PrzyciskRozwinWszystko.StyleController = this.layoutControl1;
            this.PrzyciskRozwinWszystko.TabIndex = 1;
            this.PrzyciskRozwinWszystko.Text = "Rozwiń wszystko";
            this.PrzyciskRozwinWszystko.Click += new System.EventHandler(this.PrzyciskRozwinWszystko_Click);
            // 
            // PrzyciskZwinWszystko
            // 
            this.PrzyciskZwinWszystko.Name = "PrzyciskZwinWszystko";
            this.PrzyciskZwinWszystko.StyleController = this.layoutControl1;
            this.PrzyciskZwinWszystko.TabIndex = 2;
            this.PrzyciskZwinWszystko.Text = "Zwiń wszystko";
            this.PrzyciskZwinWszystko.Click += new System.EventHandler(this.PrzyciskZwinWszystko_Click);
            // 
            // LiczbMiejsc
            // 
            this.LiczbMiejsc.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.LiczbMiejsc.Name = "LiczbMiejsc";
            this.LiczbMiejsc.Properties.IsFloatValue = false;
            this.LiczbMiejsc.Properties.MinValue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.LiczbMiejsc.Properties.MaxValue = new decimal(new int[] { 6, 0, 0, 0 });
            this.LiczbMiejsc.StyleController = this.layoutControl1;
            this.LiczbMiejsc.TabIndex = 3;
            // 
            // LiczbMiejsc_Zmien
            // 
            this.LiczbMiejsc_Zmien.Name = "LiczbMiejsc_Zmien";
            this.LiczbMiejsc_Zmien.StyleController = this.layoutControl1;
            this.LiczbMiejsc_Zmien.TabIndex = 4;
            this.LiczbMiejsc_Zmien.Text = "Zmień";
            this.LiczbMiejsc_Zmien.Click += new System.EventHandler(this.LiczbMiejsc_Zmien_Click);
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.StyleController = this.layoutControl1;
            this.PrzyciskPodgladWydruku.TabIndex = 5;
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
            // 
            // Przycisk_UsunWydane
            // 
            this.Przycisk_UsunWydane.Name = "Przycisk_UsunWydane";
            this.Przycisk_UsunWydane.StyleController = this.layoutControl1;
            this.Przycisk_UsunWydane.TabIndex = 6;
            this.Przycisk_UsunWydane.Text = "Usuń wydane";
            this.Przycisk_UsunWydane.Click += new System.EventHandler(this.Przycisk_UsunWydane_Click);
            // 
            // Przycisk_OtworzDokument
            // 
            this.Przycisk_OtworzDokument.Name = "Przycisk_OtworzDokument";
            this.Przycisk_OtworzDokument.StyleController = this.layoutControl1;
            this.Przycisk_OtworzDokument.TabIndex = 7;
            this.Przycisk_OtworzDokument.Text = "Otwórz dokument";
            this.Przycisk_OtworzDokument.Click += new System.EventHandler(this.Przycisk_OtworzDokument_Click);
            // 
            // PrzyciskZamknij
            // 
            this.PrzyciskZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.StyleController = this.layoutControl1;
            this.PrzyciskZamknij.TabIndex = 8;
            this.PrzyciskZamknij.Text = "Zamknij";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PrzyciskRozwinWszystko;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PrzyciskZwinWszystko;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.LiczbMiejsc;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Miejsca po przecinku:";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.LiczbMiejsc_Zmien;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.drzewo;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PrzyciskPodgladWydruku;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Przycisk_UsunWydane;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Przycisk_OtworzDokument;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskZamknij;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlGroup1.AddItem(this.layoutControlItem6, this.layoutControlItem5, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem4, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlGroup1.AddItem(this.layoutControlItem8, this.layoutControlItem7, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem9, this.layoutControlItem8, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlItem9, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.emptySpaceItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // OknoOperacjeMagazynowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskZamknij;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "OknoOperacjeMagazynowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operacje magazynowe";
            this.Load += new System.EventHandler(this.OknoOperacjeMagazynowe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OknoOperacjeMagazynowe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbMiejsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_TypDokumentu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drzewo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

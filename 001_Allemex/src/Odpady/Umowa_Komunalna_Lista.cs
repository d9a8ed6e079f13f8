/*
 * Shows Umowa_Komunalna contracts in a grid bound to an XPCollection. A toolbar refreshes, adds,
 * edits and deletes them, and two menus print, preview or export the grid. Adding, editing and
 * double-clicking all go through Edytuj, which opens Umowa_Komunalna_Okno modally on a contract
 * from the collection's own session and reloads the collection when the window closes, whatever
 * its result. Deleting asks first, deletes the focused contract and reloads as well.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Allemex.Dodatki.Interfejs;


namespace Allemex.Odpady
{
    public class Umowa_Komunalna_Lista : DevExpress.XtraEditors.XtraForm
    {
        private Boolean Zapisuj = false;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Source of the grid; new contracts are created in its session, so they share it with the
        /// contracts already listed.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywna;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZawarcia;
        private DevExpress.XtraGrid.Columns.GridColumn colObowiazywanie_Od;
        private DevExpress.XtraGrid.Columns.GridColumn colObowiazywanie_Do;
        private DevExpress.XtraGrid.Columns.GridColumn colNieczystosciCiekle;
        private DevExpress.XtraGrid.Columns.GridColumn colOdpadyKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;

        /// <summary>
        /// The print and export submenus act on the whole grid and need no focused row.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;

        public Umowa_Komunalna_Lista()
        {
            InitializeComponent();
        }
        public void Odswiez()
        {
            // Every add, edit and delete ends here, so the grid shows what the data store holds
            // after each change.
            Dane.Reload();
        }
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new contract belongs to the list's session; only the window's OK saves it.
            Edytuj(new Umowa_Komunalna(Dane.Session));
        }
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without a focused contract nothing opens.
            if (WidokListy.GetFocusedRow() is Umowa_Komunalna umowa) Edytuj(umowa);
        }
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Umowa_Komunalna umowa)) return;
            // Declining leaves both the contract and the list unchanged.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            // The delete acts on the list's own object, so the reload that follows no longer shows
            // it.
            umowa.Delete();
            Odswiez();
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is what gets edited; null arguments are fine because the called
            // handler reads neither of them.
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }
        /// <summary>Shows the contract in its window (whose OK saves it) and reloads the list.</summary>
        private void Edytuj(Umowa_Komunalna umowa)
        {
            // The window is modal and is disposed as soon as it closes; the reload below runs
            // whether it ended with OK or Cancel.
            using (Umowa_Komunalna_Okno okno = new Umowa_Komunalna_Okno { Dokument = umowa })
                okno.ShowDialog(this);
            Odswiez();
        }
        private void Umowa_Komunalna_Lista_Load(object sender, EventArgs e)
        {
        }
        private void Umowa_Komunalna_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing and preview go through the grid view, so they follow its current filter,
            // sort and column order.
            WidokListy.Print();
        }
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each export hands the whole grid control to a shared helper, which writes the file
            // in the chosen format.
            Allemex.Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta formularzy systemu Windows
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZawarcia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObowiazywanie_Od = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObowiazywanie_Do = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNieczystosciCiekle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdpadyKomunalne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuDrukuj, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad) });
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.colNumer.Name = "colNumer";
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.colAktywna.Name = "colAktywna";
            this.colAktywna.Caption = "Aktywna";
            this.colAktywna.FieldName = "Aktywna";
            this.colAktywna.Visible = true;
            this.colAktywna.VisibleIndex = 1;
            this.colDataZawarcia.Name = "colDataZawarcia";
            this.colDataZawarcia.Caption = "Data zawarcia";
            this.colDataZawarcia.FieldName = "DataZawarcia";
            this.colDataZawarcia.Visible = true;
            this.colDataZawarcia.VisibleIndex = 2;
            this.colObowiazywanie_Od.Name = "colObowiazywanie_Od";
            this.colObowiazywanie_Od.Caption = "Obowiązuje od";
            this.colObowiazywanie_Od.FieldName = "Obowiazywanie_Od";
            this.colObowiazywanie_Od.Visible = true;
            this.colObowiazywanie_Od.VisibleIndex = 3;
            this.colObowiazywanie_Do.Name = "colObowiazywanie_Do";
            this.colObowiazywanie_Do.Caption = "Obowiązuje do";
            this.colObowiazywanie_Do.FieldName = "Obowiazywanie_Do";
            this.colObowiazywanie_Do.Visible = true;
            this.colObowiazywanie_Do.VisibleIndex = 4;
            this.colNieczystosciCiekle.Name = "colNieczystosciCiekle";
            this.colNieczystosciCiekle.Caption = "Nieczystości ciekłe";
            this.colNieczystosciCiekle.FieldName = "NieczystosciCiekle";
            this.colNieczystosciCiekle.Visible = true;
            this.colNieczystosciCiekle.VisibleIndex = 5;
            this.colOdpadyKomunalne.Name = "colOdpadyKomunalne";
            this.colOdpadyKomunalne.Caption = "Odpady komunalne";
            this.colOdpadyKomunalne.FieldName = "OdpadyKomunalne";
            this.colOdpadyKomunalne.Visible = true;
            this.colOdpadyKomunalne.VisibleIndex = 6;
            this.colGmina.Name = "colGmina";
            this.colGmina.Caption = "Gmina";
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Visible = true;
            this.colGmina.VisibleIndex = 7;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.gridColumn1, this.colAktywna, this.colDataZawarcia, this.colObowiazywanie_Od, this.colObowiazywanie_Do, this.colNieczystosciCiekle, this.colOdpadyKomunalne, this.colGmina });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Dane.ObjectType = typeof(Umowa_Komunalna);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.Load += new System.EventHandler(this.Umowa_Komunalna_Lista_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Umowa_Komunalna_Lista_FormClosing);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "Umowa_Komunalna_Lista";
            this.Text = "Umowy komunalne";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

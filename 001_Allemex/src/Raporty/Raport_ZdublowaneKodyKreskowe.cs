/*
 * Lists every equipment definition whose non-empty barcode is shared with at least one other
 * definition, and exports that list to XLS or XLSX. The create button loads all definitions
 * through the application session, finds the repeated barcodes in memory and binds the resulting
 * rows to a four-column grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Raporty
{
    public class Raport_ZdublowaneKodyKreskowe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Uses the shared Allemex.Dodatki.PozycjaRaportu type. The first form also uses it, while
        /// the distance report form declares its own.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarka;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;

        public Raport_ZdublowaneKodyKreskowe()
        {
            InitializeComponent();
        }

        #region Obsługa Raportu


        /// <summary>The equipment definitions whose barcode is given to more than one of them, by barcode.</summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Grouping uses ordinary string equality, so barcodes that differ only in letter case
            // count as different. Groups are sorted by barcode and then flattened, so duplicates
            // sit next to each other. Three definitions sharing one barcode plus one with another
            // barcode give three rows, all with the shared barcode.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.Sprzet>(Allemex.Odpady.Sesja.Instancja).ToList()
                .Where(s => !string.IsNullOrEmpty(s.KodKreskowy)).GroupBy(s => s.KodKreskowy).Where(g => g.Count() > 1).OrderBy(g => g.Key).SelectMany(g => g)
                .Select(s => new Allemex.Dodatki.PozycjaRaportu { Nazwa = s.Nazwa, Marka = s.Producent, Model = s.NazwaHandlowa, KodKreskowy = s.KodKreskowy }).ToList();
            // Each run replaces the grid's list with the new result.
            Lista.DataSource = Raport;
        }
        #endregion

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        /// <summary>
        /// Creates the toolbar and the grid. The column FieldNames must match the property names
        /// set on the report rows, or those columns stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.bar1.AddItem(this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Utwórz raport"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLS"));
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "do pliku XLSX"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Nazwa", Caption = "Nazwa", Visible = true };
            this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Marka", Caption = "Marka", Visible = true };
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Model", Caption = "Model", Visible = true };
            this.colKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodKreskowy", Caption = "Kod kreskowy", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colMarka, this.colModel, this.colKodKreskowy });
            this.Przycisk_UtworzRaport.ItemClick += this.Przycisk_UtworzRaport_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_ZdublowaneKodyKreskowe";
            this.Text = "Zdublowane kody kreskowe";
        }
    }
}

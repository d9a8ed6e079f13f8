/*
 * Shows, per goods and unit, the PZ receipt lines of a date range and an optional store: the line
 * count, total quantity, total net value and average purchase price. Clicking Utwórz raport builds
 * a fresh Raport list and binds it to the grid. The Load handler supplies the store names and
 * default dates that the click reads, and Drukuj serves both print menu items.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class RaportOdpady_SredniaCenaZakupuTowaru_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row type is taken from Allemex.Dodatki; that namespace is not imported here, so the
        /// name stays fully qualified.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private BarButtonItem Przycisk_UtworzRaport;
        private BarSubItem barSubItem1;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        public RaportOdpady_SredniaCenaZakupuTowaru_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are keyed by goods name and unit only, so lines that differ just in waste code
        /// share one row; returns null when nothing matches.
        /// </summary>
        Allemex.Dodatki.PozycjaRaportu ZnajdzPozycje(string NazwaTowaru, string Jednostka)
        {
            return Raport.Find(p => p.NazwaTowaru == NazwaTowaru && p.Jednostka == Jednostka);
        }

        private void RaportOdpady_SredniaCenaZakupuTowaru_Okno_Load(object sender, EventArgs e)
        {
            // The stores by name, and the period from the month's first day to today.
            Edytor_Magazyn.Items.AddRange(new XPQuery<Allemex.Odpady.Magazyn>(Allemex.Odpady.Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
            // These defaults cover the current month up to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The period's PZ lines (of the chosen store, when one is chosen) summed per goods and
        /// unit, with the average purchase price: net value over quantity.
        /// </summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Raport = new List<Allemex.Dodatki.PozycjaRaportu>();
            // Do is midnight after the end date and is exclusive, so the whole end day counts.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            string NazwaMagazynu = Convert.ToString(cmbMagazyn.EditValue);
            // The date range is applied in the query; the store filter below runs in memory on the
            // loaded lines.
            foreach (Allemex.Odpady.xPZOdpadyPozycja Linia in new XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                // With a store chosen, lines whose document has another store or none are skipped;
                // an empty combo value keeps them all.
                if (NazwaMagazynu != "" && Linia.Dokument.Magazyn?.NazwaMagazynu != NazwaMagazynu) continue;
                Allemex.Dodatki.PozycjaRaportu Pozycja = ZnajdzPozycje(Linia.NazwaTowaru, Linia.Jednostka);
                if (Pozycja == null) Raport.Add(Pozycja = new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = Linia.NazwaTowaru, Jednostka = Linia.Jednostka });
                // This counts lines, not distinct documents, matching the column caption Liczba
                // pozycji.
                Pozycja.LiczbaDokumentow++;
                Pozycja.IloscTowaru += Linia.IloscTowaru;
                Pozycja.WartoscNetto += Linia.WartoscNetto;
                // The price is recomputed from the running totals after each line, so rounding
                // never accumulates, and a zero total quantity gives 0 instead of dividing by
                // zero. Example: 4 units for 10.00, then 2 for 5.00, give 15.00 / 6 = 2.50.
                Pozycja.CenaSrednia = Pozycja.IloscTowaru == 0 ? 0 : Math.Round(Pozycja.WartoscNetto / Pozycja.IloscTowaru, 2);
            }
            // Binding a new list replaces the previous result.
            Lista.DataSource = Raport;
        }

        /// <summary>
        /// True opens the print preview and false prints at once; both act on the grid as currently
        /// bound.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            if (podglad) Lista.ShowPrintPreview();
            else Lista.Print();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The goods name column uses a memo editor for long
        /// names, quantity and net value carry footer sums while the average price does not, and
        /// gridColumn7 and gridColumn8 are hidden with no field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Edytor_Magazyn, this.repositoryItemMemoEdit1 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.Edytor_Magazyn) { Caption = "Magazyn:", EditWidth = 100 });
            this.bar1.AddItem(this.Przycisk_UtworzRaport = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Utwórz raport"));
            this.bar1.AddItem(this.barSubItem1 = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.barSubItem1.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.barSubItem1.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", ColumnEdit = this.repositoryItemMemoEdit1, Visible = true };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jm.", Visible = true };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "LiczbaDokumentow", Caption = "Liczba pozycji", Visible = true };
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaSrednia", Caption = "Średnia cena zakupu", Visible = true };
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn { Visible = false };
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn { Visible = false };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.Load += this.RaportOdpady_SredniaCenaZakupuTowaru_Okno_Load;
            this.Przycisk_UtworzRaport.ItemClick += this.Przycisk_UtworzRaport_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "RaportOdpady_SredniaCenaZakupuTowaru_Okno";
            this.Text = "Średnia cena zakupu towaru";
        }
    }
}

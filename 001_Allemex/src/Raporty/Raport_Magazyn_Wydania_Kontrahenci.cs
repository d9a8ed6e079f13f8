/*
 * Builds a report of goods issued on WZ waste documents in a chosen period. Each row covers one
 * combination of contractor, issue day, waste code, goods name, store and unit, with the
 * quantities summed as mass. The refresh button calls UtworzRaport, which queries the lines,
 * groups and sorts them in memory and binds the result to the grid. Printing, preview and
 * expanding or collapsing groups act directly on that grid. The period defaults to the current
 * month up to today, and no data loads until the report is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki.Raporty;
using DevExpress.XtraPdfViewer;


namespace Allemex.Raporty 
{
    public class Raport_Magazyn_Wydania_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of the last built report; replaced on each build and bound to the grid.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWydania;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolMasa;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem Menu_WidokListy;
        private DevExpress.XtraBars.BarButtonItem Menu_WidokListy_Rozwin;
        private DevExpress.XtraBars.BarButtonItem Menu_WidokListy_Zwin;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoKodOdpadu;

        public Raport_Magazyn_Wydania_Kontrahenci()
        {
            // The date items exist only after InitializeComponent, so the defaults are assigned
            // afterwards.
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        public void UtworzRaport()
        {
            // The period's WZ waste lines summed per contractor, issue date, code, goods, store and unit.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter reaches the database through XPQuery. ToList then moves the
            // grouping into memory, where the key may use ?., which a lambda converted to an
            // expression tree cannot. Lines without a contractor or store are grouped under a null
            // name, and null contractor names sort first. Lines sharing the whole key add up: two
            // lines of the same goods to one contractor on one day, with 1.5 and 2.5, give one row
            // with Masa 4. The time of day is dropped by .Date.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => new { Kontrahent = p.Dokument.Kontrahent?.Nazwa, p.Dokument.DataWystawienia.Date, p.KodOdpadu, p.NazwaTowaru, Magazyn = p.Dokument.Magazyn?.NazwaMagazynu, p.Jednostka })
                .OrderBy(g => g.Key.Kontrahent).ThenBy(g => g.Key.Date)
                .Select(g => new PozycjaRaportu { Kontrahent = g.Key.Kontrahent, Data = g.Key.Date, KodOdpadu = g.Key.KodOdpadu, NazwaTowaru = g.Key.NazwaTowaru, Magazyn = g.Key.Magazyn, Jednostka = g.Key.Jednostka, Masa = g.Sum(p => p.IloscTowaru) }).ToList();
            Lista.DataSource = Raport;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// The code groups no column itself, so these commands act on whatever grouping the user
        /// sets in the grid.
        /// </summary>
        private void Menu_WidokListy_Rozwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ExpandAllGroups();
        }

        private void Menu_WidokListy_Zwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.CollapseAllGroups();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Masa column sums into the footer, which is visible because ShowFooter is on. The
        /// waste code column uses a memo editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MemoKodOdpadu = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.MemoKodOdpadu });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.Menu_WidokListy = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Widok Listy"));
            this.Menu_WidokListy.AddItem(this.Menu_WidokListy_Rozwin = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Rozwiń"));
            this.Menu_WidokListy.AddItem(this.Menu_WidokListy_Zwin = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Zwiń"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", ColumnEdit = this.MemoKodOdpadu, Visible = true };
            this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.kolNazwaMagazynu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Magazyn", Caption = "Nazwa magazynu", Visible = true };
            this.kolDataWydania = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Data", Caption = "Data wydania", Visible = true };
            this.kolJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.kolMasa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Masa", Caption = "Masa", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.kolKontrahent, this.kolKodOdpadu, this.kolNazwaTowaru, this.kolNazwaMagazynu, this.kolDataWydania, this.kolJednostka, this.kolMasa });
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.Menu_WidokListy_Rozwin.ItemClick += this.Menu_WidokListy_Rozwin_ItemClick;
            this.Menu_WidokListy_Zwin.ItemClick += this.Menu_WidokListy_Zwin_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_Magazyn_Wydania_Kontrahenci";
            this.Text = "Magazyn - wydania kontrahentom";
        }
    }
}

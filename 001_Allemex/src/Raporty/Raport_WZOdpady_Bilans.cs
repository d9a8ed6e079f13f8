/*
 * Builds a waste-issue report window: the toolbar holds a date range, a refresh button and print
 * and export menus over one grid. Refresh loads the waste document lines whose document date falls
 * in the range, computes VAT and gross for each line and binds the resulting PozycjaRaportu list
 * to the grid. The grid footer totals quantity, net, VAT and gross. The constructor must run
 * InitializeComponent first, because the export menu setup and the default dates use controls
 * created there.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Raporty
{
    public class Raport_WZOdpady_Bilans : XtraForm
    {
        /// <summary>
        /// Holds the rows from the latest refresh; each refresh replaces it with a new list, and it
        /// stays null until the first refresh.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// One row per line of the WZ waste documents issued between the dates, with its document's
        /// date, contractor and warehouse; VAT at the line's rate; the footer sums the quantities
        /// and values.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both dates are cut to midnight and the end is moved one day on, so the range is
            // half-open: a To of day 15 admits every time up to the end of day 15 but nothing from
            // day 16.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            Raport = new List<PozycjaRaportu>();
            foreach (Allemex.Odpady.xWZOdpadyPozycja Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(l => l.Dokument.DataWystawienia >= Od && l.Dokument.DataWystawienia < Do).ToList())
            {
                // The rate is a percentage, so 100.00 net at 23 gives 23.00 VAT and 123.00 gross.
                // Math.Round uses banker's rounding by default, so 0.125 becomes 0.12. Gross is
                // net plus this already rounded VAT, so the net and VAT columns always add up to
                // gross.
                decimal WartoscVAT = Math.Round(Linia.WartoscNetto * Linia.WartoscStawkiVAT / 100m, 2);
                // A missing warehouse or contractor leaves that cell empty instead of throwing.
                Raport.Add(new PozycjaRaportu
                {
                    Magazyn = Linia.Dokument.Magazyn?.NazwaMagazynu, KodOdpadu = Linia.KodOdpadu, NazwaTowaru = Linia.NazwaTowaru, DataWystawienia = Linia.Dokument.DataWystawienia,
                    Kontrahent = Linia.Dokument.Kontrahent?.Nazwa, IloscTowaru = Linia.IloscTowaru, Jednostka = Linia.Jednostka, CenaNetto = Linia.CenaNetto, WartoscNetto = Linia.WartoscNetto,
                    StawkaVAT = Linia.NazwaStawkiVAT, WartoscVAT = WartoscVAT, WartoscBrutto = Linia.WartoscNetto + WartoscVAT
                });
            }
            // Rebinding replaces the previous rows and recalculates the footer sums.
            Lista.DataSource = Raport;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private GridControl Lista;

        private GridView WidokListy;

        private BarManager PaskiNarzedzi;

        private Bar bar1;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private BarButtonItem Przycisk_Odswiez;

        private BarEditItem DataOd;

        private RepositoryItemDateEdit repositoryItemDateEdit1;

        private BarEditItem DataDo;

        private RepositoryItemDateEdit repositoryItemDateEdit2;

        private GridColumn colKodOdpadu;

        private GridColumn colNazwaTowaru;

        private GridColumn colDataWystawienia;

        private GridColumn colKontrahent;

        private GridColumn colIloscTowaru;

        private GridColumn colJednostka;

        private GridColumn colCenaNetto;

        private GridColumn colWartoscNetto;

        private GridColumn colStawkaVAT;

        private GridColumn colWartoscVAT;

        private GridColumn colWartoscBrutto;

        private BarSubItem MenuDrukuj;

        private BarButtonItem MenuDrukuj_Drukuj;

        private BarButtonItem MenuDrukuj_PodgladWydruku;

        private BarSubItem MenuEksportuj;

        public Raport_WZOdpady_Bilans()
        {
            InitializeComponent();
            // Needs the grid and the submenu created by InitializeComponent, so this call must
            // stay after it.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
            // The default range runs from the first of the current month to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true };
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colStawkaVAT = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "StawkaVAT", Caption = "Stawka VAT", Visible = true };
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscVAT", Caption = "Wartość VAT", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscBrutto", Caption = "Wartość brutto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Magazyn", Caption = "Magazyn", Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKodOdpadu, this.colNazwaTowaru, this.colDataWystawienia, this.colKontrahent, this.colIloscTowaru, this.colJednostka, this.colCenaNetto, this.colWartoscNetto, this.colStawkaVAT, this.colWartoscVAT, this.colWartoscBrutto, this.colMagazyn });
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "Raport_WZOdpady_Bilans";
            this.Text = "WZ odpadów - bilans";
        }

        /// <summary>
        /// Its property names are the FieldName values of the grid columns, so renaming one leaves
        /// that column empty.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Magazyn { get; set; }

            public string KodOdpadu { get; set; }

            public string NazwaTowaru { get; set; }

            public DateTime DataWystawienia { get; set; }

            public string Kontrahent { get; set; }

            public decimal IloscTowaru { get; set; }

            public string Jednostka { get; set; }

            public decimal CenaNetto { get; set; }

            public decimal WartoscNetto { get; set; }

            public string StawkaVAT { get; set; }

            public decimal WartoscVAT { get; set; }

            public decimal WartoscBrutto { get; set; }
        }

        /// <summary>
        /// It is added last to the column list, so the warehouse shows as the rightmost column.
        /// </summary>
        private GridColumn colMagazyn;
    }
}

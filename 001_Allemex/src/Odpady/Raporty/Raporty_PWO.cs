/*
 * Lists the PWO documents of a chosen period, one row per document. The fields shown are copied
 * into PozycjaRaportu rows held in the form's Raport list, which becomes the grid's data source.
 * Each refresh clears and refills that same list instance and then makes the grid reread it,
 * because a plain List raises no change notifications. The footer sums quantity and net value, and
 * print and preview act on the grid's current rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raporty_PWO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the grid's row type, and its property names are the FieldName values the columns
        /// bind to, so renaming one leaves its column blank. The three amounts start at zero.
        /// </summary>
        private class PozycjaRaportu
        {
            // Źródło danych
            public string Zrodlo { get; set; }
            // Kod odpadu
            public string KodOdpadu { get; set; }
            // Rodzaj odpadu
            public string RodzajOdpadu { get; set; }
            // Nazwa towaru
            public string NazwaTowaru { get; set; }
            // Jednostka
            public string Jednostka { get; set; }
            // Cena netto
            public decimal CenaNetto { get; set; } = (decimal)0.0;
            // Ilosc towaru
            public decimal IloscTowaru { get; set; } = (decimal)0.0;
            // Wartość netto
            public decimal WartoscNetto { get; set; } = (decimal)0.0;
        }

        /// <summary>
        /// This list instance stays the same across refreshes; it is cleared and refilled in place,
        /// never replaced.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();
        private IContainer components;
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
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn Kolumna_IloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn Kolumna_WartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        
        public Raporty_PWO()
        {
            InitializeComponent();

            Raport.Clear();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without this clear, rows from earlier refreshes would stay beside the new period's
            // rows.
            Raport.Clear();
            // One row per PWO document of the period: its source, code, kind, goods, unit, price, quantity and value.
            System.DateTime Od = System.Convert.ToDateTime(DataOd.EditValue).Date, Do = System.Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The date filter and the ordering by issue date run in the query, and ToList loads
            // the documents before the loop. Each document gives exactly one row, with Ilosc
            // copied to IloscTowaru and ZrodloPowstania copied to Zrodlo.
            foreach (xPWO Dokument in new DevExpress.Xpo.XPQuery<xPWO>(Sesja.Instancja).Where(d => d.DataWystawienia >= Od && d.DataWystawienia < Do).OrderBy(d => d.DataWystawienia).ToList())
                Raport.Add(new PozycjaRaportu { Zrodlo = Dokument.ZrodloPowstania, KodOdpadu = Dokument.KodOdpadu, RodzajOdpadu = Dokument.RodzajOdpadu, NazwaTowaru = Dokument.NazwaTowaru, Jednostka = Dokument.Jednostka, CenaNetto = Dokument.CenaNetto, IloscTowaru = Dokument.Ilosc, WartoscNetto = Dokument.WartoscNetto });
            // RefreshDataSource makes the grid reread the list that changed in place, which also
            // updates the footer sums.
            Lista.DataSource = Raport;
            Lista.RefreshDataSource();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }
        /// <summary>
        /// No data source is assigned here, so the grid has no rows until the first refresh binds
        /// Raport. Only the quantity and net value columns get footer Sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kolumna_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kolumna_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.gridColumn1.Caption = "Źródło";
            this.gridColumn1.FieldName = "Zrodlo";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.Caption = "Kod odpadu";
            this.gridColumn2.FieldName = "KodOdpadu";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.Caption = "Rodzaj odpadu";
            this.gridColumn3.FieldName = "RodzajOdpadu";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.gridColumn4.Caption = "Nazwa towaru";
            this.gridColumn4.FieldName = "NazwaTowaru";
            this.gridColumn4.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.gridColumn5.Caption = "Jednostka";
            this.gridColumn5.FieldName = "Jednostka";
            this.gridColumn5.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn5);
            this.gridColumn6.Caption = "Cena netto";
            this.gridColumn6.FieldName = "CenaNetto";
            this.gridColumn6.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn6);
            this.Kolumna_IloscTowaru.Caption = "Ilość";
            this.Kolumna_IloscTowaru.FieldName = "IloscTowaru";
            this.Kolumna_IloscTowaru.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Kolumna_IloscTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.Kolumna_IloscTowaru);
            this.Kolumna_WartoscNetto.Caption = "Wartość netto";
            this.Kolumna_WartoscNetto.FieldName = "WartoscNetto";
            this.Kolumna_WartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Kolumna_WartoscNetto.Visible = true;
            this.WidokListy.Columns.Add(this.Kolumna_WartoscNetto);
            this.PaskiNarzedzi.Form = this;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Text = "Raport PWO";
        }
    }
}

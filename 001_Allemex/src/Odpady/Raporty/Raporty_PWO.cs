using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raporty_PWO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row of the waste items report. The text fields stay null until filled, while the
        /// three amounts start at zero, so a row with no amounts set counts as zero in any sum.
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
        /// Rows for the current date range. The list lives as long as the form and is emptied in
        /// place, never replaced.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();
        private IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Start of the reported date range; DataDo holds the end.
        /// </summary>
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
            // Dropping the rows of an earlier range first keeps two date ranges from mixing in one
            // list.
            Raport.Clear();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}

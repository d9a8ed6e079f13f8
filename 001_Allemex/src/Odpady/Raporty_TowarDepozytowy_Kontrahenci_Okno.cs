using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Window listing deposit goods per business partner, with toolbar commands to refresh the
    /// list, print it or preview the printout.
    /// </summary>
    public class Raporty_TowarDepozytowy_Kontrahenci_Okno : XtraForm
    {
        /// <summary>
        /// Report rows. The constructor does not assign this field, so it is null until something
        /// fills it.
        /// </summary>
        System.Collections.Generic.List<PozycjaRaportu> raport;
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaKontrahenta;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_DataWystawienia;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_NazwaTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_KodOdpadu;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_CenaNetto;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_IloscTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Kontrahenci_Okno_WartoscNetto;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        public Raporty_TowarDepozytowy_Kontrahenci_Okno()
        {
            InitializeComponent();
        }

        void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps finalizer-time cleanup away from managed objects. The null
            // check covers a form that never created the components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed last, after the container it owns is released.
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
        }

        /// <summary>
        /// One row of the report. Each property has a grid column above whose name ends with the
        /// same word. Money and quantities are decimal, so totals avoid binary rounding.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaKontrahenta { get; set; }
            public System.DateTime DataWystawienia { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
        }
    }
}

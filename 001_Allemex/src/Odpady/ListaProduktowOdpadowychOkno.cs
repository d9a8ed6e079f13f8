/*
 * Shows a list of waste product codes (xKody rows) in a grid, with OK and Cancel buttons and a
 * toolbar to refresh, import, add, modify and delete entries. WybranyProdukt gives the Numer of
 * the focused row, or null when no row is focused. Refreshing first loads the chosen data list
 * into the form's data-list combo box and then reloads the Dane collection. Adding, modifying and
 * deleting are handed to shared StaleMetody helpers, and deleting is followed by a reload.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    public partial class ListaProduktowOdpadowychOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarManager PasekNarzedzi;
        public DevExpress.XtraBars.Bar PasekNarzedzi_Glowne;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;

        public ListaProduktowOdpadowychOkno()
        {
            InitializeComponent();
            this.WidokListy.BestFitColumns(true);
        }

        public string WybranyProdukt
        {
            get
            {
                Object xZaznaczony = WidokListy.GetFocusedRow();
                if (xZaznaczony == null) return null;
                // The focused row is cast to xKody, so any other row type would raise an
                // InvalidCastException here.
                return ((xKody)xZaznaczony).Numer;
            }
        }

        void ListaProduktowOdpadowychOkno_Shown(object sender, EventArgs e)
        {
            // The same refresh used by the toolbar runs when the form is first shown, and again
            // through Otworz.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        public void Otworz()
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }

        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Takes the first control returned by ZnajdzKontrolkeWszystkichListDanych, so the form
            // must contain at least one such combo box. The chosen product list is loaded into it
            // from the two product list URLs before Dane is reloaded.
            Allemex.DaneWspolne.StaleMetody.PobierzWybranaListeDanychDoKontrolki((ComboBoxEdit)Allemex.DaneWspolne.StaleMetody.ZnajdzKontrolkeWszystkichListDanych(this)[0], GlownyDodatek.Url_Produkty_WybranaLista, GlownyDodatek.Url_Produkty_WszystkieListy);            
            this.Odswiez();
        }

        void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shared helper removes the entry chosen in the grid, and the collection is then
            // reloaded so the removed entry disappears.
            Allemex.DaneWspolne.StaleMetody.UsunZListyDanych(WidokListy, this);
            this.Odswiez();
        }

        void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var okno = new Allemex.Importer.GUI.ListaTransferow();
            // Opens the transfer list in data-import mode for this window.
            okno.PokazImportDanych(this);
        }

        void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The session proxy is set up for this form before the add and modify helpers run;
            // both handlers keep this order.
            Allemex.DaneWspolne.StaleMetody.DefiniujObiektPosrednikaSesji(this);
            Allemex.DaneWspolne.StaleMetody.DodajNowyDoListyDanych(SesjaGlowna, this);
        }

        void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.DaneWspolne.StaleMetody.DefiniujObiektPosrednikaSesji(this);
            Allemex.DaneWspolne.StaleMetody.ModyfikujWybranyZListyDanych(WidokListy, this);
        }

        /// <summary>The products read again from the database.</summary>
        void Odswiez()
        {
            Dane.Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

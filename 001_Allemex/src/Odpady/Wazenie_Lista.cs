using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// List of weighings. From here the user can add, change, delete and split weighings, import
    /// them from a text file, export them, and link each one to a KPO document, generate that
    /// document or remove the link.
    /// </summary>
    public class Wazenie_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_Miejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colZanieczyszczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent_KodPocztowy;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_PlikTxt;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunPowiazanie;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa_Kontrahent;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaKPO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Podziel;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Wazenie_Lista()
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Loading is switched on here, so the collection is fetched only when the user asks
            // for a refresh.
            Dane.LoadingEnabled = true;
            // If rows are already loaded, Reload drops the cached objects and queries again, so
            // edits made by others show up. An empty collection goes through Load instead.
            if (Dane.Count > 0)
                Dane.Reload();
            else
                Dane.Load();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuImportuj_PlikTxt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_PrzypiszKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_UsunPowiazanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_GenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Przycisk_Podziel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
        }
        #endregion
    }
}

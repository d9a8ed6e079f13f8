using System;
using System.ComponentModel;

using DevExpress.XtraLayout;
using DevExpress.Xpo.DB;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Allemex.Odpady
{
    /// <summary>
    /// Okno List Dokumentów WZ
    /// </summary>
    public class ListaWZSprzet_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Container for designer-created components; it is released in Dispose when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaNumerFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWZSprzet_KolumnaKosztMagazynowy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem MenuWyswietl;
        private BarButtonItem MenuWyswietl_OperacjeMagazynowe;
        /// <summary>
        /// Data source of the grid; the list actions of this window work on it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem barSubItem1;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_Przelicz;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private DevExpress.XtraGrid.Columns.GridColumn colZaksiegowano;
        private Bar bar2;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private BarButtonItem MenuSpecjalne_PrzypiszZrodloPochodzenia;
        private BarSubItem MenuPowiazane;
        private BarButtonItem MenuPowiazane_GenerujFVAT;
        private BarButtonItem MenuPowiazane_GenerujKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private DevExpress.XtraGrid.Columns.GridColumn colZysk;
        private BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaruMg;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjnyPojazdu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKierowcy;
        /// <summary>
        /// Two separate menu items let the user apply or revoke a document's warehouse effect.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Wywolaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        /// <summary>
        /// Adding a new document as a copy of an existing one is a separate button from the plain
        /// add.
        /// </summary>
        private BarButtonItem Przycisk_Dodaj_Kopia;

        public ListaWZSprzet_Okno()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for the form's Shown event, which fires once, the first time the window is
        /// displayed.
        /// </summary>
        private void ListaWZSprzet_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void MenuWyswietl_OperacjeMagazynowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Przelicz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Handler for custom column sorting; the grid calls it only for columns whose sort mode is
        /// set to custom.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Handler for row styling; the grid raises it for each row as it is drawn, so work here
        /// repeats often.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszZrodloPochodzenia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuPowiazane_GenerujFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuPowiazane_GenerujKPO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Dodaj_Kopia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no container-owned items, so it is
            // checked before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case so the form's own resources are still released.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}

using System;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Newtonsoft.Json;
using System.Net.Http;

using Allemex.Dodatki;

using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// Window for browsing and picking waste codes. The chosen code is read back through xModel, so
    /// a caller should read it only after the window closes with a confirmed choice.
    /// </summary>
    public class KatalogOdpadow_Okno : dsXtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;

        /// <summary>
        /// The XPO collection that feeds the grid. Its element type must match the cast in xModel,
        /// or reading the selection will fail.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Rozwin;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zwin;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubione;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wszysko;
        private DevExpress.XtraGrid.Columns.GridColumn colUlubiony;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubiony;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunUlubiony;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujKatalog;
        private DevExpress.XtraEditors.TextEdit Szukaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Dodaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colBiodegradowalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_KodyKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colNiebezpieczne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Importuj_BDO;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_DataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Identyfikator;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Poziom;


        public KatalogOdpadow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the row focused in the grid, cast to the stored waste-code record. The cast
        /// throws if the focused row is of any other type, so the grid must stay bound to
        /// xKodOdpadu rows. With no focused row it yields null, so callers must check before
        /// reading fields.
        /// </summary>
        public xKodOdpadu xModel { get { return (xKodOdpadu)WidokListy.GetFocusedRow(); } }

        private void KatalogOdpadow_Okno_Shown(object sender, EventArgs e)
        {
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_Rozwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Zwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Wszysko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Ulubione_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_Ulubiony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Przycisk_UsunUlubiony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_AktualizujKatalog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Szukaj_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void MenuSpecjalne_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuSpecjalne_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Takes the code as text together with the unit of work it should run in. Changes made
        /// through Sesja are saved only when that unit of work is committed.
        /// </summary>
        private void Oznacz_Komunalne(string KodOdpadu, UnitOfWork Sesja)
        {


        }

        /// <summary>
        /// Same contract as Oznacz_Komunalne: the caller owns the unit of work and must commit it
        /// for the flag to be stored.
        /// </summary>
        private void Oznacz_Biodegradowalne(string KodOdpadu, UnitOfWork Sesja)
        {

        }

        private void MenuSpecjalne_KodyKomunalne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_Importuj_BDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Frees the designer components before the base form is released. The null check covers a
        /// form whose designer added no component needing a container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. They are left alone on
            // the finalizer path, where they may already have been collected.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

    }

}

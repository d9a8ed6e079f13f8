using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// Form listing waste processing documents in a grid, with toolbar commands to refresh, add,
    /// edit, delete and export entries.
    /// </summary>
    public class PrzetwarzanieOdpadow_Lista : DevExpress.XtraEditors.XtraForm
    {
        public Model.PrzetwarzanieOdpadow xModel { get; set; }

        private Dodatki.TypDokumentu xTypDokumentu;
        /// <summary>
        /// Plain wrapper over xTypDokumentu with no checks, so the property and the field always
        /// hold the same value.
        /// </summary>
        public Dodatki.TypDokumentu TypDokumentu { get => xTypDokumentu; set => xTypDokumentu = value; }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Server-mode XPO source: the grid fetches rows on demand and sorting and filtering run in
        /// the database, not in memory.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPrzetworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPrzetwarzania;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodaPrzetwarzania;
        private DevExpress.XtraGrid.Columns.GridColumn colWarunek;
        private DevExpress.XtraGrid.Columns.GridColumn colProces;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;

        public PrzetwarzanieOdpadow_Lista() => InitializeComponent();

        private void PrzetwarzanieOdpadow_Lista_Load(object sender, EventArgs e) { }
        private void PrzetwarzanieOdpadow_Lista_FormClosing(object sender, FormClosingEventArgs e) { }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e) { }
        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e) { }
        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e) { }
        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e) { }

        private void WidokListy_DoubleClick(object sender, EventArgs e) { }
        private void Przycisk_OK_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Standard dispose pattern for a form: owned components are released only on an explicit
        /// Dispose, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something was added to the container, so the null check
            // prevents a NullReferenceException on close.
            if (disposing && components != null)
                components.Dispose();
            // Called last so the owned components are gone before the form releases its own handle
            // and controls.
            base.Dispose(disposing);
        }
        private void InitializeComponent() { }
    }
}

using System.Data.OleDb;
using System;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.GUI.Slowniki
{
    /// <summary>
    /// Picker for the contract type used in municipal waste reports. The chosen row is handed back
    /// to the caller through xModel.
    /// </summary>
    public class BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        /// <summary>
        /// Holds the chosen contract type for the caller once the dialog closes.
        /// </summary>
        public Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Komunalne_Odbierajacy_TypUmowy xModel { get; set; }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Dane is an XPCollection, so the objects it loads belong to this unit of work. Anything
        /// taken from it stays bound to SesjaGlowna.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

        public BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista()
        {
        }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void BDO_Sprawozdanie_Kom_Odbierajacy_TypUmowy_Lista_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }

    /// <summary>
    /// Territorial unit picker. Its result is typed as BDO_Gmina, so the chosen row is a
    /// municipality record.
    /// </summary>
    public class BDO_Terryt_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        public Allemex.Dodatki.BDO.Model.BDO_Gmina xModel { get; set; }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// A server-mode source: the grid asks the database only for the rows it shows, so sorting
        /// and filtering run as queries rather than over a full in-memory copy.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPowiat;
        private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajGminy;

        public BDO_Terryt_Lista()
        {
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }

    /// <summary>
    /// Municipality picker filled by a search. It derives from dsXtraForm rather than XtraForm like
    /// the other two pickers, and uses no XPO session.
    /// </summary>
    public class BDO_Gmina_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Rows shown in the grid. As a plain list of view models, they are not persistent objects
        /// and are not tracked by any session.
        /// </summary>
        private System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Gmina_ViewModel> Dane;

        #region Zmienne
        public string Token { get; set; }

        /// <summary>
        /// The chosen entry is a Gmina_ViewModel, not the BDO_Gmina that BDO_Terryt_Lista returns.
        /// Callers of the two municipality dialogs therefore receive different types.
        /// </summary>
        public Allemex.Dodatki.BDO.ViewModel.Gmina_ViewModel xModel { get; set; }

        public bool KontoTestowe { get; set; }
        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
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
        private DevExpress.XtraGrid.Columns.GridColumn pk;
        private DevExpress.XtraGrid.Columns.GridColumn fulltext;
        private DevExpress.XtraGrid.Columns.GridColumn rodzaj_gminy;
        private DevExpress.XtraGrid.Columns.GridColumn gmina;
        private DevExpress.XtraGrid.Columns.GridColumn powiat;
        private DevExpress.XtraGrid.Columns.GridColumn wojewodztwo;
        /// <summary>
        /// Text for the search over the register's list, which Przycisk_Szukaj triggers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit SzukanyTekst;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn fulltext_html;

        public BDO_Gmina_Lista()
        {
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {

        }

        private void Przycisk_Szukaj_Click(object sender, System.EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}

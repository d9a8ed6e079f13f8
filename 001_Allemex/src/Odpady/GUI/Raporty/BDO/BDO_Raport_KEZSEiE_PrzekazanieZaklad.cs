using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.BDO.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady.GUI.Raporty.BDO
{
    public partial class BDO_Raport_KEZSEiE_PrzekazanieZaklad : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        #region Elementy WIDOKU
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuEksportuj;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn70;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        #endregion

        #region Zmienne
        private DevExpress.Xpo.XPCollection Dane;

        #endregion

        /// <summary>
        /// The grid is read-only. Each column's Tag carries its key string, and VisibleIndex fixes
        /// the left-to-right order from 0 to 6.
        /// </summary>
        public BDO_Raport_KEZSEiE_PrzekazanieZaklad()
        {
            InitializeComponent();

            WidokListy.OptionsBehavior.Editable = false;

            gridColumn1.Tag = "NAZWA_FIRMY_ODB";
            gridColumn1.Caption = "Adresat";
            gridColumn1.ToolTip = "Firma przyjmujaca odpady na zaklad";
            gridColumn1.VisibleIndex = 0;

            gridColumn2.Tag = "NUMER_ZEZWOLENIA_ODB";
            gridColumn2.Caption = "Nr Zezwolenia";
            gridColumn2.ToolTip = "Firma przyjmujaca odpady na zaklad";
            gridColumn2.VisibleIndex = 1;

            gridColumn60.Tag = "WYKONAWCA";
            gridColumn60.Caption = "Podmiot";
            gridColumn60.ToolTip = "Wykonawca serwisu";
            gridColumn60.VisibleIndex = 2;

            gridColumn61.Tag = "WYKONAWCA_ADRES";
            gridColumn61.Caption = "Adres-podmiot";
            gridColumn61.ToolTip = "Siedziba wykonawcy serwisu";
            gridColumn61.VisibleIndex = 3;

            gridColumn65.Tag = "WYKONAWCA_PESEL";
            gridColumn65.Caption = "Nr identyfikacyjny";
            gridColumn65.ToolTip = "Nr identyfikacyjny wykonawcy";
            gridColumn65.VisibleIndex = 4;

            gridColumn66.Tag = "NUMER_TELEFONU";
            gridColumn66.Caption = "Nr tel.";
            gridColumn66.ToolTip = "Nr telefonu";
            gridColumn66.VisibleIndex = 5;

            gridColumn70.Tag = "NUMER_FAKS";
            gridColumn70.Caption = "Faks";
            gridColumn70.ToolTip = "Nr faksu";
            gridColumn70.VisibleIndex = 6;

            // Created here but bound to the grid only in Load. It is disposed in FormClosing, not
            // in Dispose(bool).
            Dane = new XPCollection();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Redraws the grid from the collection bound in Load.
            Lista.RefreshDataSource();
        }

        private void BDO_Raport_KEZSEiE_PrzekazanieZaklad_Load(object sender, EventArgs e)
        {
            // Start of the current month, keeping the current time of day. On the 17th, Day - 1 =
            // 16, and going back 16 days lands on the 1st.
            DataOd.EditValue = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));
            DataDo.EditValue = DateTime.Now;

            Lista.DataSource = Dane;
        }

        private void BDO_Raport_KEZSEiE_PrzekazanieZaklad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dispose(bool) below releases only components, so the collection is released here.
            Dane.Dispose();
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

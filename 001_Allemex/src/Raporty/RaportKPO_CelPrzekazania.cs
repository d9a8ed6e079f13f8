using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ElzabSoftOmega;
using System;

namespace Allemex.Raporty
{
    public partial class RaportKPO_CelPrzekazania : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colTypPrzekazania;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaMg;
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_CelPrzyjecia;
        private DevExpress.XtraBars.BarSubItem MenDrukuj;

        public RaportKPO_CelPrzekazania()
        {
            InitializeComponent();

            // Set after InitializeComponent, so it overrides any editing setting made in the
            // designer.
            WidokListy.OptionsBehavior.Editable = true;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three ? placeholders take, in order, the two dates and the user ID. Both dates
            // are cut to midnight, so a DataDo of 15:30 becomes the start of that day. Rows are
            // limited to the signed-in user. The WarunekDodatkowy text is appended after the
            // closing parenthesis, so it must continue the expression from there.
            Dane.Criteria = CriteriaOperator.Parse($"((DataWystawienia >= ?) AND (DataWystawienia <= ?)) AND (Uzytkownik_ID = ?){WarunekDodatkowy()}", Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date, Program.Uzytkownik.ID);

            // Orders the rows by issue date, oldest first.
            Dane.Sorting = new SortingCollection(new SortProperty("DataWystawienia", SortingDirection.Ascending));

            // Queries the source again so the new criteria and sorting take effect.
            Dane.Reload();

            Lista.RefreshDataSource();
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

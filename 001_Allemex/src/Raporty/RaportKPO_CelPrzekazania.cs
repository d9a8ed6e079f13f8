/*
 * Shows the signed-in user's KPO cards issued within a date range, with the waste code, the
 * transfer purpose, and the mass in kg and Mg. The XPView Dane over Allemex.Odpady.xKPO is the
 * grid's data source from InitializeComponent. The refresh handler sets its criteria and sorting,
 * calls Reload, and then has the grid re-read the view. MasaMg is computed inside the view
 * expression as MasaOdpadow / 1000 rather than in C#, so 2500 kg shows as 2.5.
 */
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
        /// <summary>
        /// Its view properties are the only fields the grid can bind to. DataWystawienia is loaded
        /// for the filter and the sort but has no grid column.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        /// <summary>
        /// Serves as the editor for the Cel przekazania column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_CelPrzyjecia;
        private DevExpress.XtraBars.BarSubItem MenDrukuj;

        public RaportKPO_CelPrzekazania()
        {
            InitializeComponent();

            // Turns on in-grid editing after InitializeComponent, so cells such as Cel przekazania
            // open their editor.
            WidokListy.OptionsBehavior.Editable = true;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPView(this.components);
            this.Edytor_CelPrzyjecia = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypPrzekazania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaMg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.DataOd.Name = "DataOd";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.bar1.AddItem(this.DataOd);
            this.DataDo.Name = "DataDo";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.bar1.AddItem(this.DataDo);
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.Dane.ObjectType = typeof(Allemex.Odpady.xKPO);
            this.Dane.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] { new DevExpress.Xpo.ViewProperty("KodOdpadu", DevExpress.Xpo.SortDirection.None, "[KodOdpadu]", false, true), new DevExpress.Xpo.ViewProperty("TypPrzekazania", DevExpress.Xpo.SortDirection.None, "[TypPrzekazania]", false, true), new DevExpress.Xpo.ViewProperty("Masa", DevExpress.Xpo.SortDirection.None, "[MasaOdpadow]", false, true), new DevExpress.Xpo.ViewProperty("MasaMg", DevExpress.Xpo.SortDirection.None, "[MasaOdpadow] / 1000", false, true), new DevExpress.Xpo.ViewProperty("DataWystawienia", DevExpress.Xpo.SortDirection.None, "[DataWystawienia]", false, true) });
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpadu);
            this.colTypPrzekazania.Name = "colTypPrzekazania";
            this.colTypPrzekazania.FieldName = "TypPrzekazania";
            this.colTypPrzekazania.Caption = "Cel przekazania";
            this.colTypPrzekazania.ColumnEdit = this.Edytor_CelPrzyjecia;
            this.colTypPrzekazania.Visible = true;
            this.WidokListy.Columns.Add(this.colTypPrzekazania);
            this.colMasa.Name = "colMasa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Caption = "Masa [kg]";
            this.colMasa.Visible = true;
            this.WidokListy.Columns.Add(this.colMasa);
            this.colMasaMg.Name = "colMasaMg";
            this.colMasaMg.FieldName = "MasaMg";
            this.colMasaMg.Caption = "Masa [Mg]";
            this.colMasaMg.Visible = true;
            this.WidokListy.Columns.Add(this.colMasaMg);
            this.Controls.Add(this.Lista);
            this.Name = "RaportKPO_CelPrzekazania";
            this.Text = "KPO - cel przekazania";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// No condition beyond the period and the user: the criteria closes after the user ID.
        /// </summary>
        private string WarunekDodatkowy()
        {
            return string.Empty;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three ? placeholders take, in order, the two dates and the user ID. Both dates
            // are cut to midnight, so a DataDo of 15:30 becomes the start of that day. Rows are
            // limited to the signed-in user (with nobody signed in, to the cards entered so, whose
            // user ID is 0). The WarunekDodatkowy text is appended after the
            // closing parenthesis, so it must continue the expression from there.
            Dane.Criteria = CriteriaOperator.Parse($"((DataWystawienia >= ?) AND (DataWystawienia <= ?)) AND (Uzytkownik_ID = ?){WarunekDodatkowy()}", Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date, Program.Uzytkownik?.Id ?? 0);

            // Sorts by the view's DataWystawienia property, oldest first. The name must match a
            // ViewProperty of Dane.
            Dane.Sorting = new SortingCollection(new SortProperty("DataWystawienia", SortingDirection.Ascending));

            // Runs the query again with the new criteria and sort; without this call the view
            // would keep its earlier rows.
            Dane.Reload();

            // Makes the grid pick up the reloaded rows.
            Lista.RefreshDataSource();
        }

        /// <summary>
        /// Disposes the container holding PaskiNarzedzi and Dane before the base form disposes its
        /// controls.
        /// </summary>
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

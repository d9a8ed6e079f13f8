/*
 * Lists PD/UKS receipt lines for a chosen date range. The refresh handler checks both dates and
 * builds the statement from PobierzZapytanieSql. It opens the result in a new MyBrowserForm,
 * passing the range as @DataOd and @DataDo. Load triggers this handler once through PerformClick.
 * The grid view's custom sort orders the Numer and Data columns together by date and document
 * number.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ElzabSoftOmega;
using StarDP8340;

namespace Allemex.Raporty
{
    public partial class Raport_Odpady_PZ_UKS : DevExpress.XtraEditors.XtraForm
    {
        private List<Allemex.Dodatki.PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;

        public Raport_Odpady_PZ_UKS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PerformClick raises ItemClick, so opening the form follows the same path as pressing
        /// Odśwież, with the Today dates set in InitializeComponent.
        /// </summary>
        private void Raport_Odpady_PZ_UKS_Load(object sender, EventArgs e)
        {
            Przycisk_Odswiez.PerformClick();
        }

        /// <summary>
        /// Sorting by either Numer or Data compares two rows on both values through
        /// Porownanie.PorownanieDatIDokumentow. Setting Handled makes the grid use e.Result in
        /// place of its own comparison, while other columns sort normally. The casts need a
        /// DateTime in every row's Data cell.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName=="Numer" || e.Column.FieldName == "Data")
            {
                DateTime Data1 = (DateTime)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, "Data");
                string Numer1 = WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, "Numer") as string;
                DateTime Data2 = (DateTime)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, "Data");
                string Numer2 = WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, "Numer") as string;
                e.Handled = true;
                e.Result = Porownanie.PorownanieDatIDokumentow(Data1, Numer1, Data2, Numer2);
            }
        }

        /// <summary>
        /// Each click opens another non-modal window, so earlier results stay open beside the new
        /// ones.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Przycisk_Odswiez.Enabled = false;

                // With either date editor empty nothing is queried; finally re-enables the button.
                if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
                // Only the date part goes into the parameters, so a time of day held by an editor
                // does not narrow the range.
                DateTime DOD = (DateTime)DataOd.EditValue;
                DateTime DDO = (DateTime)DataDo.EditValue;

                // The statement text and the parameter values travel separately, so the dates
                // reach the query as @DataOd and @DataDo and are not pasted into the SQL.
                Allemex.Dodatki.MyBrowserForm MyBrowserForm = new Allemex.Dodatki.MyBrowserForm(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunHtmlSelect(PobierzZapytanieSql()), true, ElzabSoftOmega.SqlDataHelper.Parametry(new Dictionary<string, string>() { { "@DataOd", DOD.Date.ToString("yyyyMMdd") }, { "@DataDo", DDO.Date.ToString("yyyyMMdd") } }));
                MyBrowserForm.PodpowiedzReszta = "PD/UKS to 'Przyjęcia do" + "\r\n" + "dokumentu wewnętrznego typz F = DW / FILTRY WACIERKOWE'";
                MyBrowserForm.SlideNavigatorVisible = true;
                MyBrowserForm.Show();
            }
            finally
            {
                // Also runs after the early return, so the button does not stay disabled.
                Przycisk_Odswiez.Enabled = true;
            }
        }

        /// <summary>
        /// Stands in for the report's statement on another program's database that is not here (its
        /// tables edn_ZZWG and KONTRAHENCI, as Raport_OdwrotneObciazenie's given statement reads them):
        /// the lines of the PD/UKS receipt documents (receipts into the internal type F document)
        /// of the period, with their contractor; the period comes as @DataOd and @DataDo.
        /// </summary>
        private string PobierzZapytanieSql()
        {
            // Both date bounds are inclusive. The inner join drops lines whose Id_Firmy has no
            // KONTRAHENCI row, and the column aliases match the grid columns' FieldName values.
            return @"
select		zwgw.Nr_Dok as Numer,zwgw.Data,zwgw.NazwaTowaru,zwgw.KodOdpadu,zwgw.Ilosc as IloscTowaru,zwgw.Jednostka,zwgw.Cena_Netto as CenaNetto,zwgw.Wartosc_Netto as WartoscNetto,k.NAZWA as Kontrahent
from		edn_ZZWG zwgw
 join       KONTRAHENCI k on zwgw.Id_Firmy=k.ID_COMARCH
where 	zwgw.Nr_Dok like 'PD/UKS%' and zwgw.Data>=@DataOd and zwgw.Data<=@DataDo";
        }

        private void Raport_Odpady_PZ_UKS_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Both date editors start at today, so the first automatic refresh covers a single day.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuEksportuj, this.MenuDrukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colData, this.colKontrahent, this.colNazwaTowaru, this.colKodOdpadu, this.colIloscTowaru, this.colJednostka, this.colCenaNetto, this.colWartoscNetto });
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 2;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 3;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 4;
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 5;
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 6;
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 7;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 8;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.WidokListy.CustomColumnSort += this.WidokListy_CustomColumnSort;
            this.Load += this.Raport_Odpady_PZ_UKS_Load;
            this.FormClosing += this.Raport_Odpady_PZ_UKS_FormClosing;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Lista, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Text = "Przyjęcia PD/UKS";
        }

        /// <summary>
        /// Releases the components container before the base form disposes its controls.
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

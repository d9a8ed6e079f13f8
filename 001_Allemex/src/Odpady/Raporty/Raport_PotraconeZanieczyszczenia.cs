/*
 * Lists deducted contaminants for a date range, filled only when Odśwież is clicked because no
 * Load handler is wired. Refresh reads Raport_PotraconeZanieczyszczenia_Wiersz objects dated
 * within the inclusive range and copies name, waste code, unit and net price into PozycjaRaportu
 * rows. It then binds the list and configures footer summaries for Ilosc and WartoscNetto.
 * WidokListy_CustomSummaryCalculate copies a column's own summary value into a custom total.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars.Docking;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;

namespace Allemex.Odpady.Raporty
{
    public class Raport_PotraconeZanieczyszczenia : XtraForm
    {
        /// <summary>
        /// Replaced on each refresh.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colCenaNetto;
        private GridColumn gridColumn1;
        private GridColumn colIloscTowaru;
        private GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_PotraconeZanieczyszczenia()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the form's Cursor property, which stays in effect until it is reset below.
            Cursor = Cursors.WaitCursor;

            Raport = new List<PozycjaRaportu>();
            var Dokumenty = Sesja.Instancja.GetObjects(typeof(Raport_PotraconeZanieczyszczenia_Wiersz),
                CriteriaOperator.Parse("DataDokumentu >= ? And DataDokumentu <= ?", DataOd.EditValue, DataDo.EditValue), 0, false);
            
            // With no rows the method restores the cursor and returns, and the grid keeps whatever
            // it showed before.
            if (Dokumenty.Count == 0)
            {
                Cursor = Cursors.Default;
                XtraMessageBox.Show("Brak danych w wybranym okresie.", "Błąd");
                return;
            }

            // Only these four fields are copied. Any other PozycjaRaportu property keeps the value
            // the type gives it.
            foreach (Raport_PotraconeZanieczyszczenia_Wiersz d in Dokumenty)
            {
                string NazwaTowaru = d.NazwaTowaru;
                string KodOdpadu = d.KodOdpadu;
                string Jednostka = d.JednostkaMiary;
                decimal CenaNetto = d.CenaNetto;

                Raport.Add(new PozycjaRaportu()
                {
                    NazwaTowaru = NazwaTowaru,
                    KodOdpadu = KodOdpadu,
                    Jednostka = Jednostka,
                    CenaNetto = CenaNetto
                });
            }

            // Clearing first stops repeated refreshes from stacking summary items.
            WidokListy.Columns.ColumnByFieldName("Ilosc").Summary.Clear();
            WidokListy.Columns.ColumnByFieldName("WartoscNetto").Summary.Clear();

            // The order is custom summary, then binding, then Sum, so the Sum settings below are
            // the ones in effect once data is bound.
            WidokListy.Columns.ColumnByFieldName("Ilosc").SummaryItem.SetSummary(SummaryItemType.Custom, null);

            Lista.DataSource = Raport;

            WidokListy.Columns.ColumnByFieldName("Ilosc").SummaryItem.SetSummary(SummaryItemType.Sum, "");
            WidokListy.Columns.ColumnByFieldName("WartoscNetto").SummaryItem.SetSummary(SummaryItemType.Sum, "");
            // Subscribed here rather than in InitializeComponent, so each refresh attaches the
            // handler again.
            WidokListy.CustomSummaryCalculate += WidokListy_CustomSummaryCalculate;

            WidokListy.OptionsView.ShowFooter = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs only for Custom summary items. At the Finalize stage it sets the total to the
        /// column's SummaryItem value. The decimal cast throws if that value is null or not a boxed
        /// decimal.
        /// </summary>
        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridSummaryItem SummaryItem = (GridSummaryItem)e.Item;
            // Finds the column by the summary item's field name and reads that column's own
            // SummaryItem.
            GridSummaryItem Suma = ((GridView)sender).Columns.ColumnByFieldName(SummaryItem.FieldName).SummaryItem;

            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                e.TotalValue = (decimal)Suma.SummaryValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up toolbar and grid columns. The footer stays hidden until a refresh turns
        /// ShowFooter on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.colNazwaTowaru = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colIloscTowaru = new GridColumn();
            this.colWartoscNetto = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuEksportuj, this.MenuDrukowanie });
            this.PaskiNarzedzi.MaxItemId = 5;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie) });
            this.bar1.Text = "Narzędzia";
            // DataOd
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.DataOd.Width = 100;
            // repositoryItemDateEdit1
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // DataDo
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.DataDo.Width = 100;
            // repositoryItemDateEdit2
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukowanie
            this.MenuDrukowanie.Caption = "Drukowanie";
            this.MenuDrukowanie.Id = 4;
            this.MenuDrukowanie.Name = "MenuDrukowanie";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Lista
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // WidokListy
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.colNazwaTowaru, this.colKodOdpadu, this.gridColumn1, this.colIloscTowaru, this.colCenaNetto, this.colWartoscNetto });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // colNazwaTowaru
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;
            // colKodOdpadu
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 1;
            // gridColumn1
            this.gridColumn1.Caption = "Jednostka";
            this.gridColumn1.FieldName = "Jednostka";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // colIloscTowaru
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "Ilosc";
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 3;
            // colCenaNetto
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 4;
            // colWartoscNetto
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 5;
            // Raport_PotraconeZanieczyszczenia
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PotraconeZanieczyszczenia";
            this.Text = "Potrącone zanieczyszczenia";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Lists certain materials recorded on approved, non-cancelled waste production activities in a
 * date range. Refresh loads those activities sorted by arrival date and flattens their line items.
 * It keeps only items that are not deleted, have price kind Wartosc_Przyjeta and a positive price,
 * and use one of three product codes. Each item becomes an anonymous row with a computed
 * Zawartosc, and the rows are bound to the grid. Loading the form triggers the same refresh, and
 * any exception is shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.Raporty
{
    public class Raport_MaterialyOtrzymane_Produkcja : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private XPCollection Dane;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colIloscTowaru;
        private GridColumn colNazwaTowaru;
        private GridColumn colZawartosc;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;

        public Raport_MaterialyOtrzymane_Produkcja()
        {
            InitializeComponent();
        }

        private void Raport_Produkcja_MaterialyOtrzymane_Load(object sender, EventArgs e)
        {
            // Null event args are fine because the refresh handler ignores them.
            PrzyciskOdswiez_ItemClick(this, null);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // When DataDo holds a date, the next midnight is used with "<" so the whole DataDo
                // day is included. Otherwise the raw value is passed.
                var ListaCzynnosci = new XPCollection(Sesja.Instancja, typeof(Czynnosci), CriteriaOperator.Parse(
                    "CzyUsunieta = false And MagazynProdukcyjny is Not Null And TypCzynnosci = ? And DataZakonczenia >= ? And DataZakonczenia < ? And Anulowany = false And CzyZatwierdzona = true",
                    (int)TypCzynnosci.ProdukcjaOdpadow, DataOd.EditValue,
                    DataDo.EditValue is DateTime ? (object)((DateTime)DataDo.EditValue).Date.AddDays(1) : DataDo.EditValue));

                // SelectMany keeps this order, so rows appear in arrival-date order.
                ListaCzynnosci.Sorting.Add(new SortProperty("DataWplywuDoStacji", DevExpress.Xpo.DB.SortingDirection.Ascending));

                // Runs in memory over the loaded activities and reads each activity's Pozycje
                // collection. Nothing is evaluated until ToList below.
                var Pozycje = ListaCzynnosci.OfType<Czynnosci>().SelectMany(c =>
                    c.Pozycje.OfType<CzynnosciPozycja>()
                        .Where(p => !p.CzyUsunieta && p.RodzajCeny == RodzajCeny.Wartosc_Przyjeta
                            && p.Cena > 0
                            && (p.Towar.KodTowaru == "2408" || p.Towar.KodTowaru == "16403" || p.Towar.KodTowaru == "1003"))
                        .Select(p => new
                        {
                            NumerDokumentu = c.NumerDokumentu,
                            DataWplywu = c.DataWplywuDoStacji,
                            KodTowaru = p.Towar.KodTowaru,
                            NazwaTowaru = p.Towar.NazwaTowaru,
                            IloscWReceptourze = p.Ilosc,
                            IloscWKilogramach = p.IloscWKilogramach,
                            Zawartosc = p.Ilosc > 0 ? (p.IloscWKilogramach / (decimal)p.Ilosc) : 0
                        }));

                // ToList forces evaluation inside the try, so query errors reach the catch. Grid
                // columns bind by the anonymous property names, so renaming a property unbinds its
                // column.
                Lista.DataSource = Pozycje.ToList();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                XtraMessageBox.Show(ex.ToString(), "Wykryto błąd!");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// FieldName values must match the anonymous type's properties. The two quantity columns
        /// get footer sums formatted to two decimals.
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new GridView();
            this.Dane = new XPCollection();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colIloscTowaru = new GridColumn();
            this.colNazwaTowaru = new GridColumn();
            this.colZawartosc = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuEksportuj, this.MenuDrukuj });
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
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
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
            // PrzyciskOdswiez
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.Name = "MenuDrukuj";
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
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.colNazwaTowaru, this.colIloscTowaru, this.gridColumn4, this.colZawartosc });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ShowFooter = true;
            // gridColumn1
            this.gridColumn1.Caption = "Numer dokumentu";
            this.gridColumn1.FieldName = "NumerDokumentu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // gridColumn2
            this.gridColumn2.Caption = "Data wpływu";
            this.gridColumn2.FieldName = "DataWplywu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // gridColumn3
            this.gridColumn3.Caption = "Kod towaru";
            this.gridColumn3.FieldName = "KodTowaru";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // colNazwaTowaru
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 3;
            // colIloscTowaru
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscWReceptourze";
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscWReceptourze", "{0:n2}") });
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 4;
            // gridColumn4
            this.gridColumn4.Caption = "Ilość [kg]";
            this.gridColumn4.FieldName = "IloscWKilogramach";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IloscWKilogramach", "{0:n2}") });
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // colZawartosc
            this.colZawartosc.Caption = "Zawartość";
            this.colZawartosc.FieldName = "Zawartosc";
            this.colZawartosc.Name = "colZawartosc";
            this.colZawartosc.Visible = true;
            this.colZawartosc.VisibleIndex = 6;
            // Raport_MaterialyOtrzymane_Produkcja
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_MaterialyOtrzymane_Produkcja";
            this.Text = "Materiały otrzymane";
            this.Load += new EventHandler(this.Raport_Produkcja_MaterialyOtrzymane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

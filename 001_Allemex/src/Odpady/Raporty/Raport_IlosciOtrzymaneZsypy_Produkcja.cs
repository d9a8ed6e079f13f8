/*
 * Builds a pivot report that sets, for each approved waste production run in a date range, its
 * input quantity beside the quantities of its named outputs. Load fills Raport in two passes. The
 * first pass adds one row per production activity, holding its document number, finish date and
 * rounded input quantity. The second pass walks output records in the same range and adds each
 * quantity to the row returned by Znajdz. GenerujRaport sorts the rows and binds them. The pivot
 * nests date, document and input in rows, puts output name in columns, and shows quantity and
 * percentage as data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars.Docking;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady.Raporty
{
    public class Raport_IlosciOtrzymaneZsypy_Produkcja : XtraForm
    {
        public Raport_IlosciOtrzymaneZsypy_Produkcja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One pivot source row. ZsypNazwa stays null until the first matching output claims the
        /// row.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NumerDokumentu { get; set; }
            public DateTime DataZakonczenia { get; set; }
            public decimal IloscWsadu { get; set; }
            public string ZsypNazwa { get; set; }
            public decimal ZsypIlosc { get; set; }
            /// <summary>
            /// Output as a percent of input; 0 when the input is 0 or negative, which avoids
            /// dividing by zero. Example: input 200 and output 50 give 25.
            /// </summary>
            public decimal ZsypProcent => IloscWsadu > 0 ? (ZsypIlosc / IloscWsadu) * 100 : 0;
        }

        private List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private PivotGridControl Lista;
        private PivotGridField colNumerDokumentu;
        private PivotGridField colDataZakonczenia;
        private PivotGridField colIloscWsadu;
        private PivotGridField colZsypNazwa;
        private PivotGridField colZsypIlosc;
        private PivotGridField colZsypProcent;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        /// <summary>
        /// Matches by document number and calendar day, and takes a row only if it has no output
        /// yet or has the same output name. Trace for one row: output A 10 claims it (A, 10), a
        /// second A 5 adds to it (A, 15), and B 3 finds no row unless another row for that document
        /// and day still has a null name.
        /// </summary>
        private PozycjaRaportu Znajdz(string NazwaZsypu, string NumerDokumentu, DateTime DataZakonczenia)
        {
            return Raport.FirstOrDefault(p => p.NumerDokumentu == NumerDokumentu && p.DataZakonczenia.Date == DataZakonczenia.Date && (p.ZsypNazwa == null || p.ZsypNazwa == NazwaZsypu));
        }

        private void Raport_IlosciOtrzymaneZsypy_Produkcja_Load(object sender, EventArgs e)
        {
            // A new list on each run, so refreshes never pile up rows.
            Raport = new List<PozycjaRaportu>();

            // The lower bound is inclusive. KoniecOkresu gives an exclusive upper bound that
            // covers the whole DataDo day.
            var CzynnosciProd = new XPCollection(Sesja.Instancja, typeof(Czynnosci), CriteriaOperator.Parse(
                "CzyUsunieta = false And MagazynProdukcyjny is Not Null And TypCzynnosci = ? And DataZakonczenia >= ? And DataZakonczenia < ? And Anulowany = false And CzyZatwierdzona = true",
                (int)TypCzynnosci.ProdukcjaOdpadow, DataOd.EditValue, KoniecOkresu()));

            // Ascending order means FirstOrDefault in Znajdz picks the earliest matching row.
            CzynnosciProd.Sorting.Add(new SortProperty("DataZakonczenia", DevExpress.Xpo.DB.SortingDirection.Ascending));

            foreach (Czynnosci c in CzynnosciProd)
            {
                var DaneWsadu = ProdukcjaOdpady_Wsad.GetDaneWsadu(c);
                // Activities without input data produce no row, so their outputs find no match
                // later.
                if (DaneWsadu == null)
                    continue;

                string NumerDokumentu = DaneWsadu.DokumentZewnetrzny;
                DateTime DataZakonczenia = c.DataZakonczenia;
                // Math.Round uses round-half-to-even by default, so 12.345 becomes 12.34.
                decimal Ilosc = Math.Round(DaneWsadu.RzeczywistaIlosc, 2);

                Raport.Add(new PozycjaRaportu()
                {
                    NumerDokumentu = NumerDokumentu,
                    DataZakonczenia = DataZakonczenia,
                    IloscWsadu = Ilosc,
                });
            }

            foreach (ProdukcjaOdpady_Zsyp pz in Sesja.Instancja.GetObjects(typeof(ProdukcjaOdpady_Zsyp),
                CriteriaOperator.Parse("Produkcja.CzyUsunieta = false And Produkcja.DataZakonczenia >= ? And Produkcja.DataZakonczenia < ? And Produkcja.CzyZatwierdzona = true And Status <> ? And Anulowany = false",
                    DataOd.EditValue, KoniecOkresu(), (int)StatusTowaru.Anulowany), 0, false))
            {
                // The key comes from the production's associated input document and date, and it
                // must equal the first-pass values for Znajdz to match.
                string NumerDokumentu = pz.Produkcja.Skojarzony_Wsad_DokumentZewnetrzny;
                DateTime DataZakonczenia = pz.Produkcja.DataZakonczenia;

                var p = Znajdz(pz.NazwaZasypu, NumerDokumentu, DataZakonczenia);
                // Outputs with no matching row are dropped from the report.
                if (p != null)
                {
                    p.ZsypNazwa = pz.NazwaZasypu;
                    p.ZsypIlosc += pz.Ilosc;
                }
            }

            GenerujRaport();
        }

        /// <summary>
        /// A DateTime becomes midnight starting the next day, so a DataDo at 15:30 still includes
        /// that whole day under the "&lt;" test. Any other value, such as null, is passed through
        /// unchanged.
        /// </summary>
        private object KoniecOkresu()
        {
            return DataDo.EditValue is DateTime ? ((DateTime)DataDo.EditValue).Date.AddDays(1) : DataDo.EditValue;
        }

        private void GenerujRaport()
        {
            // Sorts by date, then by output name; the default string comparer puts null names
            // first.
            Raport = Raport.OrderBy(p => p.DataZakonczenia).ThenBy(p => p.ZsypNazwa).ToList();
            Lista.DataSource = Raport;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Refresh just re-runs the Load handler, which rebuilds Raport from scratch.
            Raport_IlosciOtrzymaneZsypy_Produkcja_Load(this, new EventArgs());
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AreaIndex values in RowArea (date 0, document 1, input 2) set the nesting order of
        /// the row headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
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
            this.Lista = new PivotGridControl();
            this.colNumerDokumentu = new PivotGridField();
            this.colDataZakonczenia = new PivotGridField();
            this.colIloscWsadu = new PivotGridField();
            this.colZsypNazwa = new PivotGridField();
            this.colZsypIlosc = new PivotGridField();
            this.colZsypProcent = new PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            this.SuspendLayout();
            // barManager1
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuEksportuj, this.MenuDrukuj });
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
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
            this.barDockControlTop.Manager = this.barManager1;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // Lista
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Fields.AddRange(new PivotGridField[] { this.colNumerDokumentu, this.colDataZakonczenia, this.colIloscWsadu, this.colZsypNazwa, this.colZsypIlosc, this.colZsypProcent });
            this.Lista.Name = "Lista";
            // colNumerDokumentu
            this.colNumerDokumentu.Area = PivotArea.RowArea;
            this.colNumerDokumentu.AreaIndex = 1;
            this.colNumerDokumentu.Caption = "Numer dokumentu";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            // colDataZakonczenia
            this.colDataZakonczenia.Area = PivotArea.RowArea;
            this.colDataZakonczenia.AreaIndex = 0;
            this.colDataZakonczenia.Caption = "Data zakończenia";
            this.colDataZakonczenia.FieldName = "DataZakonczenia";
            this.colDataZakonczenia.Name = "colDataZakonczenia";
            // colIloscWsadu
            this.colIloscWsadu.Area = PivotArea.RowArea;
            this.colIloscWsadu.AreaIndex = 2;
            this.colIloscWsadu.Caption = "Ilość wsadu";
            this.colIloscWsadu.FieldName = "IloscWsadu";
            this.colIloscWsadu.Name = "colIloscWsadu";
            // colZsypNazwa
            this.colZsypNazwa.Area = PivotArea.ColumnArea;
            this.colZsypNazwa.AreaIndex = 0;
            this.colZsypNazwa.Caption = "Zsyp";
            this.colZsypNazwa.FieldName = "ZsypNazwa";
            this.colZsypNazwa.Name = "colZsypNazwa";
            // colZsypIlosc
            this.colZsypIlosc.Area = PivotArea.DataArea;
            this.colZsypIlosc.AreaIndex = 0;
            this.colZsypIlosc.Caption = "Ilość";
            this.colZsypIlosc.FieldName = "ZsypIlosc";
            this.colZsypIlosc.Name = "colZsypIlosc";
            // colZsypProcent
            this.colZsypProcent.Area = PivotArea.DataArea;
            this.colZsypProcent.AreaIndex = 1;
            this.colZsypProcent.Caption = "Procent";
            this.colZsypProcent.FieldName = "ZsypProcent";
            this.colZsypProcent.Name = "colZsypProcent";
            // Raport_IlosciOtrzymaneZsypy_Produkcja
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_IlosciOtrzymaneZsypy_Produkcja";
            this.Text = "Ilości otrzymane - zsypy";
            this.Load += new EventHandler(this.Raport_IlosciOtrzymaneZsypy_Produkcja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.Collections.Generic;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_ZestawienieCalveNo : DevExpress.XtraEditors.XtraForm
    {
        // Struktura wiersza raportu
        class PozycjaRaportu
        {
            public int Lp { get; set; }
            /// <summary>
            /// Grid columns bind to these properties by name, so a renamed property must be matched
            /// in the column's field name.
            /// </summary>
            public string NumerKPO { get; set;  }
            public string NumerObcy { get; set; }
            /// <summary>
            /// DateTime cannot be null, so a row whose issue date is never set holds
            /// DateTime.MinValue rather than an empty value.
            /// </summary>
            public DateTime DataWystawienia { get; set; }
            public string KodOdpadu { get; set; }
            /// <summary>
            /// Decimal keeps quantity totals exact when many documents are summed.
            /// </summary>
            public decimal Ilosc { get; set; }
        }

        // Lista pozycji raportu
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        /// <summary>
        /// Wprowadzajacy holds the counterparty the statement is built for, edited through the
        /// Edytor_ListaKontrahentow grid lookup.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Wprowadzajacy;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Edytor_ListaKontrahentow;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// An XPCollection loads its objects through XPO on first access, so counterparties are
        /// read when the lookup first needs them, not at construction.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        public Raport_ZestawienieCalveNo()
        {
            // InitializeComponent must run before any handler touches the bars, lookup or grid it
            // creates.
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}

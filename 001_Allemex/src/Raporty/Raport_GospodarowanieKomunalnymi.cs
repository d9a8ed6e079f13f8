using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_GospodarowanieKomunalnymi : XtraForm
    {
        /// <summary>
        /// Source rows for the pivot grid; each entry carries both the raw quantities and their
        /// tonne values.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbKwartal;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Rok;
        private DevExpress.XtraPivotGrid.PivotGridField kolGmina;
        private DevExpress.XtraPivotGrid.PivotGridField kolKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField kolIloscPrzyjeta;
        private DevExpress.XtraPivotGrid.PivotGridField kolIloscPrzekazana;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        #region Klasa_dzienny_bilans_Towarow
        /// <summary>
        /// One row of the pivot source, keyed by Gmina and KodOdpadu; the decimal quantities avoid
        /// rounding drift when the pivot sums many rows.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Gmina { get; set; }
            public string KodOdpadu { get; set; }
            public decimal IloscPrzyjeta { get; set; }
            /// <summary>
            /// Tonnes are the received quantity divided by 1000, so 2500 received gives 2.5; the
            /// value is computed on each read and never stored.
            /// </summary>
            public decimal IloscPrzyjeta_Mg { get => IloscPrzyjeta / 1000m; }
            public decimal IloscPrzekazana { get; set; }
            /// <summary>
            /// Same scale as IloscPrzyjeta_Mg, so both tonne columns stay comparable, e.g. 750
            /// passed on gives 0.75.
            /// </summary>
            public decimal IloscPrzekazana_Mg { get => IloscPrzekazana / 1000m; }

            public string Instalacja { get; set; }
            public string SposobZagospodarowania { get; set; }
            #endregion
            #region Konstruktory
            public PozycjaRaportu()
            { }
        }

        #endregion
        #region Wylapywacze_bledow

        /// <summary>
        /// Returns only the assembly's simple name, without version or culture.
        /// </summary>
        private string vud()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }

        #endregion
    }
}

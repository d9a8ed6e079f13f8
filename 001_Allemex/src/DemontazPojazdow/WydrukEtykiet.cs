/*
 * Defines an XtraReport for printing labels. It has a nested WydrukEtykiet_Pozycja type that pairs
 * an Opis text with a KodKreskowy value, a public table named Tabela, and a Drukuj method that
 * takes a list of these entries and a Podglad flag.
 */
namespace Allemex.DemontazPojazdow
{
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;

    public class WydrukEtykiet : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        /// <summary>
        /// A plain data holder; both properties are strings and stay null unless set.
        /// </summary>
        public class WydrukEtykiet_Pozycja
        {
            public string Opis { get; set; }
            public string KodKreskowy { get; set; }
        }

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

        /// <summary>
        /// Public so callers can reach the table and its cells from outside the report.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable Tabela;

        public WydrukEtykiet()
        {
            this.InitializeComponent();
        }

        public void Drukuj(List<WydrukEtykiet_Pozycja> ListaPozycji, bool Podglad)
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

/*
 * Has the same shape as WydrukEtykiet: an XtraReport with its own nested WydrukEtykiet_Pozycja
 * entry type, a public Tabela and a Drukuj method taking a list of entries and a Podglad flag. Its
 * table row declares three cells instead of four.
 */
namespace Allemex.DemontazPojazdow
{
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;

    public class WydrukEtykiet_21 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        /// <summary>
        /// This is a separate type from WydrukEtykiet.WydrukEtykiet_Pozycja despite the same name
        /// and properties, so a list built for one report cannot be passed to the other's Drukuj.
        /// </summary>
        public class WydrukEtykiet_Pozycja
        {
            public string Opis { get; set; }
            public string KodKreskowy { get; set; }
        }

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

        public DevExpress.XtraReports.UI.XRTable Tabela;

        public WydrukEtykiet_21()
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

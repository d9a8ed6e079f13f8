/*
 * Builds a list printout whose page header stacks the company stamp label, the title label and a
 * line, and whose page footer shows page info. Detail, PieczatkaFirmy and TytulWydruku are public
 * so callers fill them.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Wydruki
{
    public class WydrukListyFPO : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel30;
        private XRLine xrLine1;
        private XRPageInfo xrPageInfo1;
        public DetailBand Detail;
        public XRLabel PieczatkaFirmy;
        public XRLabel TytulWydruku;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        public WydrukListyFPO()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TopF values are copied once from the labels' current BottomF, so resizing a label later
        /// does not move the controls below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.xrLabel30 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrPageInfo1 = new XRPageInfo();
            this.Detail = new DetailBand();
            this.PieczatkaFirmy = new XRLabel();
            this.TytulWydruku = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.TytulWydruku.TopF = this.PieczatkaFirmy.BottomF;
            this.xrLine1.TopF = this.TytulWydruku.BottomF;
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.PieczatkaFirmy,
                this.TytulWydruku,
                this.xrLine1,
                this.xrLabel30});
            this.PageFooter.Controls.Add(this.xrPageInfo1);
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.PageHeader,
                this.PageFooter,
                this.topMarginBand1,
                this.bottomMarginBand1});
        }
    }
}

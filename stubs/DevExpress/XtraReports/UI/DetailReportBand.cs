// Stand-in for the DevExpress type DevExpress.XtraReports.UI.DetailReportBand: a nested report printed for each row of its parent, over its own data source or a collection member of the parent row.
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind { get { return BandKind.DetailReport; } }
        public int Level { get; set; }

        internal override void PrintTo(Page page, DataContext data)
        {
            if (!Visible) return;
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            if (e.Cancel) return;
            PrintBands(data);
            OnAfterPrint(EventArgs.Empty);
        }
    }
}

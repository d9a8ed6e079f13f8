// Stand-in for the DevExpress type DevExpress.XtraReports.UI.GroupBand: the base of group header and footer bands.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }
}

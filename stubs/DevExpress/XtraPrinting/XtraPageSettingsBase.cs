// Stand-in for the DevExpress type DevExpress.XtraPrinting.XtraPageSettingsBase: paper, orientation and margins of a printing system.
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        private readonly PrintingSystemBase owner;
        internal XtraPageSettingsBase(PrintingSystemBase owner) { this.owner = owner; }
        private bool landscape;
        private DevExpress.Drawing.Printing.DXPaperKind paperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
        public bool Landscape { get { return landscape; } set { if (landscape == value) return; landscape = value; owner?.RaiseAfterChange("PageSettingsChanged"); } }
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get { return paperKind; } set { if (paperKind == value) return; paperKind = value; owner?.RaiseAfterChange("PageSettingsChanged"); } }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; set; } = new Margins(0, 0, 0, 0);
        public int LeftMargin { get { return Margins.Left; } set { Margins.Left = value; } }
        public int RightMargin { get { return Margins.Right; } set { Margins.Right = value; } }
        public int TopMargin { get { return Margins.Top; } set { Margins.Top = value; } }
        public int BottomMargin { get { return Margins.Bottom; } set { Margins.Bottom = value; } }
        public string PaperName { get; set; }
        public string PrinterName { get; set; }
        public PageSettings Data { get { return new PageSettings { Landscape = Landscape, Margins = Margins }; } }
        public void Assign(Margins margins, DevExpress.Drawing.Printing.DXPaperKind paperKind, bool landscape) { Margins = margins; PaperKind = paperKind; Landscape = landscape; }
        /// <summary>
        /// The body is empty in this stub, so calling it changes none of the page settings. In
        /// DevExpress the call assigns the default printer's page settings to these settings.
        /// </summary>
        public void AssignDefaultPageSettings() { }
    }
}

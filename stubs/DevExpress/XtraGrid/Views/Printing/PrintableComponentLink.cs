// Stand-in for the type DevExpress.XtraGrid.Views.Printing.PrintableComponentLink the code names: a print link of a grid; printing is a renderer's work, so Print and ShowPreview only let the code run.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintableComponentLink : Component
    {
        public object Component { get; set; }
        public LinkPrintingSystem PrintingSystem { get; } = new LinkPrintingSystem();
        public void CreatePageForEachLink() { }
        public void CreateDocument() { }
        public void Print() { }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
    }
    /// <summary>The page settings of the link's document (held).</summary>
    public class LinkPrintingSystem
    {
        public LinkPageSettings PageSettings { get; } = new LinkPageSettings();
    }
    public class LinkPageSettings
    {
        public bool Landscape { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
    }
}

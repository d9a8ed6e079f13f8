// Stand-in for the type DevExpress.XtraGrid.Views.Printing.PrintableComponentLink the code names: a print link of a grid, the printing link of DevExpress.XtraPrinting whose document lists the grid's shown columns and rows.

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintableComponentLink : DevExpress.XtraPrinting.PrintableComponentLink
    {
        /// <summary>Builds the document (one link: its pages).</summary>
        public void CreatePageForEachLink() { CreateDocument(); }
    }
}

// Stand-in for the print settings the code reaches through GridView.PrintInfo (page header area and its items' links); printing is a renderer's work, so the area holds no items until the code adds some.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class ViewPrintInfo
    {
        public PrintAreaInfo PageHeaderArea { get; } = new PrintAreaInfo();
        public PrintAreaInfo PageFooterArea { get; } = new PrintAreaInfo();
    }
    public class PrintAreaInfo
    {
        public List<PrintAreaItem> InitItems { get; } = new List<PrintAreaItem>();
    }
    public class PrintAreaItem
    {
        public object Link { get; set; }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraPrinting.Document: the created document of a printing system, a list of pages each holding the texts printed on it.
using System.Drawing.Printing;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class Document
    {
        internal Document(PrintingSystemBase ps) { PrintingSystem = ps; Pages = new PageList(); }
        public PrintingSystemBase PrintingSystem { get; private set; }
        public string Name { get; set; } = "Document";
        public PageList Pages { get; private set; }
        public int PageCount { get { return Pages.Count; } }
        public bool IsEmpty { get { return Pages.Count == 0; } }
        public int AutoFitToPagesWidth { get; set; }
        public int ScaleFactor { get; set; } = 1;
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();
        internal void Clear() { Pages.Clear(); }
        public string GetText()
        {
            var sb = new StringBuilder();
            foreach (var p in Pages) foreach (var t in p.Texts) sb.AppendLine(t);
            return sb.ToString();
        }
    }
}

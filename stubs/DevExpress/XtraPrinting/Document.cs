// Stand-in for the DevExpress type DevExpress.XtraPrinting.Document: the created document, a list of pages each holding the texts printed on it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
        public bool AutoFitToPagesWidth { get; set; }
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

    public class Page
    {
        public int Index { get; internal set; }
        public int PageIndex { get { return Index; } }
        /// <summary>The texts printed on the page, in print order.</summary>
        public List<string> Texts { get; } = new List<string>();
        public List<Brick> Bricks { get; } = new List<Brick>();
    }

    public class PageList : Collection<Page>
    {
        public void AddRange(IEnumerable<Page> pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, Page item) { base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].Index = i; }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraPrinting.Page: one page of a created document: the texts and bricks printed on it; the page list shares this file.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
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

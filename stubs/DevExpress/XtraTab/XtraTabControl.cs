// Stand-in for the DevExpress type DevExpress.XtraTab.XtraTabControl: a Windows Forms tab control of XtraTabPage pages; Selected is raised when the user picks a page.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public new event TabPageEventHandler Selected;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// The value is only stored and the tab headers always show, unlike DevExpress, which hides
        /// them when it is False.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            Selected?.Invoke(this, new TabPageEventArgs(e.TabPage as XtraTabPage));
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
    // Stand-in: the pages of a tab control.
    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Pages => ((TabControl)owner).TabPages;
        public XtraTabPage this[int index] => (XtraTabPage)Pages[index];
        public int Count => Pages.Count;
        public void Add(XtraTabPage page) => Pages.Add(page);
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Pages.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Pages.Add(p); }
        public void Insert(int index, XtraTabPage page) => Pages.Insert(index, page);
        public void Remove(XtraTabPage page) => Pages.Remove(page);
        public void RemoveAt(int index) => Pages.RemoveAt(index);
        public void Clear() => Pages.Clear();
        public bool Contains(XtraTabPage page) => Pages.Contains(page);
        public int IndexOf(XtraTabPage page) => Pages.IndexOf(page);
        public System.Collections.IEnumerator GetEnumerator() => Pages.GetEnumerator();
    }
    // Stand-in: the page given by Selected.
    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
        public int PageIndex => Page?.TabControl?.TabPages.IndexOf(Page) ?? -1;
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);
}

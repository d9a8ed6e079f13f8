// Stand-in for the DevExpress type DevExpress.XtraLayout.TabbedControlGroup: layout groups shown as the pages of a tab control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : BaseLayoutItem
    {
        int selected;
        public TabbedControlGroup() { TabPages = new TabbedGroupPages(this); }
        public TabbedControlGroup(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
        public TabbedGroupPages TabPages { get; }
        public int SelectedTabPageIndex
        {
            get => selected;
            // Setting the index raises no event in this stub, unlike DevExpress, whose
            // TabbedControlGroup raises SelectedPageChanging and SelectedPageChanged when the
            // selected page changes.
            set
            {
                if (selected == value) return;
                selected = value;
                if (Tabs != null && value >= 0 && value < Tabs.TabCount && Tabs.SelectedIndex != value) Tabs.SelectedIndex = value;
            }
        }
        public LayoutControlGroup SelectedTabPage
        {
            get => selected >= 0 && selected < TabPages.Count ? TabPages[selected] : null;
            set { var i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        public bool MultiLine { get; set; }
        public LayoutGroupTabPageAppearance AppearanceTabPage { get; } = new LayoutGroupTabPageAppearance();

        public LayoutControlGroup AddTabPage() => AddTabPage(new LayoutControlGroup());
        public LayoutControlGroup AddTabPage(string text) => AddTabPage(new LayoutControlGroup { Text = text });
        public LayoutControlGroup AddTabPage(LayoutControlGroup page) { TabPages.Add(page); return page; }

        internal TabControl Tabs { get; set; }
        internal void OnTabSelected(int index) => SelectedTabPageIndex = index;
        internal protected override void HideViews()
        {
            if (Tabs != null) Tabs.Visible = false;
            foreach (var p in TabPages) p.HideViews();
        }
    }

    /// <summary>The pages (groups) of a tabbed group.</summary>
    public class TabbedGroupPages : Collection<LayoutControlGroup>
    {
        readonly TabbedControlGroup owner;
        internal TabbedGroupPages(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) if (p is LayoutControlGroup g) Add(g); }
        public void AddRange(LayoutControlGroup[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.Container = owner;
            owner.Owner?.Arrange();
        }
        protected override void RemoveItem(int index)
        {
            var p = this[index];
            base.RemoveItem(index);
            p.HideViews();
            p.Container = null;
            owner.Owner?.Arrange();
        }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraBars.BarManager: the owner of a form's bars and their items; it shows the bars on its form as a menu strip, tool strips and a status strip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        Bar mainMenu, statusBar;
        int initLock, updateLock;
        bool pending, built;

        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new BarDockControls(); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowItemToolTips { get; set; } = true;
        public bool ShowScreenMenu { get; set; }
        public object Controller { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection Repository => repository;
        readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection repository = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        bool enabled = true;
        /// <summary>When false, every bar of the manager is greyed and its items can't be clicked.</summary>
        public bool Enabled
        {
            get => enabled;
            set { enabled = value; foreach (var b in Bars) if (b.Strip != null) b.Strip.Enabled = value; }
        }

        /// <summary>The bar shown as the form's menu; a bar set here is one of the manager's bars.</summary>
        public Bar MainMenu { get => mainMenu; set { mainMenu = value; if (value != null) Bars.Add(value); RequestRebuild(); } }
        /// <summary>The bar shown as the form's status bar; a bar set here is one of the manager's bars.</summary>
        public Bar StatusBar { get => statusBar; set { statusBar = value; if (value != null) Bars.Add(value); RequestRebuild(); } }

        public Control Form
        {
            get => form;
            set
            {
                if (form == value) return;
                if (form != null) form.HandleCreated -= FormHandleCreated;
                form = value;
                if (form != null) form.HandleCreated += FormHandleCreated;
                RequestRebuild();
            }
        }

        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>Restores the bars' layout saved in the file; the stand-in keeps its bars as built.</summary>
        public void RestoreLayoutFromXml(string xmlFile) { }
        public void BeginInit() => initLock++;
        public void EndInit() { if (initLock > 0 && --initLock == 0) Flush(); }
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0 && --updateLock == 0) Flush(); }
        void ISupportInitialize.BeginInit() => BeginInit();
        void ISupportInitialize.EndInit() => EndInit();

        void FormHandleCreated(object sender, EventArgs e) { if (pending || !built) Flush(); }

        void Flush()
        {
            if (initLock > 0 || updateLock > 0 || form == null) { pending = true; return; }
            Rebuild();
        }

        /// <summary>Called on every change of bars and links: the strips are made again once the manager is set up.</summary>
        internal void RequestRebuild()
        {
            if (initLock > 0 || updateLock > 0 || form == null || !built && !form.IsHandleCreated) { pending = true; return; }
            Rebuild();
        }

        /// <summary>Makes the strips of every visible bar and puts them in the dock controls of their form's edges.</summary>
        void Rebuild()
        {
            pending = false;
            if (form == null || form.IsDisposed) return;
            built = true;
            var bySide = new Dictionary<BarDockControl, List<Bar>>();
            foreach (var dc in DockControls) bySide[dc] = new List<Bar>();
            // a bar without links (other than the main menu) would only leave an empty strip
            foreach (var bar in Bars.Where(b => b.Visible && (b.ItemLinks.Count > 0 || b == mainMenu)).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var dc = DockControls.FirstOrDefault(d => d.Dock == side) ?? AddDockControl(side);
                if (!bySide.ContainsKey(dc)) bySide[dc] = new List<Bar>();
                bySide[dc].Add(bar);
            }
            foreach (var bar in Bars) bar.Strip = null;
            foreach (var kv in bySide)
            {
                var strips = new List<ToolStrip>();
                foreach (var bar in kv.Value) strips.Add(bar.Strip = CreateStrip(bar));
                kv.Key.SetStrips(strips);
            }
        }

        BarDockControl AddDockControl(DockStyle side)
        {
            var dc = new BarDockControl { Manager = this, Dock = side, Height = 0, Width = 0 };
            DockControls.Add(dc);
            form.Controls.Add(dc);
            return dc;
        }

        ToolStrip CreateStrip(Bar bar)
        {
            ToolStrip ts = bar == mainMenu ? new MenuStrip() : bar == statusBar ? new StatusStrip() : new ToolStrip();
            ts.Name = bar.BarName;
            ts.Text = bar.Text;
            ts.Tag = bar;
            ts.Enabled = enabled;
            ts.ShowItemToolTips = ShowItemToolTips;
            if (!(ts is StatusStrip)) ts.GripStyle = ToolStripGripStyle.Hidden;
            if (bar.OptionsBar.MultiLine && !(ts is StatusStrip)) ts.LayoutStyle = ToolStripLayoutStyle.Flow;
            FillStripItems(ts.Items, bar.ItemLinks, ts is MenuStrip, ts is StatusStrip);
            return ts;
        }

        [ThreadStatic] static int depth;
        internal static int Depth(BarItemLink link) => depth;

        /// <summary>Adds a WinForms item for each link (a separator before a link that begins a group).</summary>
        internal static void FillStripItems(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu, bool inStatus)
        {
            if (depth > 16) return;
            depth++;
            try
            {
                foreach (var link in links)
                {
                    if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                    if (link.Item is BarLinkContainerItem c) { FillStripItems(target, c.ItemLinks, inMenu, inStatus); continue; }
                    if (link.Item is BarEditItem be && !inMenu && !string.IsNullOrEmpty(link.Caption ?? be.Caption))
                        target.Add(be.MakeCaptionView(link));
                    var v = link.Item.MakeView(link, inMenu, inStatus);
                    if (link.Item.Alignment == BarItemLinkAlignment.Right && !inMenu) v.Alignment = ToolStripItemAlignment.Right;
                    target.Add(v);
                }
            }
            finally { depth--; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && form != null) form.HandleCreated -= FormHandleCreated;
            base.Dispose(disposing);
        }
    }

    /// <summary>The bars of a bar manager.</summary>
    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
        protected override void InsertItem(int index, Bar item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.SetManager(manager);
            manager.RequestRebuild();
        }
        protected override void RemoveItem(int index)
        {
            var b = this[index];
            base.RemoveItem(index);
            b.SetManager(null);
            manager.RequestRebuild();
        }
    }

    /// <summary>The items of a bar manager.</summary>
    public class BarManagerItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BarItem item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    /// <summary>The dock controls of a bar manager.</summary>
    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }
}

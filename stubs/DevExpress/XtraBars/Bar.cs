// Stand-in for the DevExpress type DevExpress.XtraBars.Bar: a menu bar, toolbar or status bar of a bar manager, shown as a strip on its form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : IBarLinksOwner, IDisposable
    {
        BarManager manager;
        bool visible = true;
        string text;
        BarDockStyle dockStyle = BarDockStyle.Top;
        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get => manager; set { if (manager == value) return; manager?.Bars.Remove(this); value?.Bars.Add(this); } }
        internal void SetManager(BarManager m) { manager = m; if (m != null && mainMenuWanted) m.MainMenu = this; }
        public string BarName { get; set; }
        public string Text { get => text; set { text = value; if (Strip != null) Strip.Text = value; } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; manager?.RequestRebuild(); } }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; set; }
        private BarDockControl dockControl;
        public BarDockControl DockControl { get => dockControl ?? Strip?.Parent as BarDockControl; set => dockControl = value; }
        bool mainMenuWanted;
        /// <summary>True when this bar is its manager's main menu; set true before the bar has a manager, it becomes the main menu when it gets one.</summary>
        public bool IsMainMenu
        {
            get => manager != null ? manager.MainMenu == this : mainMenuWanted;
            set { mainMenuWanted = value; if (manager == null) return; if (value) manager.MainMenu = this; else if (manager.MainMenu == this) manager.MainMenu = null; }
        }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; manager?.RequestRebuild(); } }
        /// <summary>The WinForms strip that shows this bar now (a menu strip, tool strip or status strip).</summary>
        internal ToolStrip Strip { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void Dispose() => Manager = null;
        BarManager IBarLinksOwner.LinksManager => manager;
        void IBarLinksOwner.OnLinksChanged() => manager?.RequestRebuild();
    }

    /// <summary>Settings of a bar; they only style it and are held as set.</summary>
    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool DrawBorder { get; set; } = true;
    }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
}

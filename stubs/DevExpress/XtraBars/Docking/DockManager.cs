// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.DockManager: the owner of a form's dock panels; its root panels are docked on the form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        ContainerControl form;
        public DockManager() { RootPanels = new DockPanelCollection(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form
        {
            get => form;
            set
            {
                form = value;
                if (form != null) foreach (var p in RootPanels) if (p.Parent == null) form.Controls.Add(p);
            }
        }
        public DockPanelCollection RootPanels { get; }
        public List<DockPanel> Panels { get; } = new List<DockPanel>();
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; } = new System.Collections.Specialized.StringCollection();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public List<DockPanel> HiddenPanels => Panels.Where(p => p.Visibility == DockVisibility.Hidden).ToList();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public object MenuManager { get; set; }
        public object Controller { get; set; }
        public object Images { get; set; }
        public DockPanel ActivePanel { get; set; }
        public object Tag { get; set; }
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ActivePanelChanged;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>Makes a new panel docked on the form at this side.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Text = "Panel" + (Panels.Count + 1) };
            p.Controls.Add(new ControlContainer());
            p.Dock = dock;
            RootPanels.Add(p);
            form?.Controls.Add(p);
            return p;
        }
        public void RemovePanel(DockPanel panel) { RootPanels.Remove(panel); Panels.Remove(panel); panel.Parent?.Controls.Remove(panel); }
        public DockPanel this[string text] => Panels.FirstOrDefault(p => p.Text == text || p.Name == text);

        internal void Register(DockPanel p) { if (!Panels.Contains(p)) Panels.Add(p); p.DockManager = this; }
        internal bool RaiseClosing(DockPanel p) { var e = new DockPanelCancelEventArgs(p); ClosingPanel?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseClosed(DockPanel p) => ClosedPanel?.Invoke(this, new DockPanelEventArgs(p));
        internal void RaiseActivated(DockPanel p) { ActivePanel = p; ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(p)); }
    }

    /// <summary>The root panels of a dock manager.</summary>
    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); manager.Register(item); }
    }

    /// <summary>Settings of a dock manager, held as set.</summary>
    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowMinimizeButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
        public bool AllowDockToCenter { get; set; }
        public bool DockPanelInTabContainerTabRegion { get; set; }
        public bool ShowCaptionImage { get; set; }
    }

    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    /// <summary>The arguments of a dock panel event.</summary>
    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    /// <summary>The arguments of a dock panel event that may be cancelled.</summary>
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
}

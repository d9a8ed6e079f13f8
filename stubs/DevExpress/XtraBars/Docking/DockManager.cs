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
        public object MenuManager { get; set; }
        /// <summary>
        /// BeginInit and EndInit are empty in this stub, while DevExpress defers laying out the
        /// panels until initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        internal void Register(DockPanel p) => p.DockManager = this;
    }

    /// <summary>The root panels of a dock manager.</summary>
    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); manager.Register(item); }
    }

    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}

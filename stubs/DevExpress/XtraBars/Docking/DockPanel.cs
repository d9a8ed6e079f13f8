// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.DockPanel: a panel docked on its form, with a caption bar and its ControlContainer; showing or hiding it raises VisibilityChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Float;
        DockVisibility visibility = DockVisibility.Visible;
        readonly Label caption;
        readonly Button close;

        public DockPanel()
        {
            caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, Padding = new Padding(4, 0, 0, 0) };
            close = new Button { Text = "x", Width = 20, Dock = System.Windows.Forms.DockStyle.Right, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.Click += (s, e) => Close();
            caption.Controls.Add(close);
            Controls.Add(caption);
        }

        internal DockManager DockManager { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }

        /// <summary>The side of the form this panel is docked at.</summary>
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
                (Parent as DockPanel)?.OrderChildren();
            }
        }

        /// <summary>Shown, hidden or auto-hidden; a change shows or hides the panel and raises VisibilityChanged.</summary>
        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                base.Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value));
            }
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        /// <summary>Whether the panel is shown (not hidden); setting it shows or hides the panel as Visibility does.</summary>
        public new bool Visible
        {
            get => visibility != DockVisibility.Hidden;
            set { if (value) Show(); else Hide(); }
        }

        public new void Show() { if (visibility == DockVisibility.Hidden) Visibility = DockVisibility.Visible; base.Visible = true; }
        public new void Hide() => Visibility = DockVisibility.Hidden;
        /// <summary>Hides the panel, as its close button does.</summary>
        public void Close() => Hide();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            if (e.Control is DockPanel child)
            {
                childPanels.Add(child);
                if (child.Dock == DockingStyle.Float) child.Dock = DockingStyle.Fill;
                if (DockManager != null) DockManager.Register(child);
            }
            OrderChildren();
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is DockPanel child) { childPanels.Remove(child); OrderChildren(); }
        }

        readonly List<DockPanel> childPanels = new List<DockPanel>();

        /// <summary>Orders the children so the caption docks first, then the panels docked at an edge in the order
        /// they were added, and the filling panel or container last.</summary>
        internal void OrderChildren()
        {
            // a panel split into child panels shows their captions only
            caption.Visible = childPanels.Count == 0;
            var front = Controls.Cast<Control>().Where(c => c != caption && !(c is DockPanel p && p.dock != DockingStyle.Fill)).ToList();
            var seq = front.Concat(childPanels.Where(p => p.dock != DockingStyle.Fill).Reverse()).Concat(new Control[] { caption }).ToList();
            for (int i = 0; i < seq.Count; i++) if (Controls.GetChildIndex(seq[i]) != i) Controls.SetChildIndex(seq[i], i);
        }
    }
}

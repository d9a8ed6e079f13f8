// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControlItem: a layout item holding one control with its text label.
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
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl owner, Control control) { this.owner = owner; Control = control; owner?.Root.AddItem(this); }
        public Control Control { get => control; set { control = value; Changed(); } }
        bool enabled = true;
        /// <summary>Disabling the item disables its control and label at once.</summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                if (control != null) control.Enabled = value;
                if (Label != null) Label.Enabled = value;
            }
        }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        /// <summary>The layout hid the control (its item is hidden); it shows it again when the item is.</summary>
        internal bool HiddenByLayout { get; set; }
        internal protected override void HideViews()
        {
            if (control != null) { control.Visible = false; HiddenByLayout = true; }
            if (Label != null) Label.Visible = false;
        }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraBars.BarCheckItem: a bar command that is checked or not; a click flips it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        bool check;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : base(manager) { }
        public BarCheckItem(BarManager manager, bool isChecked) : base(manager) { check = isChecked; }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get => check;
            set
            {
                if (check == value) return;
                check = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var i in Manager.Items)
                        if (i != this && i is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;

        internal protected override void RaiseClick(BarItemLink link)
        {
            if (!Enabled) return;
            // A click never unchecks a grouped item here; DevExpress allows that when AllowAllUp
            // is true, which this stub does not offer.
            Checked = GroupIndex != 0 || !Checked;
            base.RaiseClick(link);
        }

        internal protected override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripButton b) b.Checked = check;
            else if (v is ToolStripMenuItem m) m.Checked = check;
        }
    }
}

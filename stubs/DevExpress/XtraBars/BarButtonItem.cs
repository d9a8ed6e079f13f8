// Stand-in for the DevExpress type DevExpress.XtraBars.BarButtonItem: a button or menu command of a bar; a check-style button keeps its Down state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var i in Manager.Items)
                        if (i != this && i is BarButtonItem b && b.GroupIndex == GroupIndex) b.Down = false;
                UpdateViews();
            }
        }
        /// <summary>The pressed state of a check-style button (the same as Down).</summary>
        public bool Checked { get => Down; set => Down = value; }

        internal protected override void RaiseClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = GroupIndex != 0 || !Down;
            base.RaiseClick(link);
        }

        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            if (DropDownControl != null && ButtonStyle == BarButtonStyle.DropDown && !inMenu)
            {
                var b = new ToolStripSplitButton();
                b.ButtonClick += (s, e) => RaiseClick(link);
                b.DropDownOpening += (s, e) => { b.DropDownItems.Clear(); DropDownControl.FillItems(b.DropDownItems); };
                b.DropDownItems.Add(new ToolStripMenuItem(" "));
                return b;
            }
            return base.CreateView(link, inMenu, inStatus);
        }

        internal protected override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripButton b) b.Checked = down;
            else if (v is ToolStripMenuItem m) m.Checked = down;
        }
    }
}

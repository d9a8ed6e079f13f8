// Stand-in for the DevExpress type DevExpress.XtraBars.BarStaticItem: a text shown in a bar, such as a status-bar field.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public BarStaticItemSize AutoSizeMode { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public bool ShowImageInToolbar { get; set; }
        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem v = inStatus ? new ToolStripStatusLabel() : inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripLabel();
            v.Click += (s, e) => RaiseClick(link);
            return v;
        }
    }
    public enum BarStaticItemSize { None, Content, Spring }
}

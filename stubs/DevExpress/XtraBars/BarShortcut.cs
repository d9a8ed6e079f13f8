// Stand-in for the DevExpress type DevExpress.XtraBars.BarShortcut: the keyboard shortcut of a bar item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        internal static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(int keys) { Key = (Keys)keys; }
        public Keys Key { get; }
        internal bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? Key.ToString() : "";
    }
}

// Stand-in for the DevExpress type DevExpress.Utils.Menu.DXMenuItem (with DXPopupMenu, DXMenuItemCollection): menu items whose Click runs when picked; a pop-up menu shows them as a context menu.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void GenerateClickEvent() => Click?.Invoke(this, EventArgs.Empty);
        internal virtual ToolStripItem ToStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            item.Click += (s, e) => GenerateClickEvent();
            return item;
        }
    }
    // Stand-in for DevExpress.Utils.Menu.DXMenuCheckItem: a menu item with a check mark.
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem ToStripItem()
        {
            var item = (ToolStripMenuItem)base.ToStripItem();
            item.Checked = Checked;
            item.Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
            return item;
        }
    }
    // Stand-in for DevExpress.Utils.Menu.DXSubMenuItem and DXPopupMenu: a menu holding items.
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToStripItem()
        {
            var item = (ToolStripMenuItem)base.ToStripItem();
            // This stub turns BeginGroup into separators only at the top level in ShowPopup,
            // unlike the library, which also separates groups inside sub-menus.
            foreach (var i in Items) item.DropDownItems.Add(i.ToStripItem());
            return item;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public void ShowPopup(Control control, Point pos)
        {
            var menu = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(i.ToStripItem()); }
            menu.Show(control, pos);
        }
    }
    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
        public void AddRange(DXMenuItem[] items) { foreach (var i in items) Add(i); }
    }
}

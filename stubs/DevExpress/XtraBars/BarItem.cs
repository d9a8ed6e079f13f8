// Stand-in for the DevExpress type DevExpress.XtraBars.BarItem: a command of a bar manager, shown by its links as menu and tool items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        Image glyph;
        // The menu and tool items that show this item now; property changes reach them at once.
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }
        public BarItem(BarManager manager) : this() { manager?.Items.Add(this); }
        public BarItem(BarManager manager, string caption) : this(manager) { Caption = caption; }

        public string Name { get; set; }
        public int Id { get; set; }
        public BarManager Manager { get; set; }
        [ThreadStatic] static int lookingUp;
        /// <summary>The item's manager, else the manager of a bar or menu showing it.</summary>
        internal BarManager OwningManager
        {
            get
            {
                if (Manager != null || lookingUp > 8) return Manager;
                lookingUp++;
                try { foreach (var l in Links) { var m = l.Collection?.Owner?.LinksManager; if (m != null) return m; } }
                finally { lookingUp--; }
                return null;
            }
        }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public string ShortcutKeyDisplayString { get; set; }
        public bool CloseWindowAfterLinkClick { get; set; }
        public bool AllowRightClickInMenu { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image LargeGlyph { get; set; }
        public Image Glyph { get => glyph ?? ImageOptions.Image; set { glyph = value; UpdateViews(); } }
        public Image Image { get => Glyph; set => Glyph = value; }
        public Image LargeImage { get => LargeGlyph; set => LargeGlyph = value; }

        public virtual string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemVisibility BarItemVisibility { get => Visibility; set => Visibility = value; }

        /// <summary>Links of this item on bars, sub-menus and pop-up menus.</summary>
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        internal bool ShownAtRuntime => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public virtual void PerformClick() => RaiseClick(Links.Count > 0 ? Links[0] : null);

        /// <summary>Raises the item's ItemClick, then its manager's, with this item in the arguments.</summary>
        internal protected virtual void RaiseClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            (Manager ?? link?.Manager)?.RaiseItemClick(e);
        }

        public void Refresh() => UpdateViews();

        /// <summary>Creates the WinForms item that shows a link of this item in a menu or on a strip.</summary>
        internal protected virtual ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            v.Click += (s, e) => RaiseClick(link);
            return v;
        }

        internal ToolStripItem MakeView(BarItemLink link, bool inMenu, bool inStatus)
        {
            Views.RemoveAll(x => x.IsDisposed);
            var v = CreateView(link, inMenu, inStatus);
            v.Tag = link;
            v.Name = Name;
            Views.Add(v);
            // Only a menu view gets the shortcut keys in this stub, so the shortcut of an item
            // shown only on a toolbar does nothing; DevExpress's BarManager handles an item's
            // ItemShortcut wherever its links are.
            if (v is ToolStripMenuItem m && ItemShortcut != null && ItemShortcut.IsExist && ToolStripManager.IsValidShortcut(ItemShortcut.Key))
                m.ShortcutKeys = ItemShortcut.Key;
            UpdateView(v);
            return v;
        }

        internal void UpdateViews()
        {
            Views.RemoveAll(v => v.IsDisposed);
            foreach (var v in Views.ToArray()) UpdateView(v);
        }

        internal protected virtual void UpdateView(ToolStripItem v)
        {
            var link = v.Tag as BarItemLink;
            string text = link != null && !string.IsNullOrEmpty(link.Caption) ? link.Caption : caption;
            if (!(v is ToolStripControlHost)) v.Text = text;
            v.ToolTipText = !string.IsNullOrEmpty(Hint) ? Hint : SuperTip?.ToString();
            v.Enabled = enabled;
            bool shown = ShownAtRuntime && (link == null || link.Visible);
            if (v.Available != shown) { v.Available = shown; v.Owner?.PerformLayout(); }
            var img = Glyph;
            if (img != null && !(v is ToolStripControlHost)) v.Image = img;
            var style = link != null && link.PaintStyle != BarItemPaintStyle.Standard ? link.PaintStyle : PaintStyle;
            // An item with an image shows image and caption on a strip here unless its style is
            // Caption; in DevExpress the Standard and CaptionInMenu styles show only the image on
            // a toolbar.
            if (!(v is ToolStripMenuItem) && !(v is ToolStripControlHost))
                v.DisplayStyle = img != null && style != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
}

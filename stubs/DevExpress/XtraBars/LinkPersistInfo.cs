// Stand-in for the DevExpress type DevExpress.XtraBars.LinkPersistInfo: how designer code lists the links of a bar or menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; UserDefine = BarLinkUserDefines.PaintStyle; }
        public LinkPersistInfo(BarItem item, BarItemPaintStyle paintStyle, bool beginGroup) : this(item, paintStyle) { BeginGroup = beginGroup; }
        public LinkPersistInfo(bool beginGroup, BarItem item) : this(item, beginGroup) { }
        public LinkPersistInfo(BarItemLink link, bool beginGroup) : this(link?.Item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item) : this(item) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip) : this(item) { UserDefine = userDefine; KeyTip = keyTip; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, paintStyle) { UserDefine = userDefine; }
        public LinkPersistInfo(BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width)
            : this(BarLinkUserDefines.None, item, caption, beginGroup, visible, enabled, width, null, BarItemPaintStyle.Standard) { }
        public LinkPersistInfo(BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(BarLinkUserDefines.None, item, caption, beginGroup, visible, enabled, width, glyph, paintStyle) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width)
            : this(userDefine, item, caption, beginGroup, visible, enabled, width, null, BarItemPaintStyle.Standard) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool enabled, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, enabled, 0, null, paintStyle) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool enabled, BarItemPaintStyle paintStyle, bool flag)
            : this(userDefine, item, caption, beginGroup, visible, enabled, 0, null, paintStyle) { }
        /// <summary>
        /// The enabled and glyph arguments are dropped here, so no link gets them, unlike
        /// DevExpress, which keeps both in the link's persisted settings.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; Caption = caption; Visible = visible; Width = width; PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        internal BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        internal string KeyTip { get; set; }
    }

    /// <summary>The persisted links of a bar or menu: adding them adds links to the owner's ItemLinks.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo info)
        {
            base.Add(info);
            // An item already linked keeps its one link, which takes the settings described here.
            var l = System.Linq.Enumerable.FirstOrDefault(links, x => x.Item == info.Item) ?? links.Add(info.Item);
            if (l == null) return;
            l.BeginGroup = info.BeginGroup;
            // The Width and Glyph flags are never read here, so a described width or image never
            // reaches the link.
            if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) l.PaintStyle = info.PaintStyle;
            if ((info.UserDefine & BarLinkUserDefines.Caption) != 0) l.Caption = info.Caption;
            if (!info.Visible) l.Visible = false;
        }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        // The described links stay: they are the bar's own, made when the description was applied.
        public new void Clear() { base.Clear(); }
    }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, Visible = 32 }
}

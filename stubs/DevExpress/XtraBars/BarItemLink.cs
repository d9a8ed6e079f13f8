// Stand-in for the DevExpress type DevExpress.XtraBars.BarItemLink: one place where a bar item is shown (on a bar, in a sub-menu or a pop-up menu).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        bool beginGroup, visible = true;
        string caption;
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Collection = owner; }
        public BarItem Item { get; }
        internal BarItemLinkCollection Collection { get; set; }
        public BarManager Manager => Item.Manager ?? Collection?.Owner?.LinksManager;
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; Collection?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; Item.UpdateViews(); } }
        public string Caption { get => caption; set { caption = value; Item.UpdateViews(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
        public object Data { get; set; }
        public bool Enabled => Item.Enabled;
        /// <summary>
        /// Focus does nothing in this stub, unlike DevExpress, where it moves keyboard focus to
        /// this link.
        /// </summary>
        public void Focus() { }
    }

    /// <summary>Something that holds item links: a bar, a sub-menu, a pop-up menu or a link container.</summary>
    internal interface IBarLinksOwner
    {
        BarManager LinksManager { get; }
        void OnLinksChanged();
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> list = new List<BarItemLink>();
        internal BarItemLinkCollection(IBarLinksOwner owner) { Owner = owner; }
        internal IBarLinksOwner Owner { get; }
        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public BarItemLink Add(BarItem item) => Insert(list.Count, item);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public BarItemLink Insert(int index, BarItem item)
        {
            if (item == null) return null;
            var link = new BarItemLink(item, this);
            list.Insert(Math.Min(index, list.Count), link);
            item.Links.Add(link);
            Changed();
            return link;
        }
        public BarItemLink Insert(BarItemLink before, BarItem item) => Insert(before == null ? list.Count : Math.Max(0, list.IndexOf(before)), item);
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItemLink link)
        {
            if (link == null || !list.Remove(link)) return;
            link.Item.Links.Remove(link);
            Changed();
        }
        public void Remove(BarItem item) { foreach (var l in list.ToArray()) if (l.Item == item) Remove(l); }
        public void RemoveAt(int index) => Remove(list[index]);
        public void Clear() { foreach (var l in list.ToArray()) Remove(l); }
        public int IndexOf(BarItemLink link) => list.IndexOf(link);
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
        public bool Contains(BarItem item) => list.Exists(l => l.Item == item);
        internal void Changed() => Owner?.OnLinksChanged();
        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

// Stand-in for the DevExpress type DevExpress.XtraBars.PopupMenu: a context menu of bar item links, shown by ShowPopup.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, IBarLinksOwner, ISupportInitialize
    {
        // The context menu now open, if any.
        ContextMenuStrip shown;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarLinkOptions OptionsLink => options ?? (options = new BarLinkOptions(this));
        BarLinkOptions options;
        public object Tag { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(params BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the links as a context menu at this screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            shown?.Dispose();
            // The stub opens a Windows Forms ContextMenuStrip, rebuilt on every call, instead of
            // the popup menu that DevExpress draws itself.
            shown = new ContextMenuStrip();
            FillItems(shown.Items);
            shown.Show(screenPoint);
        }
        void HidePopup() { if (shown != null && shown.Visible) shown.Close(); }

        internal void FillItems(ToolStripItemCollection target) => BarManager.FillStripItems(target, ItemLinks, true, false);

        BarManager IBarLinksOwner.LinksManager => Manager;
        void IBarLinksOwner.OnLinksChanged() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) shown?.Dispose();
            base.Dispose(disposing);
        }
    }
}

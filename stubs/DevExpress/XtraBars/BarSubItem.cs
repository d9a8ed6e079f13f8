// Stand-in for the DevExpress type DevExpress.XtraBars.BarSubItem: a drop-down of a bar, holding links to other items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem, IBarLinksOwner
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarSubItem(BarManager manager, string caption) : this() { manager?.Items.Add(this); Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowNotificationMark { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowArrowButton { get; set; } = DevExpress.Utils.DefaultBoolean.True;
        public BarLinkOptions OptionsLink => options ?? (options = new BarLinkOptions(this));
        BarLinkOptions options;
        /// <summary>
        /// MenuDrawMode is only stored here and the drop-down draws every mode the same, unlike
        /// DevExpress, which uses it to choose large or small images with text in the menu.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public int RowIndex { get; set; }
        public event EventHandler Popup;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        BarManager IBarLinksOwner.LinksManager => OwningManager;
        void IBarLinksOwner.OnLinksChanged() => OwningManager?.RequestRebuild();

        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripDropDownItem v = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.Click += (s, e) => RaiseClick(link);
            v.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            if (BarManager.Depth(link) < 16) BarManager.FillStripItems(v.DropDownItems, ItemLinks, true, false);
            return v;
        }
    }
    /// <summary>Link settings of a sub-menu or pop-up menu; a BarLinkUserDefine made from them is added to that menu.</summary>
    public class BarLinkOptions
    {
        internal BarLinkOptions(object owner) { Owner = owner; }
        internal object Owner { get; }
    }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }
}

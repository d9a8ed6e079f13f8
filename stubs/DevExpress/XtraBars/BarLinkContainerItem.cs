// Stand-in for the DevExpress type DevExpress.XtraBars.BarLinkContainerItem: a group of links shown in place of the item, one after another.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarItem, IBarLinksOwner
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        BarManager IBarLinksOwner.LinksManager => OwningManager;
        void IBarLinksOwner.OnLinksChanged() => OwningManager?.RequestRebuild();
    }
}

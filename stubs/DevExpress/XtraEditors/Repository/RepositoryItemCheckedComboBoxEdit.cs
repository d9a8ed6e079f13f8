// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit: the settings of a checked combo box: items to tick and the separator of the ticked values.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => Changed(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public event ListBoxDrawItemEventHandler DrawListBoxItem;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckedComboBoxEdit c) { Items.Assign(c.Items); SeparatorChar = c.SeparatorChar; DrawListBoxItem = c.DrawListBoxItem; }
        }
        internal bool HasDrawListBoxItem => DrawListBoxItem != null;
        internal void RaiseDrawListBoxItem(object sender, ListBoxDrawItemEventArgs e) => DrawListBoxItem?.Invoke(sender, e);
    }
}

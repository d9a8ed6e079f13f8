// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the settings of a combo box editor: its items and how they are picked.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItemCollection(); Items.Changed += (s, e) => Changed(); }
        protected virtual ComboBoxItemCollection CreateItemCollection() => new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get; set; } = 7;
        public DevExpress.Utils.AppearanceObject AppearanceDropDownHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public bool AutoComplete { get; set; } = true;
        public object EditValue { get; set; }
        // A list given as the data source becomes the items.
        public object DataSource { get => dataSource; set { dataSource = value; Items.BeginUpdate(); Items.Clear(); if (value is System.Collections.IEnumerable e) foreach (var i in e) Items.Add(i); Items.EndUpdate(); } }
        object dataSource;
        /// <summary>
        /// Sorted is only held here: the items stay in the order they were added, whereas
        /// DevExpress lists them sorted when it is set.
        /// </summary>
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemComboBox c)) return;
            Items.Assign(c.Items); DropDownRows = c.DropDownRows; AutoComplete = c.AutoComplete;
            SelectedIndexChanged = c.SelectedIndexChanged; SelectedValueChanged = c.SelectedValueChanged;
        }
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
        internal void RaiseSelectedValueChanged(object sender, EventArgs e) => SelectedValueChanged?.Invoke(sender, e);
        // The value an item stands for (the item itself; image items give their Value).
        internal virtual object ItemValue(object item) => item;
        // The text shown for an item.
        internal virtual string ItemText(object item) => Convert.ToString(item);
        internal int IndexOfValue(object value)
        {
            for (int i = 0; i < Items.Count; i++) if (Equals(ItemValue(Items[i]), value)) return i;
            if (value is string s) for (int i = 0; i < Items.Count; i++) if (ItemText(Items[i]) == s) return i;
            return -1;
        }
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            int i = IndexOfValue(editValue);
            if (i >= 0 && !ReferenceEquals(ItemValue(Items[i]), Items[i])) return base.GetDisplayText(format, ItemText(Items[i]));
            return base.GetDisplayText(format, editValue);
        }
    }
}

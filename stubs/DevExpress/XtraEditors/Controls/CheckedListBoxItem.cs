// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.CheckedListBoxItem: an item with a check state, standing for a value.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description;
    }
    // Stand-in: the items of a checked combo box; values added are wrapped as items.
    public class CheckedListBoxItemCollection : ComboBoxItemCollection
    {
        public new CheckedListBoxItem this[int index] { get => (CheckedListBoxItem)base[index]; set => base[index] = value; }
        public new int Add(object item) => base.Add(item is CheckedListBoxItem i ? i : new CheckedListBoxItem(item));
        public int Add(object value, bool isChecked) => base.Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => base.Add(new CheckedListBoxItem(value, description));
        public int Add(object value, string description, CheckState checkState, bool enabled) => base.Add(new CheckedListBoxItem(value, description, checkState) { Enabled = enabled });
        public new void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public List<object> GetCheckedValues() { var l = new List<object>(); foreach (CheckedListBoxItem i in this) if (i.CheckState == CheckState.Checked) l.Add(i.Value); return l; }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a combo box editor; changes are shown by the editor.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : CollectionBase
    {
        int updateLock;
        internal event EventHandler Changed;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        // The item equal to the value (an item's own Value counts); an int not among the items picks by index.
        public object GetItem(object value)
        {
            foreach (var i in List) if (Equals(i, value) || (i is ComboBoxItem c && Equals(c.Value, value))) return i;
            return value is int n && n >= 0 && n < Count ? List[n] : null;
        }
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; OnChanged(); }
        public void Assign(ComboBoxItemCollection source) { BeginUpdate(); Clear(); foreach (var i in source) List.Add(i); EndUpdate(); }
        protected void OnChanged() { if (updateLock == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnClearComplete() => OnChanged();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => OnChanged();
    }
    // Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItem: an item holding a value.
    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup: the settings of a radio group: its options and columns.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Changing the items or columns raises Changed; Assign takes another radio group's items,
    /// columns and handlers; the display text is the matching item's description, otherwise the
    /// default text.
    /// </summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; Changed(); } }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemRadioGroup r)) return;
            Items.Clear(); foreach (var i in r.Items) Items.Add(i);
            Columns = r.Columns; SelectedIndexChanged = r.SelectedIndexChanged;
        }
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue) { int i = Items.GetItemIndexByValue(editValue); return i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue); }
    }
}

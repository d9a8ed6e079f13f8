// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a check editor: caption and the values standing for checked, unchecked and grayed.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemCheckEdit c)) return;
            Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged;
        }
        internal void RaiseCheckedChanged(object sender, EventArgs e) => CheckedChanged?.Invoke(sender, e);
        /// <summary>
        /// Any value other than ValueChecked, including ValueGrayed and null, gives "Unchecked"
        /// here; DevExpress has a separate text for the grayed state.
        /// </summary>
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue) => Equals(editValue, ValueChecked) ? "Checked" : "Unchecked";
    }
}

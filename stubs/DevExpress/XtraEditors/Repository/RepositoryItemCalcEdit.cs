// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit: the settings of a calculator editor.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; }
        public int Precision { get; set; } = 2;
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool ShowCloseButton { get; set; }
        // A float editor keeps what is typed as a decimal, even when its value was set as a whole number (EditValue = 0): 1.5 stays 1.5.
        public override object ParseText(string text, object oldValue) => base.ParseText(text, IsFloatValue && (oldValue is int || oldValue is long || oldValue is short) ? Convert.ToDecimal(oldValue) : oldValue);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCalcEdit c) { Precision = c.Precision; IsFloatValue = c.IsFloatValue; MinValue = c.MinValue; MaxValue = c.MaxValue; }
        }
    }
}

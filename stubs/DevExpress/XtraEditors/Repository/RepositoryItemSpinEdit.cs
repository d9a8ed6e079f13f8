// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit: the settings of a numeric editor: limits, step, whole or fractional numbers.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public RepositoryItemSpinEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
        // A number is kept between MinValue and MaxValue (when they are set) and made whole unless IsFloatValue.
        internal object CheckRange(object value)
        {
            if (value == null || value is DBNull) return value;
            decimal d;
            try { d = Convert.ToDecimal(value); } catch (Exception) { return value; }
            if (MinValue != 0 || MaxValue != 0) { if (d < MinValue) d = MinValue; if (d > MaxValue) d = MaxValue; }
            if (!IsFloatValue) d = Math.Round(d);
            return d;
        }
    }
}

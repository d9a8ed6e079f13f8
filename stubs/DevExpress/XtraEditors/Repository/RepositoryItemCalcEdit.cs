// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit: the settings of a calculator editor.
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
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCalcEdit c) { Precision = c.Precision; IsFloatValue = c.IsFloatValue; MinValue = c.MinValue; MaxValue = c.MaxValue; }
        }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.CalcEdit: a numeric editor holding a decimal value (its calculator pop-up is not drawn).
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value
        {
            get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }
    }
}

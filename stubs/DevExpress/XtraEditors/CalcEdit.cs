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
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return 0m; } }
            set => EditValue = value;
        }
    }
}

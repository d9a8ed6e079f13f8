// Stand-in for the DevExpress type DevExpress.XtraEditors.TimeEdit: a time editor: the typed time becomes a DateTime EditValue.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override void OnTextTyped(string text) => EditValue = string.IsNullOrWhiteSpace(text) ? null : DateTime.TryParse(text, out var d) ? (object)d : EditValue;
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.TimeSpanEdit: a duration editor: the typed duration becomes a TimeSpan EditValue.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeSpanEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeSpanEdit();
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        public TimeSpan TimeSpan { get => EditValue is TimeSpan t ? t : TimeSpan.Zero; set => EditValue = value; }
        protected override void OnTextTyped(string text) => EditValue = string.IsNullOrWhiteSpace(text) ? null : TimeSpan.TryParse(text, out var t) ? (object)t : EditValue;
    }
}

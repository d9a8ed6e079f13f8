// Stand-in for the DevExpress type DevExpress.XtraEditors.DateEdit: a date editor: typed text or a date picked in a calendar pop-up becomes a DateTime EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : (EditValue is string s && DateTime.TryParse(s, out var p) ? p : Properties.NullDate is DateTime n ? n : DateTime.MinValue);
            set => EditValue = value;
        }
        // DateTime.MinValue is the project's "no date": the box shows it as empty, the value stays.
        public override string DisplayText => EditValue is DateTime d && d == DateTime.MinValue ? Properties.GetDisplayText(null) : base.DisplayText;
        // Typed text is read by the edit mask first, then as any date.
        protected override void OnTextTyped(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) { EditValue = null; return; }
            string mask = Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && DateTime.TryParseExact(text, mask, null, System.Globalization.DateTimeStyles.None, out var exact)) EditValue = exact;
            else if (DateTime.TryParse(text, out var d)) EditValue = d;
        }
        protected override void OnButtonClicked(DevExpress.XtraEditors.Controls.EditorButton button)
        {
            if (button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete || button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) EditValue = null;
            else base.OnButtonClicked(button);
        }
        // The pop-up: a month calendar; the picked day keeps the time of the old value.
        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup(e.Start.Date + (EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero), true);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(cal.SelectionStart, true); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return cal;
        }
    }
}

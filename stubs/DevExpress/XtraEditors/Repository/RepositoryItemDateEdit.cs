// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemDateEdit: the settings of a date editor: date format, limits and the time part of its calendar.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties => CalendarTimeProperties;
        public object NullDate { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowToday { get; set; } = true;
        /// <summary>
        /// Of this class's own settings, Assign copies only NullDate, MinValue and MaxValue;
        /// ShowToday and the calendar's time settings keep their values, whereas the DevExpress
        /// Assign copies them too.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) { NullDate = d.NullDate; MinValue = d.MinValue; MaxValue = d.MaxValue; }
        }
        public override string GetEditText(object value) => value is DateTime m && m == DateTime.MinValue ? base.GetEditText(null) : value is DateTime d && !string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime ? d.ToString(Mask.EditMask) : base.GetEditText(value);
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue is DateTime d && NullDate is DateTime n && d == n) editValue = null;
            return base.GetDisplayText(format, editValue);
        }
    }
}

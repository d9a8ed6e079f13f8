// Stand-in for the DevExpress type DevExpress.XtraEditors.BaseEdit: the base of the editors: a control holding a Windows Forms editor, whose EditValue follows it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        object editValue;
        public event EventHandler EditValueChanged;
        public virtual object EditValue
        {
            get => editValue;
            set { if (Equals(editValue, value)) return; editValue = value; OnEditValueChanged(); }
        }
        protected virtual void OnEditValueChanged()
        {
            base.Text = editValue == null ? "" : Convert.ToString(editValue);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.SpinEdit: a numeric editor: a text editor holding a decimal value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }
    }
}

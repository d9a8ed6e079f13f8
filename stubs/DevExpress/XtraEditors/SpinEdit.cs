// Stand-in for the DevExpress type DevExpress.XtraEditors.SpinEdit: a numeric editor: a text editor holding a decimal value kept between its limits.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value
        {
            get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value is string s && s.Length == 0 ? null : Properties.CheckRange(value); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { Value += e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment; e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}

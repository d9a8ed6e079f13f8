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
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return 0m; } }
            set => EditValue = value;
        }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value is string s && s.Length == 0 ? null : Properties.CheckRange(value); }
        /// <summary>
        /// Spinning uses Plus and Minus buttons in this stub, with down yielded before up, where
        /// DevExpress shows up and down arrow buttons.
        /// </summary>
        readonly DevExpress.XtraEditors.Controls.EditorButton up = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus), down = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus);
        // The plain button of a spin editor is drawn as its up and down buttons.
        protected override System.Collections.Generic.IEnumerable<DevExpress.XtraEditors.Controls.EditorButton> ShownButtons()
        {
            if (Properties.Buttons.Count == 0) { yield return down; yield return up; }
            foreach (var b in Properties.Buttons)
                if (b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) { yield return down; yield return up; }
                else yield return b;
        }
        protected override void OnButtonClicked(DevExpress.XtraEditors.Controls.EditorButton button)
        {
            if (Properties.ReadOnly) return;
            if (button == up) Value += Properties.Increment;
            else if (button == down) Value -= Properties.Increment;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { Value += e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment; e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}

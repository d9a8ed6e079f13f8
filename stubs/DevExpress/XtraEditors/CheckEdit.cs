// Stand-in for the DevExpress type DevExpress.XtraEditors.CheckEdit: a Windows Forms check box whose state is the EditValue (true/false, or ValueChecked/ValueUnchecked).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        /// <summary>
        /// A Windows Forms CheckBox that fills the control draws the check mark, not DevExpress
        /// painting.
        /// </summary>
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        bool showing;
        public event EventHandler CheckedChanged;
        public CheckEdit()
        {
            Controls.Add(box);
            Height = 20;
            Forward(box);
            base.EditValue = Properties.ValueUnchecked;
            box.CheckedChanged += (s, e) => OnBoxChanged();
            box.CheckStateChanged += (s, e) => OnBoxChanged();
        }
        // The user ticked the box: its state becomes the EditValue.
        void OnBoxChanged()
        {
            if (showing) return;
            if (Properties.ReadOnly) { Show(); return; }
            EditValue = box.CheckState == CheckState.Checked ? Properties.ValueChecked : box.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState
        {
            get => Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b && Properties.ValueChecked is bool) ? CheckState.Checked
                : Equals(EditValue, Properties.ValueUnchecked) || !Properties.AllowGrayed ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void OnEditValueChanged()
        {
            Show();
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }
        void Show()
        {
            showing = true;
            try { box.ThreeState = Properties.AllowGrayed; box.CheckState = CheckState; box.Text = Properties.Caption; }
            finally { showing = false; }
        }
        protected internal override void OnPropertiesChanged() { box.AutoCheck = !Properties.ReadOnly; Show(); }
    }
}

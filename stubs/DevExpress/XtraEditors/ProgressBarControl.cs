// Stand-in for the DevExpress type DevExpress.XtraEditors.ProgressBarControl: a Windows Forms progress bar whose position is the EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Hosts a docked Windows Forms ProgressBar; each EditValue or settings change reapplies the
    /// range, swapping reversed limits and clamping Position.
    /// </summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); Height = 18; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void Increment(int value) => Position += value;
        protected override void OnEditValueChanged() { OnPropertiesChanged(); base.OnEditValueChanged(); }
        protected internal override void OnPropertiesChanged()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}

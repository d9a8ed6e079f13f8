// Stand-in for the DevExpress type DevExpress.XtraEditors.ToggleSwitch: an on/off switch: a Windows Forms check box showing the on or off text; Toggled is raised when it flips.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckEdit
    {
        public event EventHandler Toggled;
        public ToggleSwitch() { CheckedChanged += (s, e) => { Properties.Caption = IsOn ? Properties.OnText : Properties.OffText; Toggled?.Invoke(this, EventArgs.Empty); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        protected internal override void OnPropertiesChanged() { string c = IsOn ? Properties.OnText : Properties.OffText; if (Properties.Caption != c) Properties.Caption = c; base.OnPropertiesChanged(); }
    }
}

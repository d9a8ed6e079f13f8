// Stand-in for the DevExpress type DevExpress.XtraEditors.MemoEdit: a multi-line text editor.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.Multiline = true; Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; Height = 96; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => Box.Lines; set => EditValue = string.Join(Environment.NewLine, value); }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.WordWrap = Properties.WordWrap;
            Box.ScrollBars = Properties.ScrollBars;
            Box.AcceptsTab = Properties.AcceptsTab;
        }
    }
}

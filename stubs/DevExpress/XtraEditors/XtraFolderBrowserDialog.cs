// Stand-in for the DevExpress type DevExpress.XtraEditors.XtraFolderBrowserDialog: a folder picker: the Windows Forms folder browser dialog.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
        public string SelectedPath { get; set; } = "";
        public string Description { get; set; } = "";
        public string Title { get; set; } = "";
        public bool ShowNewFolderButton { get; set; } = true;
        public DialogResult ShowDialog() => ShowDialog(null);
        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Title is only a fallback description in this stub, shown when Description is empty;
            // DevExpress shows Title as the dialog window's caption.
            using (var d = new FolderBrowserDialog { SelectedPath = SelectedPath, Description = Description.Length > 0 ? Description : Title, ShowNewFolderButton = ShowNewFolderButton })
            {
                var r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) SelectedPath = d.SelectedPath;
                return r;
            }
        }
    }
}

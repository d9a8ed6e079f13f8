// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit: the settings of a memo editor: wrapping and scroll bars.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;
        public bool WordWrap { get => wordWrap; set { wordWrap = value; Changed(); } }
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; Changed(); } }
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemMemoEdit m) { WordWrap = m.WordWrap; ScrollBars = m.ScrollBars; }
        }
    }
}

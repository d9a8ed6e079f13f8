// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItem: the settings of an editor, kept apart from the editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
    }
}

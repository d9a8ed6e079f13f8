// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a text editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem { }
}

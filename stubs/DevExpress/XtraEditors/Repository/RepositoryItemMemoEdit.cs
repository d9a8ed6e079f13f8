// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit: the settings of a memo editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
}

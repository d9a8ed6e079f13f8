// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a check editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem { }
}

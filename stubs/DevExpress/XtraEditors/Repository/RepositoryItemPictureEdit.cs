// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit: the settings of an image editor, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public DevExpress.Utils.DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public bool ShowMenu { get; set; } = true;
    }
}

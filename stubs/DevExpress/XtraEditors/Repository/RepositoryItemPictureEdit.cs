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
        /// <summary>
        /// Of this class's own settings only SizeMode is copied, where the DevExpress Assign copies
        /// them all.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPictureEdit p) SizeMode = p.SizeMode;
        }
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        DevExpress.XtraEditors.Controls.PictureSizeMode sizeMode;
        public DevExpress.Utils.DefaultBoolean ShowZoomSubMenu { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowEditMenuItem { get; set; }
    }
}

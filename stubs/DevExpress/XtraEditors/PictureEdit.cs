// Stand-in for the DevExpress type DevExpress.XtraEditors.PictureEdit: an image editor: a picture box whose image is the EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { Controls.Add(picture); Forward(picture); }
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        public new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Properties => (DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => picture.Image; set => EditValue = value; }
        protected internal override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            // Squeeze maps to Zoom here, so small images are enlarged; in DevExpress, Squeeze
            // shrinks only images larger than the editor. StretchHorizontal and StretchVertical
            // fall to StretchImage here, so both axes stretch.
            picture.SizeMode = m == DevExpress.XtraEditors.Controls.PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : m == DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom || m == DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
        }
        static Image ImageFromBytes(byte[] bytes)
        {
            try { return Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { return null; }
        }
        protected override void OnEditValueChanged()
        {
            // An image, or the bytes of one as kept in a database column.
            picture.Image = EditValue as Image ?? (EditValue is byte[] bytes && bytes.Length > 0 ? ImageFromBytes(bytes) : null);
            base.OnEditValueChanged();
        }
    }
}

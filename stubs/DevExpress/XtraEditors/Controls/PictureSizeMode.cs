// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.PictureSizeMode: how an image fills an image editor.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
}

// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRPictureBox: an image control; the image is kept as set.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public System.Drawing.Image Image { get; set; }
        public ImageSource ImageSource { get { return Image == null ? null : new ImageSource(Image); } set { Image = value?.Image; } }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }
}

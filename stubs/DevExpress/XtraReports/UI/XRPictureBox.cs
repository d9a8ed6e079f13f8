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
        /// <summary>Shows the image of the file named (kept as ImageUrl); a missing file leaves no image.</summary>
        public void LoadImage(string fileName) { ImageUrl = fileName; Image = !string.IsNullOrEmpty(fileName) && System.IO.File.Exists(fileName) ? System.Drawing.Image.FromFile(fileName) : null; }
        internal override void WriteContent(Page page, DataContext data) { }
    }
}

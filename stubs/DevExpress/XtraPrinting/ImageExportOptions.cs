// Stand-in for the DevExpress type DevExpress.XtraPrinting.ImageExportOptions: image export settings (format, resolution), held as set.

namespace DevExpress.XtraPrinting
{
    public enum ImageExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class ImageExportOptions : PageByPageExportOptionsBase
    {
        public ImageExportOptions() { }
        public ImageExportOptions(System.Drawing.Imaging.ImageFormat format) { Format = format; }
        public System.Drawing.Imaging.ImageFormat Format { get; set; } = System.Drawing.Imaging.ImageFormat.Png;
        public int Resolution { get; set; } = 96;
        public ImageExportMode ExportMode { get; set; }
    }
}

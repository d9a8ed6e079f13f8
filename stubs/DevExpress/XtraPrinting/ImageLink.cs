// Stand-in for the DevExpress type DevExpress.XtraPrinting.ImageLink: a link that prints one image.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>A link that prints one image (page header images of the grid's print info).</summary>
    public class ImageLink : Link
    {
        public ImageLink() { }
        public ImageLink(Image image) { Image = image; }
        public Image Image { get; set; }
    }
}

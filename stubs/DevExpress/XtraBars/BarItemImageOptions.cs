// Stand-in for the DevExpress type DevExpress.XtraBars.BarItemImageOptions: the images of a bar item, held as set; a new image shows at once.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions : DevExpress.Utils.ImageOptions
    {
        internal BarItemImageOptions(BarItem owner) { Changed += (s, e) => owner?.UpdateViews(); }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool AllowGlyphSkinning { get; set; }
    }
}

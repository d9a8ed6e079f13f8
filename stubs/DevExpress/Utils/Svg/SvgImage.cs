// Stand-in for the DevExpress type DevExpress.Utils.Svg.SvgImage: an SVG image, kept as its bytes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public byte[] Data { get; private set; }
        public static SvgImage FromStream(System.IO.Stream stream)
        {
            var m = new System.IO.MemoryStream();
            stream.CopyTo(m);
            return new SvgImage { Data = m.ToArray() };
        }
    }
}

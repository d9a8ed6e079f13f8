// Stand-in for the DevExpress type DevExpress.Utils.SvgImageCollection: a list of SVG images.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component
    {
        public List<DevExpress.Utils.Svg.SvgImage> Images { get; } = new List<DevExpress.Utils.Svg.SvgImage>();
    }
}

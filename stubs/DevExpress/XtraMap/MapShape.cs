// Stand-in for the DevExpress type DevExpress.XtraMap.MapShape: a map item drawn with a fill and an outline (held as set).
using System.Drawing;

namespace DevExpress.XtraMap
{
    public class MapShape : MapItem
    {
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
        public int StrokeWidth { get; set; }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrickStringFormat: the alignment of a brick's text.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat() { }
        public BrickStringFormat(StringAlignment alignment) { Alignment = alignment; }
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment) { Alignment = alignment; LineAlignment = lineAlignment; }
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public StringFormatFlags FormatFlags { get; set; }
    }
}

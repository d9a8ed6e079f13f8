// Stand-in for the DevExpress type DevExpress.XtraPrinting.LabelBrick: a text brick of a label (may be rotated).

namespace DevExpress.XtraPrinting
{
    public class LabelBrick : TextBrick
    {
        public LabelBrick() { }
        public LabelBrick(BrickStyle style) : base(style) { }
        public float Angle { get; set; }
    }
}

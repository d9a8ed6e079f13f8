// Stand-in for the DevExpress type DevExpress.XtraPrinting.NativeBricks.SeparableBrick: a brick that may be split across pages (horizontally and vertically).
namespace DevExpress.XtraPrinting.NativeBricks
{
    public class SeparableBrick : VisualBrick
    {
        public SeparableBrick() { }
        public override bool SeparableHorz { get { return true; } }
        public override bool SeparableVert { get { return true; } }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraPrinting.PanelBrick: a brick holding other bricks.

namespace DevExpress.XtraPrinting
{
    public class PanelBrick : VisualBrick
    {
        public BrickList Bricks { get { return InnerBrickList; } }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraPrinting.PanelBrick: a brick holding other bricks.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PanelBrick : VisualBrick
    {
        public BrickList Bricks { get { return InnerBrickList; } }
    }
}

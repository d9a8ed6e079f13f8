// Stand-in for the DevExpress type DevExpress.XtraBars.BarItemAppearances: the look of a bar item in its states, held as set.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}

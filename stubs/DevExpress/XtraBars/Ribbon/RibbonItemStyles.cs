// Stand-in for the DevExpress type DevExpress.XtraBars.Ribbon.RibbonItemStyles: how an item is drawn in a ribbon, held as set.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
}

// Stand-in for the DevExpress type DevExpress.XtraGauges.Win.GaugeDpiCorrection: a render setting of a gauge control, held as set.
using System;

namespace DevExpress.XtraGauges.Win
{
    [Flags]
    public enum GaugeDpiCorrection { None = 0, WindowsLegacy = 1, CorrectComponentWidth = 2 }
}

// Stand-in for the DevExpress type DevExpress.XtraLayout.SimpleSeparator: a thin line between layout items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
        internal protected override void HideViews() { if (Label != null) Label.Visible = false; }
    }
}

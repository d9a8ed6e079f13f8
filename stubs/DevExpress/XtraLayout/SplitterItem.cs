// Stand-in for the DevExpress type DevExpress.XtraLayout.SplitterItem: a splitter between layout items (here a small gap).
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
    public class SplitterItem : BaseLayoutItem { }
}

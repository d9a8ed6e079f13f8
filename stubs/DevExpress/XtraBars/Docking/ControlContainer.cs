// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.ControlContainer: the client area of a dock panel, filling the panel below its caption.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel { }
}

// Stand-in for the DevExpress type DevExpress.Utils.DefaultBoolean: a true, false or default setting.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

// Stand-in for the DevExpress type DevExpress.Xpo.XpoDefault: the default data layer and session of the process.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get; set; }
    }
}

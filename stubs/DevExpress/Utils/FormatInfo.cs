// Stand-in for the DevExpress type DevExpress.Utils.FormatInfo: a format string and type, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }
    public enum FormatType { None, Numeric, DateTime, Custom }
}

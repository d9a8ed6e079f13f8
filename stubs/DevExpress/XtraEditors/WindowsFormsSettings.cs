// Stand-in for the DevExpress type DevExpress.XtraEditors.WindowsFormsSettings: program-wide editor settings, held as set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        // Per-monitor DPI handling is left to Windows Forms here.
        public static void SetPerMonitorDpiAware() { }
    }
}

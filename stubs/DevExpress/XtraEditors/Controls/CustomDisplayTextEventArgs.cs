// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs: asks the code for the text an editor shows for a value.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs: the value of a cell editor being checked; the handler may reject it with a message.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs: lets the code convert an editor value while it is shown or read back.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}

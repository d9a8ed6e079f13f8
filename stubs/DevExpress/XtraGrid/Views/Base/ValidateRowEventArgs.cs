// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs: a row to be checked after editing (Valid, ErrorText).
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}

// Stand-in for the DevExpress type DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider: shows the errors of a data source beside the editors bound to it: a Windows Forms error provider.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
    }
}

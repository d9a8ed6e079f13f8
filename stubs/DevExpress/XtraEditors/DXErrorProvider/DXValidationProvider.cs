// Stand-in for the DevExpress type DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider: the component that checks editors against rules; the program sets no rules, so it is held only.
using System.ComponentModel;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
    }
}

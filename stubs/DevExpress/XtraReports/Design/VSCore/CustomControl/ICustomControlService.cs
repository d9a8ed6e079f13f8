// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.CustomControl.ICustomControlService: the custom report controls of the designed project (its operations are served by name).

namespace DevExpress.XtraReports.Design.VSCore.CustomControl
{
    public interface ICustomControlService { }
}

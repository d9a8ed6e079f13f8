// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.IRemoteCustomFunctionService: the custom functions of the designed project.
using System.Collections.Generic;
using DevExpress.XtraReports.Design.VSCore.DataContracts;

namespace DevExpress.XtraReports.Design.VSCore
{
    public interface IRemoteCustomFunctionService
    {
        List<CustomFunctionInfo> LoadCustomFunctions();
    }
}

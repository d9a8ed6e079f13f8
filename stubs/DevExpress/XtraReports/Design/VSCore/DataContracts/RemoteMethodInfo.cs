// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.RemoteMethodInfo: a method of a type with its parameters.
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class RemoteMethodInfo : RemoteMemberInfoBase
    {
        public string[] ParameterNames { get; set; }
        public string[] ParameterTypeNames { get; set; }
        public static RemoteMethodInfo ToRemoteMethodInfo(MethodInfo method) => new RemoteMethodInfo
        {
            Name = method.Name,
            TypeName = method.ReturnType.FullName,
            ParameterNames = method.GetParameters().Select(p => p.Name).ToArray(),
            ParameterTypeNames = method.GetParameters().Select(p => p.ParameterType.FullName).ToArray()
        };
    }
}

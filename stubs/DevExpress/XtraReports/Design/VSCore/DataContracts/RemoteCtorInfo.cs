// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.RemoteCtorInfo: a constructor of a type with its parameters; Highlighted marks the one the type's author recommends.
using System.Linq;
using System.Reflection;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class RemoteCtorInfo
    {
        public string[] ParameterNames { get; set; }
        public string[] ParameterTypeNames { get; set; }
        public bool Highlighted { get; set; }
        public static RemoteCtorInfo ToRemoteCtorInfo(ConstructorInfo ctor) => new RemoteCtorInfo
        {
            ParameterNames = ctor.GetParameters().Select(p => p.Name).ToArray(),
            ParameterTypeNames = ctor.GetParameters().Select(p => p.ParameterType.FullName).ToArray(),
            Highlighted = ctor.IsDefined(typeof(HighlightedMemberAttribute), false)
        };
    }
}

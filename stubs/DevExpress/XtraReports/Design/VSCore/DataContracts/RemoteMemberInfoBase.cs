// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.RemoteMemberInfoBase: a member of a type as the object data-source wizard lists it.
using System.Reflection;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class RemoteMemberInfoBase
    {
        public string Name { get; set; }
        public string TypeName { get; set; }
        public static RemoteMemberInfoBase ToRemoteMemberInfo(ObjectMember member) =>
            member.MemberInfo is MethodInfo method ? RemoteMethodInfo.ToRemoteMethodInfo(method)
            : (RemoteMemberInfoBase)new RemotePropertyInfo { Name = member.Name, TypeName = ((PropertyInfo)member.MemberInfo).PropertyType.FullName };
    }

    /// <summary>A property of a type.</summary>
    public class RemotePropertyInfo : RemoteMemberInfoBase { }
}

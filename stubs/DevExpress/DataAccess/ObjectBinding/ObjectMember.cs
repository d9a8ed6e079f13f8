// Stand-in for the DevExpress type DevExpress.DataAccess.ObjectBinding.ObjectMember: a property or method of an object data source's type.
using System.Reflection;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectMember
    {
        public ObjectMember(MemberInfo memberInfo) { MemberInfo = memberInfo; }
        public MemberInfo MemberInfo { get; }
        public string Name => MemberInfo.Name;
        public MemberTypes MemberType => MemberInfo.MemberType;
    }
}

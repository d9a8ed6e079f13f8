using DevExpress.Xpo;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace Allemex.Dodatki
{
    /// <summary>
    /// JSON of a data object as the server takes it: its own public properties, without the XPO
    /// plumbing (session, class info, loading flags) and without the associations and collections
    /// that would loop back to the object.
    /// </summary>
    public static class JSONWorker
    {
        public static string DataObjectToJSON(object Obiekt)
        {
            return JsonConvert.SerializeObject(Obiekt, new JsonSerializerSettings
            {
                ContractResolver = new TylkoDane(),
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });
        }

        class TylkoDane : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty p = base.CreateProperty(member, memberSerialization);
                Sprawdz(p, member);
                return p;
            }

            static void Sprawdz(JsonProperty p, MemberInfo member)
            {
                var typ = p.PropertyType;
                bool xpo = member.DeclaringType != null && member.DeclaringType.Assembly == typeof(XPBaseObject).Assembly;
                bool powiazanie = typeof(XPBaseObject).IsAssignableFrom(typ) || typeof(XPBaseCollection).IsAssignableFrom(typ) || typeof(Session).IsAssignableFrom(typ);
                if (xpo || powiazanie || member.GetCustomAttribute<System.Xml.Serialization.XmlIgnoreAttribute>() != null)
                    p.ShouldSerialize = _ => false;
            }
        }
    }
}

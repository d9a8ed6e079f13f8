// Stand-in for the ERP library's access logic of its waste records (Core.DomainLogic.Odpady_LogikaDostepu):
// gives the class the waste reports load.
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Core.DomainLogic
{
    public static class Odpady_LogikaDostepu
    {
        /// <summary>The class of the ERP's waste goods records.</summary>
        public static XPClassInfo Get()
        {
            return XpoDefault.Dictionary.GetClassInfo(typeof(Core.Modules.ERP.FK_TowarOdpad));
        }
    }
}

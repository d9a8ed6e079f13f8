// Stand-in for the ERP library's view of a waste goods record (Core.Modules.ERP.FK_TowarOdpad):
// the field the delivery reports read.
using DevExpress.Xpo;

namespace Core.Modules.ERP
{
    public class FK_TowarOdpad : XPLiteObject
    {
        public FK_TowarOdpad(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
    }
}

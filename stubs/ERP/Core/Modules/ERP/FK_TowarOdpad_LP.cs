// Stand-in for the ERP library's view of a waste goods line of a document (Core.Modules.ERP.FK_TowarOdpad_LP):
// the fields the delivery reports read.
using DevExpress.Xpo;

namespace Core.Modules.ERP
{
    public class FK_TowarOdpad_LP : XPLiteObject
    {
        public FK_TowarOdpad_LP(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int LP { get; set; }
        public string Numer { get; set; }
    }
}

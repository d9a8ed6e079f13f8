// Stand-in for the ERP library's view of a purchase document's line (Core.Modules.ERP.FK_Dokument_LP):
// the fields the purchase reports show.
using DevExpress.Xpo;

namespace Core.Modules.ERP
{
    public class FK_Dokument_LP : XPLiteObject
    {
        public FK_Dokument_LP(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public int Sortowanie { get; set; }
        public string NazwaPierwotna { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal MasaOdpadow { get; set; }
        public decimal WartoscNetto { get; set; }
        public string Jednostka { get; set; }
        public string KodOdpadu { get; set; }
    }
}

// Stand-in for the ERP library's view of processed equipment (Core.Modules.ERP.Sprzet_Przetworzony_FPOM):
// the goods items of the equipment's stock the processing report collects.
using DevExpress.Xpo;

namespace Core.Modules.ERP
{
    public class Sprzet_Przetworzony_FPOM : XPLiteObject
    {
        public Sprzet_Przetworzony_FPOM(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }

        [Association("Sprzet_Przetworzony_FPOM-PozycjeStanu")]
        public XPCollection<Towar> PozycjeStanu => GetCollection<Towar>(nameof(PozycjeStanu));
    }
}

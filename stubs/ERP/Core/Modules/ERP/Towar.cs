// Stand-in for the ERP library's goods record (Core.Modules.ERP.Towar): the equipment it is a stock item of.
using DevExpress.Xpo;

namespace Core.Modules.ERP
{
    public class Towar : XPLiteObject
    {
        public Towar(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }

        [Association("Sprzet_Przetworzony_FPOM-PozycjeStanu")]
        public Sprzet_Przetworzony_FPOM Sprzet { get; set; }
    }
}

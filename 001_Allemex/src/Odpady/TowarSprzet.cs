using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Goods that are equipment: lines of PZTS documents book them only under the equipment stock
    /// method (PZT.ZapiszKasa).
    /// </summary>
    public class TowarSprzet : Towar
    {
        public TowarSprzet() { }
        public TowarSprzet(Session session) : base(session) { }
    }
}

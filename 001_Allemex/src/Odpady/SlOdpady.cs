using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Odpady;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>Look-ups for waste documents.</summary>
    public static class SlOdpady
    {
        /// <summary>
        /// The registry UUID of the branch a document is issued in: the branch's BDO_UUID, or
        /// null without a branch. Series and year do not change it.
        /// </summary>
        public static string GetUUIDOddzialu(Session sesja, DefinicjaOddzialu oddzial, xFPOM_SeriaDokumentow seria, int rok) => oddzial?.BDO_UUID;
    }
}

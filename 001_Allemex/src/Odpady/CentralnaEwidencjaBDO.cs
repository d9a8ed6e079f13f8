using System.Collections;
using System.Linq;
using Allemex.Dokumenty.ZSEiE;

namespace Allemex.Odpady
{
    /// <summary>Sending the transfer protocols to the central waste register (BDO).</summary>
    public static class CentralnaEwidencjaBDO
    {
        /// <summary>Sends to BDO the transfer cards of the lines of the given protocols.</summary>
        public static void Wyslij(IEnumerable dokumenty)
        {
            foreach (PPS_2 dokument in dokumenty.OfType<PPS_2>())
                foreach (xKPO karta in dokument.KartyPozycji())
                    karta.BDO_Wyslij();
        }
    }
}

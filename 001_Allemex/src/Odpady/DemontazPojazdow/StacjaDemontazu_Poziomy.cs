using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Yearly required recovery and recycling levels, looked up by calendar year: the share of the
    /// mass of the vehicles taken in that a dismantling station must reach, 85 % and 80 % until the
    /// end of 2014, 95 % and 85 % from 2015 on.
    /// </summary>
    public class StacjaDemontazu_Poziomy
    {
        const int RokPodwyzszeniaPoziomow = 2015;

        public static decimal PoziomOdzysku(int Rok)
        {
            return Rok < RokPodwyzszeniaPoziomow ? 85 : 95;
        }

        public static decimal PoziomRecyklingu(int Rok)
        {
            return Rok < RokPodwyzszeniaPoziomow ? 80 : 85;
        }
    }
}

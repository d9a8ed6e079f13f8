using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Yearly required recovery and recycling levels, looked up by calendar year.
    /// </summary>
    public class StacjaDemontazu_Poziomy
    {
        public static decimal PoziomOdzysku(int Rok)
        {
            return 0;
        }

        public static decimal PoziomRecyklingu(int Rok)
        {
            return 0;
        }
    }
}

using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>A set of printouts made together (one per set of parameters), in order.</summary>
    public class sWdrukowanie : List<XtraReport>
    {
    }
}

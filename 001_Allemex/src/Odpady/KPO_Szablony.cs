using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// The collective KPO card: its layout is the template KPO_Zbiorcza.repx of the Szablony
    /// folder beside the program, when there is one.
    /// </summary>
    public class KPO_Zbiorcza : XtraReport
    {
        public KPO_Zbiorcza() { AllemexApp.XtraReport_PrzeniesPlik(this, "Szablony"); }
    }

    /// <summary>
    /// The two-sided KPO card: its layout is the template KPO_Dwustronna.repx of the Szablony
    /// folder, when there is one.
    /// </summary>
    public class KPO_Dwustronna : XtraReport
    {
        public KPO_Dwustronna() { AllemexApp.XtraReport_PrzeniesPlik(this, "Szablony"); }
    }

    /// <summary>
    /// The KPO card of electrical equipment, printed over the waste positions of a processing
    /// report (ZPR); its layout is the template KPO_ZSEiE.repx of the Szablony folder, when there
    /// is one.
    /// </summary>
    public class KPO_ZSEiE : XtraReport
    {
        public KPO_ZSEiE(ZPR Dokument)
        {
            AllemexApp.XtraReport_PrzeniesPlik(this, "Szablony");
            DataSource = Dokument.Pozycje.ToList();
        }
    }
}

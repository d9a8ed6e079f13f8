namespace Allemex.Wydruki
{
    /// <summary>
    /// The printout of a payment demand (WezwanieDoZaplaty.Drukuj).
    /// </summary>
    public class WezwanieDoZaplaty_Wydruk : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

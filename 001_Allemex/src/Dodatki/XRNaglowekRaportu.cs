using DevExpress.XtraReports.UI;

namespace Allemex.Dodatki
{
    /// <summary>The header page of a report put together from a template: its title at the top.</summary>
    public class XRNaglowekRaportu : XtraReport
    {
        public XRLabel bNaglowek = new XRLabel() { Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold) };

        public XRNaglowekRaportu()
        {
            PageHeaderBand naglowek = new PageHeaderBand();
            naglowek.Controls.Add(bNaglowek);
            Bands.Add(naglowek);
        }
    }
}

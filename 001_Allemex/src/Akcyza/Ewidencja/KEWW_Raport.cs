using DevExpress.XtraReports.UI;

namespace Allemex.Akcyza.Ewidencja
{
    /// <summary>
    /// The printout of the excise goods register (KEWW): the form's marking at the top, then one
    /// row per document of its data source (Lp, sale and issue dates, number, recipient,
    /// quantities with and without excise, legal basis, notes).
    /// </summary>
    public class KEWW_Raport : XtraReport
    {
        /// <summary>The marking of the form, set by the caller (HTML).</summary>
        public XRRichText xrRich_OznaczenieFormy;

        public KEWW_Raport()
        {
            var naglowek = new ReportHeaderBand { HeightF = 60 };
            xrRich_OznaczenieFormy = new XRRichText { Name = "xrRich_OznaczenieFormy", WidthF = 700, HeightF = 60 };
            naglowek.Controls.Add(xrRich_OznaczenieFormy);
            Bands.Add(naglowek);

            var pasmo = new DetailBand { HeightF = 20 };
            float x = 0;
            string[] pola = { "Lp", "DataSprzedazy", "DataWydania", "Numer", "Odbiorca", "IloscZAkcyza", "IloscBezAkcyzy", "PodstawaPrawna", "Uwagi" };
            float[] szerokosci = { 30, 70, 70, 90, 150, 70, 70, 70, 80 };
            for (int i = 0; i < pola.Length; i++)
            {
                pasmo.Controls.Add(new XRLabel { Text = "[" + pola[i] + "]", LeftF = x, WidthF = szerokosci[i], HeightF = 20 });
                x += szerokosci[i];
            }
            Bands.Add(pasmo);
        }
    }
}

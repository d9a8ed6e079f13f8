using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>
    /// The standard page of the program's simple list printouts.
    /// </summary>
    public static class RaportyUstawieniaStandardowe_Formatka
    {
        /// <summary>
        /// A4 portrait with half-inch margins, named after the day it is printed
        /// ("Wydruk z dnia 2024-03-15"), which is also the default name of an exported file.
        /// </summary>
        public static void UstawDziendokumentuRaport(ref XtraReport Raport)
        {
            Raport.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Raport.Landscape = false;
            Raport.Margins = new Margins(50, 50, 50, 50);
            Raport.DisplayName = "Wydruk z dnia " + DateTime.Today.ToString("yyyy-MM-dd");
        }
    }
}

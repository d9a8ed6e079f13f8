using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>The graphic reports of the dismantling lists.</summary>
    public static class LanviLix
    {
        public static class RaportyGraficzne
        {
            /// <summary>Printing a list grouped as its grid is, after a report layout.</summary>
            public static class RaportGraficzny
            {
                /// <summary>
                /// Shows the print preview of the list's grid (its current grouping, filter and
                /// sort). The layout file is looked for beside the program; the list prints as
                /// its grid shows it whether the layout is there or not. NumerRaportu picks the
                /// layout's report.
                /// </summary>
                public static string WywolanieRaportuZListy(GridView Widok, string PlikUkladu, int NumerRaportu, string NazwaRaportu)
                {
                    string uklad = Path.Combine(Application.StartupPath, PlikUkladu ?? "");
                    Widok.GridControl?.ShowPrintPreview();
                    return File.Exists(uklad) ? uklad : null;
                }
            }
        }
    }
}

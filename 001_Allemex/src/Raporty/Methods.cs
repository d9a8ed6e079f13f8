using System;
using System.Linq;
using Allemex.Wydruki;
using DevExpress.XtraGrid;

namespace Allemex.Raporty
{
    /// <summary>Helpers of the report windows: dates as they show them, and their list printouts.</summary>
    public static class Methods
    {
        /// <summary>A date as the reports show it, e.g. 05.03.2024.</summary>
        public static string WyswietlDate(DateTime Data)
        {
            return Data.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Prints the list as shown on screen under the headers of Wartosci; Podglad opens the
        /// preview, otherwise it goes to the printer.
        /// </summary>
        public static void TworzenieRaportuZXtraReport(GridControl Lista, WartosciWydruku Wartosci, bool Podglad)
        {
            WydrukListyUniwersalny raport = Drukowanie.GenerujListe(Podglad, Lista, string.Join(Environment.NewLine, new[] { Wartosci.Naglowek1, Wartosci.Naglowek2, Wartosci.Naglowek3 }.Where(n => !string.IsNullOrEmpty(n))), "");
            raport.DisplayName = Wartosci.DokumentTytul;
            raport.NumerStrony.Visible = Wartosci.PonumerujStrony;
            if (Wartosci.DrukujDatyCzas) raport.OsobaWydruk.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm");
            ToolStripExportPrintPreview podglad = new ToolStripExportPrintPreview(raport);
            if (Podglad) podglad.ShowPreviewDialog();
            else podglad.Print();
        }
    }
}

using System;
using System.Linq;

namespace Allemex.Wydruki
{
    /// <summary>
    /// The printout of the workstations' efficiency: one line per station registered with the
    /// service (or the one station asked for) under the period of the title, printed, previewed or
    /// exported to a file.
    /// </summary>
    public static class Raport_Prac_Efektywnosc_Stanowiska_Statystyki
    {
        static WydrukListyUniwersalny Wydruk;

        public static void RaportPrzygotuj(string Stanowisko, DateTime DataOd, DateTime DataDo)
        {
            var Stanowiska = AllemexServiceClient.AccessLayer.Raport_RejestracjaStanowiska.Stanowiska.Keys
                .Where(s => Stanowisko == null || s == Stanowisko)
                .Select(s => new { Stanowisko = s })
                .ToList();
            Wydruk = new WydrukListyUniwersalny();
            Wydruk.DrukujPrzegladTablicyNaglowek.Text = "Efektywność stanowisk w okresie od " + DataOd.ToShortDateString() + " do " + DataDo.ToShortDateString();
            Wydruk.Wypelnij(Stanowiska);
        }

        /// <summary>The printout made by RaportPrzygotuj goes to the printer, the preview or the file (in Katalog when one is given).</summary>
        public static void RaportDrukuj(DrukujPodglad_Mode Tryb, string Katalog = null, string NazwaPliku = null)
        {
            string Plik = Katalog == null ? NazwaPliku : System.IO.Path.Combine(Katalog, NazwaPliku);
            switch (Tryb)
            {
                case DrukujPodglad_Mode.DRUKUJ: Wydruk.Print(); break;
                case DrukujPodglad_Mode.PODGLAD: Wydruk.ShowPreviewDialog(); break;
                case DrukujPodglad_Mode.EXCEL: Wydruk.ExportToXls(Plik); break;
                case DrukujPodglad_Mode.EXCEL2007X: Wydruk.ExportToXlsx(Plik); break;
                case DrukujPodglad_Mode.DOC: Wydruk.ExportToRtf(Plik); break;
                case DrukujPodglad_Mode.DOCX: Wydruk.ExportToDocx(Plik); break;
                case DrukujPodglad_Mode.PDF: Wydruk.ExportToPdf(Plik); break;
            }
        }
    }
}

/*
 * Opens the Excel import window modally and returns an error view model once it closes, while
 * DaneDoBDO_Pozycja describes one imported row as a set of text fields plus a mass.
 */
using DevExpress.Spreadsheet;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;

using DevExpress.Xpo;
using Allemex.Odpady;
using Allemex.Odpady.ImportowanieDanych;

namespace Allemex.Odpady.ImportowanieDanych
{
    public class KPO_Import_MSExcel
    {
        /// <summary>
        /// One row of imported data: every field is text except IloscMg, which holds a decimal
        /// mass.
        /// </summary>
        public class DaneDoBDO_Pozycja
        {
            public string NrResteuracji { get; set; }
            public string MPD { get; set; }
            public string Brand { get; set; }
            public string KodOdpadu { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public string Odpad { get; set; }
            public string Harmonogram { get; set; }
            public string Podwykonawca { get; set; }
            public string DzienOdbioru { get; set; }
            public string BDO_Transportujacego { get; set; }
            public string BDO_Przejmujacego { get; set; }
            public string MPD_Przejmujacego { get; set; }
            public string NumerPojazdu { get; set; }
            public decimal IloscMg { get; set; }
        }

        /// <summary>
        /// Blocks on ShowDialog until the window closes, then returns the Blad_ViewModel exactly as
        /// it was created, with nothing written to it here.
        /// </summary>
        public static Blad_ViewModel Importuj(string Sciezka)
        {
            Blad_ViewModel TBlad = new Blad_ViewModel();

            KPO_Import_MSExcel_Okno Okno = new KPO_Import_MSExcel_Okno();
            Okno.ShowDialog();

            return TBlad;
        }
    }
}

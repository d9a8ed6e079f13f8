using System;
using System.Drawing;
using System.Globalization;

namespace Allemex
{
    // Stands in for the program's configuration values the printouts read (found nowhere in the
    // project): kept in program.ini, section "Konfiguracja", under their names without KONF_.
    public static partial class Program
    {
        static string CzytajKonfiguracje(string Klucz) => plikIni.ReadValue("Konfiguracja", Klucz) ?? "";

        static decimal CzytajKonfiguracje(string Klucz, decimal Domyslna)
            => decimal.TryParse(CzytajKonfiguracje(Klucz), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal w) ? w : Domyslna;

        /// <summary>The Access database of the report generator.</summary>
        public static string SciezkaDostepuDoBazy => CzytajKonfiguracje("SciezkaDostepuDoBazy");

        public static string KONF_FIRMA_Nazwa => CzytajKonfiguracje("FIRMA_Nazwa");

        /// <summary>The delivery point's data, printed instead of the company's name when set.</summary>
        public static string KONF_FIRMA_DaneNPDostaw => CzytajKonfiguracje("FIRMA_DaneNPDostaw");

        /// <summary>The page of the stock book printouts, in tenths of a millimetre (A4 unless set as "szerokość;wysokość").</summary>
        public static Size KONF_KsiegaMagazynowaGUS_Rozmiar
        {
            get
            {
                string[] Wymiary = CzytajKonfiguracje("KsiegaMagazynowaGUS_Rozmiar").Split(';');
                return Wymiary.Length == 2 && int.TryParse(Wymiary[0], out int Szerokosc) && int.TryParse(Wymiary[1], out int Wysokosc)
                    ? new Size(Szerokosc, Wysokosc) : new Size(2100, 2970);
            }
        }

        /// <summary>True: the stock book printouts are landscape.</summary>
        public static bool KONF_KsiegaMagazynowaGUS_Orientacja => bool.TryParse(CzytajKonfiguracje("KsiegaMagazynowaGUS_Orientacja"), out bool b) && b;

        public static decimal KONF_KsiegaMagazynowaGUS_MarginesLewy => CzytajKonfiguracje("KsiegaMagazynowaGUS_MarginesLewy", 100);
        public static decimal KONF_KsiegaMagazynowaGUS_MarginesPrawy => CzytajKonfiguracje("KsiegaMagazynowaGUS_MarginesPrawy", 100);
        public static decimal KONF_KsiegaMagazynowaGUS_MarginesGorny => CzytajKonfiguracje("KsiegaMagazynowaGUS_MarginesGorny", 100);
        public static decimal KONF_KsiegaMagazynowaGUS_MarginesDolny => CzytajKonfiguracje("KsiegaMagazynowaGUS_MarginesDolny", 100);

        /// <summary>The signed-in user's first name: the first word of the full name.</summary>
        public static string Uzytkownik_Imie => (Uzytkownik?.PelnaNazwa ?? "").Trim().Split(new[] { ' ' }, 2)[0];

        /// <summary>The signed-in user's surname: the full name after the first word.</summary>
        public static string Uzytkownik_Nazwisko
        {
            get
            {
                string[] Czesci = (Uzytkownik?.PelnaNazwa ?? "").Trim().Split(new[] { ' ' }, 2);
                return Czesci.Length > 1 ? Czesci[1] : "";
            }
        }
    }
}

using System.Globalization;
using System.Linq;
using System.Text;

namespace Allemex.Tools
{
    /// <summary>
    /// Data the fiscal printer drivers send: the company's tax number, the printer's port and the
    /// program's version.
    /// </summary>
    public static class iDane
    {
        public static class UstawieniaHAL
        {
            /// <summary>NIP of the company, from its stamp; empty when no stamp is stored.</summary>
            public static string firma_nip => Allemex.Ustawienia.xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open())?.NIP ?? "";

            /// <summary>Serial port of the fiscal printer, as the cash-register settings hold it.</summary>
            public static string drukarka_port => Allemex.Dodatki.KonfiguracjaUstawien.KasaFiskalna_PortCOM;
        }

        /// <summary>The program's version as the printer's header shows it.</summary>
        public static string WersjaAllemexCrm => typeof(iDane).Assembly.GetName().Version.ToString();
    }

    public static class Narzedzia
    {
        /// <summary>The text with Polish letters replaced by their plain Latin ones ("Łódź" gives "Lodz").</summary>
        public static string BezPolskichZnakow(string Tekst)
        {
            if (string.IsNullOrEmpty(Tekst)) return Tekst ?? "";
            var rozlozony = Tekst.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD);
            return new string(rozlozony.Where(z => CharUnicodeInfo.GetUnicodeCategory(z) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }
    }
}

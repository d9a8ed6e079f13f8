using System.Linq;
using System.Text.RegularExpressions;

namespace Allemex.Odpady.Faktury
{
    /// <summary>Number formats the invoice series use: Int0 as is, Int2..Int5 padded with zeros to that many digits.</summary>
    public static class StaleGlobalne
    {
        public const string Int0 = "0";
        public const string Int2 = "00";
        public const string Int3 = "000";
        public const string Int4 = "0000";
        public const string Int5 = "00000";

        /// <summary>The characters an amount is written with: digits, decimal separators and the minus sign.</summary>
        public const string CyfryLiczbowe = "0123456789,.-";
    }

    /// <summary>Texts of the invoice windows in the user's language; the program speaks Polish, so a text comes back as written.</summary>
    public static class Lang
    {
        /// <summary>The text for the user; Kontekst names the window or class it belongs to.</summary>
        public static string t(string Tekst, string Kontekst)
        {
            return Tekst;
        }
    }

    /// <summary>Calendar helpers of the document numbers.</summary>
    public static class KalendarzHelper
    {
        static readonly string[] Rzymskie = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X", "XI", "XII" };

        /// <summary>The month in Roman numerals (3 gives "III"); an empty text for a number that is no month.</summary>
        public static string MiesiacWRzymski(int Miesiac)
        {
            return Miesiac >= 1 && Miesiac <= 12 ? Rzymskie[Miesiac - 1] : "";
        }
    }

    /// <summary>Text helpers of the document numbers.</summary>
    public static class dsStringGlobal
    {
        /// <summary>The last run of digits in the text ("VAW-2026/057" gives "057"); empty when there is none.</summary>
        public static string OstatniCiagCyfr(string Tekst)
        {
            if (string.IsNullOrEmpty(Tekst))
                return "";
            var ciagi = Regex.Matches(Tekst, @"\d+");
            return ciagi.Count == 0 ? "" : ciagi[ciagi.Count - 1].Value;
        }
    }
}

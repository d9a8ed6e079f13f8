/*
 * Formats values as export text: dates as yyyyMMdd, booleans as "1" or "2", strings cut to a
 * maximum length, and decimals with two places and a comma.
 */
using System;
using System.Linq;
using System.Text;
using Allemex.Odpady.Komunalne.GUI;
using DevExpress.Xpo;

namespace Allemex.Odpady.Eksport
{
    public class Eksport_FPOM_Rachmistrz
    {
        #region Tłumaczenie typów na tekst

        //DateTime
        public static string ToStr(DateTime data)
        {
            return data.ToString("yyyyMMdd");
        }

        //Logic
        public static string ToStr(bool war)
        {
            // true maps to "1" and false to "2", not to "0".
            if (war)
                return "1";
            else
                return "2";
        }
        //string
        public static string ToStr(string war, int Rozmiar)
        {
            // ("abcdef", 3) gives "abc", while ("ab", 3) returns "ab" unchanged.
            if (war.Length <= Rozmiar) return war;
            return war.Substring(0, Rozmiar);
        }

        //Decimal
        public static string ToStr(decimal war)
        {
            StringBuilder sb = new StringBuilder();

            // 12.5 gives "12.50" and then "12,50"; if the current culture already writes a comma,
            // Replace changes nothing.
            sb.Append(war.ToString("0.00").Replace(".", ","));

            return sb.ToString();
        }
        #endregion


        public static Boolean Eksportuj(Eksport_VM VM)
        {
            return true;
        }
    }
}

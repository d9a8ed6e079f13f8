using System;
using System.Linq;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// Text helpers of the company data: parts joined one per line, and a line taken back out.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The parts that are not empty, each on a line of its own; a part that starts with a space
        /// (" 5", " / 2") continues the line before it.
        /// </summary>
        public static string StringPlus(params string[] Czesci)
        {
            var tekst = new System.Text.StringBuilder();
            foreach (var c in Czesci.Where(c => !string.IsNullOrWhiteSpace(c)))
                tekst.Append(tekst.Length > 0 && !char.IsWhiteSpace(c[0]) ? Environment.NewLine + c : c);
            return tekst.ToString();
        }

        /// <summary>Line number Wiersz (from 1) of the text; empty when the text has fewer lines.</summary>
        public static string RozdzielWiersz(string Tekst, int Wiersz)
        {
            var wiersze = (Tekst ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            return Wiersz >= 1 && Wiersz <= wiersze.Length ? wiersze[Wiersz - 1] : "";
        }
    }
}

namespace Allemex.Ustawienia.Xpo
{
    /// <summary>
    /// A session on the program's data layer, opened where the company data is read.
    /// </summary>
    public class Sesja
    {
        public DevExpress.Xpo.Session Open() => new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
    }
}

using System;
using System.Text;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// Texts of documents in RTF for the windows' rich-text panes.
    /// </summary>
    public static class Dokumenty_RTF
    {
        /// <summary>The contractor's name, address and NIP as an RTF document; empty for no contractor.</summary>
        public static string RTF_KontrahentInfo(Allemex.Kontrahenci.xKontrahent Kontrahent)
        {
            if (Kontrahent == null)
                return "";
            StringBuilder Tekst = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\f0\fs18 ");
            Tekst.Append(@"\b ").Append(Rtf(Kontrahent.Nazwa)).Append(@"\b0\par ");
            Tekst.Append(Rtf(Kontrahent.Ulica)).Append(@"\par ");
            Tekst.Append(Rtf((Kontrahent.KodPocztowy + " " + Kontrahent.Miasto).Trim())).Append(@"\par ");
            Tekst.Append("NIP: ").Append(Rtf(Kontrahent.NIP)).Append("}");
            return Tekst.ToString();
        }

        static string Rtf(string Wartosc)
        {
            StringBuilder Tekst = new StringBuilder();
            foreach (char Znak in Wartosc ?? "")
            {
                if (Znak == '\\' || Znak == '{' || Znak == '}')
                    Tekst.Append('\\').Append(Znak);
                else if (Znak > 127)
                    Tekst.Append(@"\u").Append((int)Znak).Append('?');
                else
                    Tekst.Append(Znak);
            }
            return Tekst.ToString();
        }

        /// <summary>The key (Oid) an editor's value stands for: the contractor's or a number's own.</summary>
        public static int ToOid(this object Wartosc)
        {
            if (Wartosc is Allemex.Kontrahenci.xKontrahent Kontrahent)
                return Kontrahent.Oid;
            return Convert.ToInt32(Wartosc);
        }
    }
}

using System;
using System.Collections.Generic;

namespace Allemex.Odpady.Faktury
{
    /// <summary>What the export to the GT programs works with: the templates of its documents and its enumerations by name.</summary>
    public static class InsERT_Pomoc
    {
        /// <summary>The document templates of GT by their kind (name and number); empty while GT has given none.</summary>
        public static Dictionary<Tuple<String, Byte>, InsERT.DkrDokument> WzorceDokumentow { get; } = new Dictionary<Tuple<String, Byte>, InsERT.DkrDokument>();

        /// <summary>The value of the enumeration Typ named Nazwa.</summary>
        public static object GetEnum(Type Typ, string Nazwa)
        {
            return Enum.Parse(Typ, Nazwa);
        }
    }

    /// <summary>Text helpers of the exports.</summary>
    public static class Docelowe_Narzedzia
    {
        /// <summary>The text with only the characters that Dozwolone holds.</summary>
        public static string UsunWszystkieZnakiPoza(string Tekst, string Dozwolone)
        {
            System.Text.StringBuilder Wynik = new System.Text.StringBuilder();
            foreach (char Znak in Tekst ?? "")
                if (Dozwolone.IndexOf(Znak) >= 0)
                    Wynik.Append(Znak);
            return Wynik.ToString();
        }
    }
}

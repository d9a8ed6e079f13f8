/*
 * Spells a decimal amount in Polish words, then the złoty form, then the grosze as NN/100. Liczba
 * splits the whole part into three-digit groups from the lowest up. Trojka spells each group, and
 * Odmiana picks the grammatical form of each scale word and of the currency.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>Amounts in words as the documents print them.</summary>
    public static class Liczby_Slownie
    {
        static readonly string[] Jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        static readonly string[] Nastki = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] Dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] Setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        /// <summary>
        /// Rows go by group position: units with no word, then thousands, millions and billions,
        /// each with its forms for 1, for 2-4 and for the rest; Liczba spells at most these four
        /// groups.
        /// </summary>
        static readonly string[][] Rzedy = { new[] { "", "", "" }, new[] { "tysiąc", "tysiące", "tysięcy" }, new[] { "milion", "miliony", "milionów" }, new[] { "miliard", "miliardy", "miliardów" } };

        /// <summary>
        /// The amount in words with the grosze as a fraction, e.g. 1234.56 gives "tysiąc
        /// dwieście trzydzieści cztery złote 56/100"; a negative amount starts with "minus".
        /// </summary>
        public static string Slownie(this decimal Kwota)
        {
            // Math.Round defaults to banker's rounding, so 0.125 becomes 0.12; the sign comes back
            // only as the leading word.
            decimal wartosc = Math.Round(Math.Abs(Kwota), 2);
            long zlote = (long)Math.Floor(wartosc);
            int grosze = (int)((wartosc - zlote) * 100);
            // Liczba returns an empty string for zero, hence the explicit word.
            string slowa = zlote == 0 ? "zero" : Liczba(zlote);
            string waluta = Odmiana(zlote, "złoty", "złote", "złotych");
            return ((Kwota < 0 ? "minus " : "") + slowa + " " + waluta + " " + grosze.ToString("00") + "/100").Trim();
        }

        static string Liczba(long liczba)
        {
            var czesci = new List<string>();
            for (int rzad = 0; liczba > 0 && rzad < Rzedy.Length; rzad++, liczba /= 1000)
            {
                int trojka = (int)(liczba % 1000);
                if (trojka == 0) continue;
                // From thousands up, a group of exactly 1 is just the scale word: 1000 gives
                // "tysiąc", while 2000 gives "dwa tysiące".
                string tekst = rzad > 0 && trojka == 1 ? "" : Trojka(trojka);
                if (rzad > 0) tekst = (tekst + " " + Odmiana(trojka, Rzedy[rzad][0], Rzedy[rzad][1], Rzedy[rzad][2])).Trim();
                // Groups arrive lowest first, so each goes in front: for 1234, "tysiąc" is placed
                // before "dwieście trzydzieści cztery".
                czesci.Insert(0, tekst);
            }
            return string.Join(" ", czesci);
        }

        static string Trojka(int n)
        {
            var slowa = new List<string> { Setki[n / 100] };
            int reszta = n % 100;
            // 10-19 take one word, so 215 gives "dwieście piętnaście"; empty entries for zero
            // digits are dropped at the join.
            if (reszta >= 10 && reszta < 20) slowa.Add(Nastki[reszta - 10]);
            else { slowa.Add(Dziesiatki[reszta / 10]); slowa.Add(Jednosci[reszta % 10]); }
            return string.Join(" ", slowa.FindAll(s => s != ""));
        }

        /// <summary>The Polish form for a count: 1 złoty, 2-4 złote (not 12-14), else złotych.</summary>
        static string Odmiana(long n, string jeden, string kilka, string wiele)
        {
            if (n == 1) return jeden;
            long d = n % 10, s = n % 100;
            // 22 gives the 2-4 form, while 12, 112 and 21 give the last form; only exactly 1 gets
            // the first form.
            return d >= 2 && d <= 4 && (s < 12 || s > 14) ? kilka : wiele;
        }
    }
}

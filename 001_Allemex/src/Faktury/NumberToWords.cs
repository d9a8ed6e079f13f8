using System;
using System.Collections.Generic;

namespace Allemex.Faktury
{
	/// <summary>
	/// Amounts in words as the invoices print them: the whole part in words, then the currency and
	/// the hundredths as a fraction ("123.45" in PLN gives "sto dwadzieścia trzy zł 45/100").
	/// </summary>
	public static class NumberToWords
	{
		static readonly string[] Ones = { "", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
		static readonly string[] Tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };
		static readonly string[] Scales = { "", "thousand", "million", "billion" };

		/// <summary>The amount in Polish words in zloty.</summary>
		public static string PLN(decimal Kwota) => CURRENCYToWordsPL(Kwota, "zł");

		/// <summary>The amount in Polish words with the given currency code.</summary>
		public static string CURRENCYToWordsPL(decimal Kwota, string Waluta) =>
			Format(Kwota, Waluta, Allemex.Kasa.xKonwersja.Slownie, "minus ");

		/// <summary>The amount in English words with the given currency code.</summary>
		public static string CURRENCYToWordsEN(decimal Kwota, string Waluta) =>
			Format(Kwota, Waluta, English, "minus ");

		static string Format(decimal Kwota, string Waluta, Func<long, string> Slowa, string Minus)
		{
			decimal abs = Math.Round(Math.Abs(Kwota), 2, MidpointRounding.AwayFromZero);
			long calosc = (long)decimal.Truncate(abs);
			int setne = (int)((abs - calosc) * 100);
			return (Kwota < 0 ? Minus : "") + Slowa(calosc) + " " + Waluta + " " + setne.ToString("00") + "/100";
		}

		static string English(long n)
		{
			if (n == 0) return "zero";
			var parts = new List<string>();
			for (int scale = 0; n > 0; scale++, n /= 1000)
			{
				int t = (int)(n % 1000);
				if (t == 0) continue;
				var words = new List<string>();
				if (t >= 100) words.Add(Ones[t / 100] + " hundred");
				int r = t % 100;
				if (r >= 20) words.Add(Tens[r / 10] + (r % 10 > 0 ? "-" + Ones[r % 10] : ""));
				else if (r > 0) words.Add(Ones[r]);
				if (scale > 0) words.Add(Scales[scale]);
				parts.Insert(0, string.Join(" ", words));
			}
			return string.Join(" ", parts);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Allemex.Dodatki.BDO.Model;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Kinds of the municipalities' data files kept in the register's office dictionary: the
    /// identifiers of the files the municipal data table offers run from the first to the last kind.
    /// </summary>
    public enum RodzajDaneGminy
    {
        DrukZbioryszczowSubwencja2024 = 1,
        NaboryDotacja2024 = 2,
    }

    /// <summary>
    /// Reads the 2024 data file of a municipality (the text stored with its office dictionary entry).
    /// </summary>
    public class Iqua2024
    {
        readonly Session sesja;

        public Iqua2024(Session Sesja)
        {
            sesja = Sesja;
        }

        /// <summary>
        /// The data file of the entry; a missing entry or an empty file gives an answer with
        /// CzyBlad set and the reason in Lancuch.
        /// </summary>
        public IquaText UzyskajPlik(BDO_UrzadGminy Baza)
        {
            if (Baza == null) return IquaText.Blad("Nie wskazano pliku danych gminy.");
            if (string.IsNullOrWhiteSpace(Baza.TrescPliku)) return IquaText.Blad($"Plik danych \"{Baza.Nazwa}\" jest pusty.");
            return new IquaText(Baza.TrescPliku);
        }
    }

    /// <summary>
    /// The text of a data file: one field a line, "name: value" (or "name;value", "name&lt;TAB&gt;value").
    /// </summary>
    public class IquaText
    {
        readonly List<KeyValuePair<string, string>> pola = new List<KeyValuePair<string, string>>();

        public bool CzyBlad { get; private set; }

        /// <summary>The file's text, or the error's message when CzyBlad is set.</summary>
        public string Lancuch { get; private set; }

        public IquaText(string Tekst)
        {
            Lancuch = Tekst ?? "";
            foreach (var linia in Lancuch.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = linia.IndexOfAny(new[] { ':', ';', '\t' });
                if (i <= 0) continue;
                pola.Add(new KeyValuePair<string, string>(Normalizuj(linia.Substring(0, i)), linia.Substring(i + 1).Trim()));
            }
        }

        public static IquaText Blad(string Komunikat) => new IquaText("") { CzyBlad = true, Lancuch = Komunikat };

        /// <summary>
        /// The value of the first field whose name holds every word of one of the phrases of
        /// Wyrazenie (phrases separated by ';', compared without case and Polish letters); "" when none.
        /// </summary>
        public string PobierzWartoscZPolaPodanegoWyrazenia(string Wyrazenie)
        {
            foreach (var fraza in (Wyrazenie ?? "").Split(';'))
            {
                var slowa = Normalizuj(fraza).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (slowa.Length == 0) continue;
                var pole = pola.FirstOrDefault(p => slowa.All(s => p.Key.Split(' ').Contains(s)));
                if (pole.Key != null) return pole.Value;
            }
            return "";
        }

        static string Normalizuj(string Tekst)
        {
            var bez = new string(Tekst.ToLowerInvariant().Replace('ł', 'l').Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            return string.Join(" ", bez.Split(new[] { ' ', '\t', ',', '.', '-', '_' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public static class IquaText_Rozszerzenia
    {
        /// <summary>
        /// The whole number a field's value holds: digits only, so "12 345" and "12 345 osób" give
        /// 12345; the decimal part ("12,7") is dropped; no digits give 0.
        /// </summary>
        public static int DekodujLiczbeCalkowita(this string Wartosc)
        {
            var calkowita = (Wartosc ?? "").Split(',', '.')[0];
            var cyfry = new string(calkowita.Where(char.IsDigit).ToArray());
            return cyfry.Length == 0 ? 0 : int.Parse(cyfry);
        }
    }

    /// <summary>
    /// Fills one year's figures of a municipality (Gmina_InfoKomunalne) from its data file.
    /// </summary>
    public class Gmina_InfoKomunalne_Import
    {
        readonly Gmina_InfoKomunalne info;

        public Gmina_InfoKomunalne_Import(Gmina_InfoKomunalne Info)
        {
            info = Info;
        }

        /// <summary>
        /// Inhabitants of town and country and the mass of the waste produced; the figures the
        /// file does not hold keep their values.
        /// </summary>
        public void ImportujDane(IquaText Plik)
        {
            Action<string, Action<int>> ustaw = (wyrazenie, zapisz) =>
            {
                var wartosc = Plik.PobierzWartoscZPolaPodanegoWyrazenia(wyrazenie);
                if (wartosc != "") zapisz(wartosc.DekodujLiczbeCalkowita());
            };
            ustaw("mieszkancow miasto;miasta", v => info.Mieszkancy_Miasto = v);
            ustaw("mieszkancow wies;wsie", v => info.Mieszkancy_Wies = v);
            ustaw("masa wytworzonych odpadow", v => info.LacznaMasaOdpadow = v);
        }
    }
}

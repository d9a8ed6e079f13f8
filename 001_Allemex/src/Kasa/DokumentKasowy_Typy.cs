using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>Kind of entry of a cash document: money received or paid out.</summary>
    public enum DokumentKasowyTypWpisuEnum
    {
        dktwWplata = 0,
        dktwWyplata = 1
    }

    /// <summary>The kind of cash a voucher belongs to (its TypDokumentu on the voucher list).</summary>
    public enum DokumentKasowyRodzajEnum
    {
        kasaOperacyjna = 0,
        kasaTechniczna = 1
    }

    /// <summary>Marks of a cash document.</summary>
    public enum DokumentKasowyFlaga
    {
        dkBrak = 0,
        /// <summary>A collective cash document (one per day and register).</summary>
        dkWGK = 1
    }

    /// <summary>Kinds of source document a cash entry settles.</summary>
    public enum TypDokumentuEnum
    {
        tdFV = 0,
        /// <summary>A purchase invoice.</summary>
        tdFZ = 1
    }

    /// <summary>
    /// A payment of a document as its cash documents show it.
    /// </summary>
    public class DokumentKasowy_ViewModel
    {
    }

    /// <summary>
    /// A purchase invoice as the cash documents settle it: its date and the kind of liability.
    /// </summary>
    [OptimisticLocking(true), Persistent("FakturaZakupu")]
    public class FakturaZakupu : XPLiteObject
    {
        public FakturaZakupu() : base() { }
        public FakturaZakupu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }

        /// <summary>0 for an ordinary liability.</summary>
        int fTypZobowiazaniaId;
        public int TypZobowiazaniaId { get => fTypZobowiazaniaId; set => SetPropertyValue(nameof(TypZobowiazaniaId), ref fTypZobowiazaniaId, value); }
    }

    /// <summary>
    /// Settings the cash documents read: the company the program is set up for (its printouts
    /// differ per company) and the program's folder.
    /// </summary>
    public static class xUstawienia
    {
        /// <summary>Name of the company the program is set up for; empty when none is set.</summary>
        public static string NazwaFirmy { get; set; } = "";

        public static string UstawieniaNazwaFirmy() => NazwaFirmy ?? "";

        /// <summary>The program's folder, without a closing separator.</summary>
        public static string UstawieniaFolderBazowy() => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
    }

    /// <summary>
    /// Amounts written in words, as cash documents print them.
    /// </summary>
    public static class xKonwersja
    {
        static readonly string[] Jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        static readonly string[] Nascie = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] Dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] Setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        static readonly string[][] Rzedy = { new[] { "", "", "" }, new[] { "tysiąc", "tysiące", "tysięcy" }, new[] { "milion", "miliony", "milionów" }, new[] { "miliard", "miliardy", "miliardów" } };

        /// <summary>Form 0 for one, 1 for 2-4 (not 12-14), 2 otherwise.</summary>
        static int Forma(long n) => n == 1 ? 0 : (n % 10 >= 2 && n % 10 <= 4 && (n % 100 < 10 || n % 100 >= 20)) ? 1 : 2;

        static string Trojka(int n)
        {
            var s = new List<string> { Setki[n / 100] };
            int r = n % 100;
            if (r >= 10 && r < 20) s.Add(Nascie[r - 10]);
            else { s.Add(Dziesiatki[r / 10]); s.Add(Jednosci[r % 10]); }
            return string.Join(" ", s.Where(x => x != ""));
        }

        /// <summary>The whole part of a number in Polish words ("zero" for 0).</summary>
        public static string Slownie(long liczba)
        {
            if (liczba == 0) return "zero";
            var czesci = new List<string>();
            for (int rzad = 0; liczba > 0; rzad++, liczba /= 1000)
            {
                int t = (int)(liczba % 1000);
                if (t == 0) continue;
                string slowa = rzad > 0 && t == 1 ? Rzedy[rzad][0] : (Trojka(t) + (rzad > 0 ? " " + Rzedy[rzad][Forma(t)] : ""));
                czesci.Insert(0, slowa);
            }
            return string.Join(" ", czesci);
        }

        /// <summary>
        /// The amount in Polish words, its grosze as "/100", e.g. 123.45 in PLN: "sto dwadzieścia
        /// trzy złote 45/100"; with WalutaSlownie false the currency is left out. A currency other
        /// than the zloty is named by its code.
        /// </summary>
        public static string JezykPolski(decimal Kwota, bool WalutaSlownie, string Waluta)
        {
            decimal kwota = Math.Round(Math.Abs(Kwota), 2, MidpointRounding.AwayFromZero);
            long zlote = (long)Math.Truncate(kwota);
            int grosze = (int)((kwota - zlote) * 100);
            string tekst = (Kwota < 0 ? "minus " : "") + Slownie(zlote);
            if (WalutaSlownie)
            {
                if (string.IsNullOrEmpty(Waluta) || Waluta.Equals("PLN", StringComparison.OrdinalIgnoreCase))
                    tekst += " " + new[] { "złoty", "złote", "złotych" }[Forma(zlote)];
                else
                    tekst += " " + Waluta.ToUpperInvariant();
            }
            return tekst + " " + grosze.ToString("00") + "/100";
        }
    }
}

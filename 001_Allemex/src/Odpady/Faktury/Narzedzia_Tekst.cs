using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using TypSlownika = Allemex.Odpady.App.AppCore.Listownik_DataModel.TypSlownika;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The texts the panels show, by text and language, and the log of failed functions.
    /// </summary>
    public static class Narzedzia_Tekst
    {
        public static readonly Dictionary<TypSlownika, Dictionary<string, string>> Listownik = new Dictionary<TypSlownika, Dictionary<string, string>>
        {
            { TypSlownika.Informacja, new Dictionary<string, string> { { "pl", "Informacja" } } },
            { TypSlownika.Usuwanie_trwale_1_0, new Dictionary<string, string> { { "pl", "Zaznaczonej pozycji nie można trwale usunąć." } } },
            { TypSlownika.Zapis_zakonczony_powodzeniem, new Dictionary<string, string> { { "pl", "Zapis zakończony powodzeniem." } } },
            { TypSlownika.Funkcja_TrwaleUsuniecieDokumentuZBazy, new Dictionary<string, string> { { "pl", "Trwałe usunięcie dokumentu z bazy" } } }
        };

        /// <summary>
        /// Writes the failure of a function to the program's trace log: which function, who, where
        /// and the error.
        /// </summary>
        public static void FunkcjaLogowania(TypSlownika Funkcja, string Autor, string Skad, Exception Blad)
        {
            Trace.TraceError("{0} ({1}, {2}): {3}", Listownik[Funkcja][App.AppCore.Listownik_DataModel.Lang], Autor, Skad, Blad);
        }
    }

    /// <summary>
    /// The region the program runs in.
    /// </summary>
    public class UstawieniaRegionalne
    {
        public string Region { get; private set; }

        /// <summary>The region of the current culture.</summary>
        public static UstawieniaRegionalne Pobierz()
        {
            return new UstawieniaRegionalne { Region = CultureInfo.CurrentCulture.Name };
        }
    }

    public static class IO_RegionalneUstawienia
    {
        /// <summary>
        /// The text to show in the given language and region; the texts are held for one region,
        /// so it is shown as held.
        /// </summary>
        public static string CoRegion(string Klucz, string Tekst, string Lang, string Region)
        {
            return Tekst;
        }
    }

    /// <summary>
    /// Who runs the program and where in the code a log entry comes from.
    /// </summary>
    public static class DebugDanePliku
    {
        public static string Autor()
        {
            return Environment.UserName;
        }

        public static string Skad([CallerFilePath] string Plik = "", [CallerMemberName] string Metoda = "")
        {
            return System.IO.Path.GetFileName(Plik) + ": " + Metoda;
        }
    }
}

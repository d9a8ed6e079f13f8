/*
 * Each method takes no arguments and returns one fixed Polish text: the title, the deletion
 * question and its note, the file-picker prompt, the warning and its symbol. Callers build their
 * message boxes from these.
 */
namespace Allemex.DemontazPojazdow
{
    /// <summary>The texts of the dictionary windows' questions and titles.</summary>
    public static class Dialogi
    {
        public static string Komunikat_Tytul() { return "Stacja demontażu"; }
        public static string Komunikat_UsunDane() { return "Czy usunąć wybrane dane?"; }
        public static string Komunikat_UsunDane_Opis() { return "Usuniętych danych nie można przywrócić."; }
        public static string Komunikat_OknoImportu() { return "Wybierz pliki do importu"; }
        public static string Komunikat_Ostrzezenie() { return "Uwaga!"; }
        public static string Komunikat_Symbol() { return "!"; }
    }
}

// Stands in for what the receipt list (Paragon_Lista) asks of the program and no file holds: the
// signed-in operator and the station's status, the receipt print settings, the numbered rights,
// the activity log, the list's keyboard search and the conversion of searched text.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex
{
    public static partial class Program
    {
        /// <summary>The signed-in operator (null while nobody is signed in).</summary>
        public static Allemex.Dodatki.Uzytkownik Status_Operator => Allemex.Dodatki.Uzytkownik.Zalogowany;

        /// <summary>The number of the Windows session the program runs in.</summary>
        public static int Status_SIDNR => System.Diagnostics.Process.GetCurrentProcess().SessionId;

        /// <summary>The station's dimension and name (keys Wymiar and Stacja of section Stacja in program.ini).</summary>
        public static string Status_Wymiar => plikIni.ReadValue("Stacja", "Wymiar");
        public static string Status_Stacja => plikIni.ReadValue("Stacja", "Stacja");

        /// <summary>The settings of receipt printing (section Paragon of program.ini).</summary>
        public static class ParagonSetowanie
        {
            /// <summary>Receipts are previewed instead of printed (PodgladWydruku = 1).</summary>
            public static bool PodgladWydruku => plikIni.ReadValue("Paragon", "PodgladWydruku") == "1";
        }

        /// <summary>Whether the signed-in operator holds the full right of the given number (Uzytkownik.UprawnieniePelne); nobody signed in holds none.</summary>
        public static bool Uprawnienia_SprawdzUprawnieniePelneNr(int Numer)
        {
            return Status_Operator?.UprawnieniePelne(Numer) ?? false;
        }
    }
}

namespace Allemex.Dodatki
{
    /// <summary>The activity log of the documents: written to the program's trace.</summary>
    public static class BLogika
    {
        public static void Log_Log(string Modul, string Akcja, string Tresc)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", DateTime.Now, Modul, Akcja, Tresc));
        }
    }

    /// <summary>The search a list starts from the keyboard.</summary>
    public static class BKlawiatura
    {
        /// <summary>On Ctrl+F asks for the text to search and gives it as a LIKE pattern ("%text%"); null for other keys or no text.</summary>
        public static string SzukajKlawiatura(GridView Widok, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F || !e.Control) return null;
            string tekst = DevExpress.XtraEditors.XtraInputBox.Show("Szukaj:", "Szukaj", "");
            return string.IsNullOrEmpty(tekst) ? null : "%" + tekst + "%";
        }
    }

    /// <summary>Conversions of the values the lists search by.</summary>
    public static class BDane
    {
        /// <summary>The text as a value of the type for criteria (the LIKE marks % dropped); null when it is not one.</summary>
        public static object Xpo_ValueOfString_ForCriteria(Type Typ, string Tekst)
        {
            try { return Convert.ChangeType((Tekst ?? "").Trim('%'), Typ); }
            catch (Exception) { return null; }
        }
    }
}

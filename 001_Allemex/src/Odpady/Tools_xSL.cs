using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Tools
{
    /// <summary>Dictionary helpers of the PPO window: filling a list with the entries of a dictionary, yes/no answers, durations.</summary>
    public static class xSL
    {
        /// <summary>Tak: the list holds only the dictionary's entries; Nie: an empty choice first.</summary>
        public enum ETylkoSlownikowe { Nie, Tak }
        public enum eTak { Nie, Tak }

        /// <summary>Fills the list with the stored entries of the dictionary class Typ (of the program's default session).</summary>
        public static void Pobierz(ComboBoxItemCollection Lista, Type Typ, ETylkoSlownikowe Tryb)
        {
            if (Tryb == ETylkoSlownikowe.Nie) Lista.Add("");
            foreach (object o in new XPCollection(Session.DefaultSession, Typ)) Lista.Add(o);
        }

        /// <summary>A duration as days and hours, e.g. "1 d 02:30" (no days: "02:30").</summary>
        public static string TimeSpanNaStringDni(TimeSpan Czas)
        {
            string godziny = ((int)Czas.Hours).ToString("00") + ":" + Czas.Minutes.ToString("00");
            return Czas.Days > 0 ? Czas.Days + " d " + godziny : godziny;
        }
    }

    /// <summary>The messages of the PPO window.</summary>
    public static class Wiadomosc
    {
        /// <summary>A warning about the control's value; the control takes the focus.</summary>
        public static void Btowarzyszaca(System.Windows.Forms.Control Kontrolka, string Tresc)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Kontrolka?.FindForm(), Tresc, "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            Kontrolka?.Focus();
        }

        public static void Bledna(System.Windows.Forms.Control Kontrolka, string Tresc)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Kontrolka?.FindForm(), Tresc, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public static void Bledna(string Tresc) => Bledna(null, Tresc);
    }

    /// <summary>The start-up settings of the PPO window: the operator signed in.</summary>
    public static class xStart
    {
        public static class Konfiguracja
        {
            /// <summary>The signed-in user's name and post.</summary>
            public static string Operator => Allemex.Dokumenty.Uzytkownik.ImieNazwiskoStanowisko();
        }
    }
}

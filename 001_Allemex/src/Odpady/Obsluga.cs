using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci.Interfejs;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Shared handling of the dictionary windows: picking an entry of a dictionary for a field of
    /// the record being edited.
    /// </summary>
    public static class Obsluga
    {
        /// <summary>
        /// Lists the entries of the dictionary Slownik (an XPO class, read through the default
        /// session) by their PoleOpisu (their text when none is named), with the entry shown as
        /// Wartosc (else Opis) selected. On OK the entry goes into Wybrany (its text when Wybrany
        /// is text) and its text is returned; on Cancel Opis comes back and Wybrany stays. Filtr, when
        /// given, keeps only the entries it matches.
        /// </summary>
        public static object WyborSlownika<T>(Type Slownik, object Opis, ref T Wybrany, object Wartosc = null, string PoleWartosci = null, string PoleOpisu = null, DevExpress.Data.Filtering.CriteriaOperator Filtr = null)
        {
            object[] Pozycje = new XPCollection(Session.DefaultSession, Slownik, Filtr).Cast<object>().ToArray();
            using (OknoWyboruSlownika Okno = new OknoWyboruSlownika(Pozycje, PoleOpisu ?? ""))
            {
                Okno.Zaznacz(Convert.ToString(Wartosc ?? Opis));
                if (Okno.ShowDialog() != DialogResult.OK) return Opis;
                string Tekst = Okno.Tekst(Okno.Wybrany);
                Wybrany = typeof(T) == typeof(string) ? (T)(object)Tekst : (T)Okno.Wybrany;
                return Tekst;
            }
        }

        class OknoWyboruSlownika : OknoWyboruZListy
        {
            public OknoWyboruSlownika(object[] Pozycje, string PoleOpisu) : base("Wybierz z listy", PoleOpisu, Pozycje) { }

            public object Wybrany => Lista.SelectedItem;

            public string Tekst(object Pozycja) => Lista.GetItemText(Pozycja);

            public void Zaznacz(string Tekst)
            {
                foreach (object Pozycja in Lista.Items)
                    if (this.Tekst(Pozycja) == Tekst) Lista.SelectedItem = Pozycja;
            }
        }

        /// <summary>The program's name, printed in the header of list printouts.</summary>
        public static class Projekt
        {
            public static string Nazwa => Application.ProductName;
        }

        /// <summary>
        /// Gives the form the texts of its controls from the file Tlumaczenia\&lt;form name&gt;.txt
        /// beside the program (lines "control=text"), when that file exists.
        /// </summary>
        public static void UstawTeczke_Tlumaczenia(Form Okno)
        {
            string plik = System.IO.Path.Combine(Application.StartupPath, "Tlumaczenia", Okno.Name + ".txt");
            if (!System.IO.File.Exists(plik)) return;
            foreach (string linia in System.IO.File.ReadAllLines(plik))
            {
                int znak = linia.IndexOf('=');
                if (znak <= 0) continue;
                Control[] kontrolki = Okno.Controls.Find(linia.Substring(0, znak).Trim(), true);
                if (kontrolki.Length > 0) kontrolki[0].Text = linia.Substring(znak + 1);
            }
        }

        /// <summary>The user's preferences, section [Opcje] of program.ini ("1" switches one on).</summary>
        public static class Preferencje
        {
            /// <summary>Print previews and the windows of printouts open maximized.</summary>
            public static bool PodgladWydrukuPionowa => Program.plikIni.ReadValue("Opcje", nameof(PodgladWydrukuPionowa)) == "1";
        }

        /// <summary>The program's settings, section [Opcje] of program.ini.</summary>
        public static class UstawieniaProgramu
        {
            /// <summary>The language of the windows (empty: the windows' own, Polish).</summary>
            public static string Jezyk => Program.plikIni.ReadValue("Opcje", nameof(Jezyk));
        }

        public static class Jezyk
        {
            /// <summary>
            /// Gives the form the texts of its controls in the language from the file
            /// Tlumaczenia\&lt;language&gt;\&lt;form name&gt;.txt beside the program (lines "control=text"), when
            /// a language is set and that file exists.
            /// </summary>
            public static void PrzetlumaczOkno(Form Okno, string Jezyk)
            {
                if (string.IsNullOrEmpty(Jezyk)) return;
                UstawTeksty(Okno, System.IO.Path.Combine(Application.StartupPath, "Tlumaczenia", Jezyk, Okno.Name + ".txt"));
            }
        }

        /// <summary>Sets the texts of the form's controls from a file of lines "control=text", when it exists.</summary>
        static void UstawTeksty(Form Okno, string plik)
        {
            if (!System.IO.File.Exists(plik)) return;
            foreach (string linia in System.IO.File.ReadAllLines(plik))
            {
                int znak = linia.IndexOf('=');
                if (znak <= 0) continue;
                Control[] kontrolki = Okno.Controls.Find(linia.Substring(0, znak).Trim(), true);
                if (kontrolki.Length > 0) kontrolki[0].Text = linia.Substring(znak + 1);
            }
        }

        /// <summary>Sets the record's state flag to Stan.</summary>
        public static void StanFAJ(ref bool Flaga, object Obiekt, bool Stan)
        {
            Flaga = Stan;
        }

        /// <summary>Imports the entries of the active list window from another database.</summary>
        public static void ImportujDane(DZCBazaDanych Baza)
        {
            new Allemex.Importer.GUI.ListaTransferow().PokazImportDanych(Form.ActiveForm);
        }
    }
}

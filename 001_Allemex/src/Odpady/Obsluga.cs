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
        /// is text) and its text is returned; on Cancel Opis comes back and Wybrany stays.
        /// </summary>
        public static object WyborSlownika<T>(Type Slownik, object Opis, ref T Wybrany, object Wartosc = null, string PoleWartosci = null, string PoleOpisu = null)
        {
            object[] Pozycje = new XPCollection(Session.DefaultSession, Slownik).Cast<object>().ToArray();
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
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The document windows a list opens: the last confirmed one of each kind and name, and the open ones by their row.</summary>
    public static class _ObslugaDokumentow
    {
        static readonly Dictionary<string, Form> ostatnie = new Dictionary<string, Form>();
        static readonly Dictionary<Tuple<Session, int, Type>, Form> otwarte = new Dictionary<Tuple<Session, int, Type>, Form>();

        static string Klucz(Form Okno) => Okno.GetType().FullName + "|" + Okno.Name;

        /// <summary>Remembers the window (confirmed by the user) as the last of its kind and name.</summary>
        public static void Zapamietaj(Form Okno)
        {
            lock (ostatnie) ostatnie[Klucz(Okno)] = Okno;
        }

        /// <summary>The last remembered window of the pattern's kind and name; the pattern itself when there is none.</summary>
        public static T PrzywracajOstatni<T>(T Wzor) where T : Form
        {
            lock (ostatnie) return ostatnie.TryGetValue(Klucz(Wzor), out Form okno) && okno is T ostatni ? ostatni : Wzor;
        }

        /// <summary>The window still open for the row of the session (brought to the front), else a new one made by Utworz.</summary>
        public static T OtworzFormularzLubAktywuj<T>(Session Sesja, int Wiersz, Func<T> Utworz) where T : Form
        {
            var klucz = Tuple.Create(Sesja, Wiersz, typeof(T));
            lock (otwarte)
            {
                if (otwarte.TryGetValue(klucz, out Form otwarty) && !otwarty.IsDisposed && otwarty.Visible)
                {
                    otwarty.Activate();
                    return (T)otwarty;
                }
                T okno = Utworz();
                otwarte[klucz] = okno;
                okno.FormClosed += (s, e) => { lock (otwarte) otwarte.Remove(klucz); };
                return okno;
            }
        }
    }
}

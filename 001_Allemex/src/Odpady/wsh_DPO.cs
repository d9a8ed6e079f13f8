using System;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.XtraEditors;

using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>The DPO window's helpers on the program's users (a document's enterer is a user, by login).</summary>
    public static class wsh_DPO
    {
        public class __wspolneAllemexowe
        {
            /// <summary>Made for the login of the enterer being edited.</summary>
            public __wspolneAllemexowe(string Login) { }

            /// <summary>Whether a program user has this login.</summary>
            public bool CzyJestPracownik(string Login) => Pracownik(Login) != null;

            /// <summary>Writes the user's full name, phone and e-mail into the memo; an unknown login clears it.</summary>
            public void uzupelnij_area_inicjaly_pracownika(string Login, MemoEdit Pole)
            {
                Uzytkownik u = Pracownik(Login);
                Pole.Text = u == null ? "" : string.Join(Environment.NewLine, new[] { u.PelnaNazwa, u.Telefon, u.AdresEmail }.Where(t => !string.IsNullOrEmpty(t)));
            }

            static Uzytkownik Pracownik(string Login) => string.IsNullOrEmpty(Login) ? null
                : new XPQuery<Uzytkownik>(Session.DefaultSession).FirstOrDefault(u => u.Nazwa == Login);
        }
    }

    /// <summary>The text of the DPO window's contractor search.</summary>
    public static class wsh_kontrahent
    {
        /// <summary>
        /// The typed text in the character set the contractors' names are held in: both are
        /// Unicode here, so the text is kept (null as empty).
        /// </summary>
        public static string charsetChange(string Tekst) => Tekst ?? "";
    }
}

using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Uzytkownicy
{
    /// <summary>
    /// The user window (Uzytkownik_Okno) as the user list opens it: the user edited in a unit of
    /// work nested in the list's session, committed into it (and so stored) on OK.
    /// </summary>
    public class Uzytkownik_Edytor : Uzytkownik_Okno
    {
        /// <summary>
        /// Loads the user to edit (its copy in a unit of work nested in its session); null starts a
        /// new user in a unit of work nested in the program's session.
        /// </summary>
        public void WczytajDane(Uzytkownik uzytkownik)
        {
            Sesja = (uzytkownik?.Session ?? XpoDefault.Session).BeginNestedUnitOfWork();
            xModel = uzytkownik == null ? new Uzytkownik(Sesja) : ((NestedUnitOfWork)Sesja).GetNestedObject(uzytkownik);
        }

        /// <summary>After the window's OK has written the editors into the user, the user is stored (unless OK kept the window open).</summary>
        public Uzytkownik_Edytor()
        {
            ((Control)AcceptButton).Click += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                xModel.Save();
                Sesja.CommitChanges();
            };
        }
    }
}

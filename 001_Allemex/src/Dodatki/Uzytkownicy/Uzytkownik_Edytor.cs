using DevExpress.Xpo;

namespace Allemex.Dodatki.Uzytkownicy
{
    /// <summary>
    /// Editor the user list opens: the record editor of one user (its properties; OK saves it).
    /// </summary>
    public class Uzytkownik_Edytor : Waga.GUI.Edytor
    {
        /// <summary>
        /// Loads the user to edit; null starts a new user in a unit of work of the program's
        /// data layer, committed on OK.
        /// </summary>
        public void WczytajDane(Uzytkownik uzytkownik)
        {
            if (uzytkownik == null)
            {
                UnitOfWork uow = new UnitOfWork();
                uzytkownik = new Uzytkownik(uow);
                Baza = uow;
            }
            else
                Baza = uzytkownik.Session;
            Obiekt = uzytkownik;
            Text = "Użytkownik";
        }
    }
}

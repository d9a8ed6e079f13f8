/*
 * Plain holder for a login and password, each stored in a backing field without checks, so either
 * may be null.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.ViewModel
{
    public class Autoryzacja_ViewModel
    {
        string xLogin;
        public string Login
        {
            get => xLogin;
            set => xLogin = value;
        }

        string xHaslo;
        public string Haslo
        {
            get => xHaslo;
            set => xHaslo = value;
        }
    }
}

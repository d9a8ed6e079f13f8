namespace Allemex.Login
{
    /// <summary>
    /// The signed-in user as the DPO window reads it from its unit of work (Session.User): the
    /// login of a program user (Uzytkownik.Nazwa).
    /// </summary>
    public class User
    {
        public User(Allemex.Dodatki.Uzytkownik Uzytkownik) { Login = Uzytkownik?.Nazwa ?? ""; }

        public string Login { get; }

        public override string ToString() => Login;
    }
}

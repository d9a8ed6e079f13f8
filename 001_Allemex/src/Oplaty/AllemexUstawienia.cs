using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    /// <summary>
    /// The program's connection as the fee classes reach it.
    /// </summary>
    public static class AllemexUstawienia
    {
        /// <summary>The session of the program's connection.</summary>
        public static Session DajSesje() => Session.DefaultSession;

        /// <summary>Name of the program's database, as the connection settings hold it.</summary>
        public static string NazwaBazy() => Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza;
    }
}

using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>The program's database as the windows see it: the session of its connection.</summary>
    public static class Baza
    {
        /// <summary>The transaction begun on the program's session.</summary>
        public static class Transakcja
        {
            public static bool Aktywna => XpoDefault.Session.InTransaction;

            /// <summary>Rolls the changes of the transaction back.</summary>
            public static void Cofnij()
            {
                XpoDefault.Session.RollbackTransaction();
            }
        }
    }
}

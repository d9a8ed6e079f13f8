using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The sessions the waste part's dictionaries and series work in (other parts add theirs:
    /// partial).
    /// </summary>
    public static partial class Sesje
    {
        /// <summary>The working session: the one the program's start-up opened.</summary>
        public static Session SesjaRobocza()
        {
            return Sesja.Instancja;
        }

        /// <summary>
        /// A new session on the program's database for one object (a series counter), so that
        /// committing it does not commit the caller's pending changes.
        /// </summary>
        public static Session SesjaJednogoObiektu()
        {
            return new Session(Sesja.Instancja.DataLayer);
        }
    }
}

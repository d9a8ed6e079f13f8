using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's session: the session the start-up opened (Instancja) and the tools that open
    /// new sessions on its database.
    /// </summary>
    public class Sesja : Session
    {
        public Sesja() { }
        public Sesja(IDataLayer layer) : base(layer) { }

        public static Session Instancja => Program.Session;

        public static NarzedziaSesji Narzedzia => Ogolne.Narzedzia;

        /// <summary>
        /// False while code stores rows under keys it sets itself (default series); the store keeps
        /// a key that is set in any case and gives one only to rows saved without it.
        /// </summary>
        public static bool UseIdentityForKeyProperty { get; set; } = true;

        /// <summary>
        /// How the program's windows dock (not docked until set); windows bind their Dock to it.
        /// </summary>
        public static OpcjaAplikacji Opcje_AplikacjaDockowanieOkien { get; } = new OpcjaAplikacji();

        /// <summary>The contractor and branch services of the program's session.</summary>
        public static SerwisKontrahentow SerwisKontrahenci { get; } = new SerwisKontrahentow();
    }
}

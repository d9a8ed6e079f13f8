using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the waste part's windows and series share: the program's session.
    /// </summary>
    public static class Globalne
    {
        /// <summary>The session the start-up opened.</summary>
        public static Session Sesja => Allemex.Odpady.Sesja.Instancja;
    }
}

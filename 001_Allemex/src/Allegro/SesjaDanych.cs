using DevExpress.Xpo;

namespace Allemex.Allegro
{
    /// <summary>
    /// The data session the auction part works in when no session is passed: the program's shared
    /// session that the start-up sets (Program.Session, XPO's default).
    /// </summary>
    public static class SesjaDanych
    {
        public static Session Aktualna => Program.Session;
    }
}

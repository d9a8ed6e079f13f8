using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the waste documents take from the program's start: its data session.
    /// </summary>
    public static class StartupPath
    {
        public static Session nmdSession => Program.Session;
    }
}

using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The waste part's services: the program's title for messages and its session.</summary>
    public static class Services
    {
        public static string TytulAplikacji => Program.OknoGlowne?.Text ?? "Allemex";

        /// <summary>The session the start-up opened.</summary>
        public static Session getSessja() => Program.Session;
    }
}

using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The cash desk of the waste part: its windows read and write through the program's connection.
    /// </summary>
    public static class Kasa
    {
        /// <summary>The session of the program's connection (XPO's default once the program has started).</summary>
        public static Session Polaczenie => XpoDefault.Session;
    }
}

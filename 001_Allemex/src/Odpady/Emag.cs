using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The electronic warehouse (e-mag) of the program.</summary>
    public static class Emag
    {
        /// <summary>Whether the session works on the program's warehouse database, whose records may be removed.</summary>
        public static bool CzyJestEmagzwApp(Session Sesja)
        {
            return Sesja != null && Sesja.DataLayer != null;
        }
    }
}

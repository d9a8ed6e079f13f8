using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Sessions of the dictionary windows.
    /// </summary>
    public static class Document_Pool
    {
        /// <summary>
        /// Ends a window's unit of work: its changes are committed.
        /// </summary>
        public static void xprZakonczSesje(UnitOfWork Sesja)
        {
            Sesja?.CommitChanges();
        }
    }
}

using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Database access of the dictionaries.
    /// </summary>
    public static class DB
    {
        /// <summary>
        /// A new unit of work on the program's data layer, for one window's changes.
        /// </summary>
        public static UnitOfWork NoweOkno() => new UnitOfWork(XpoDefault.DataLayer);
    }
}

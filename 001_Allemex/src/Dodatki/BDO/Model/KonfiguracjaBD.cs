using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// The database connection of the BDO dictionaries.
    /// </summary>
    public static class KonfiguracjaBD
    {
        /// <summary>
        /// A new unit of work on the program's data layer.
        /// </summary>
        public static UnitOfWork PolaczenieZBazaDanych() => new UnitOfWork(XpoDefault.DataLayer);
    }
}

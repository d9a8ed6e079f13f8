using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// Base services of the program: the data layer of its database.
    /// </summary>
    public static partial class Base
    {
        /// <summary>
        /// The program's data layer (the connection the start-up made).
        /// </summary>
        public static IDataLayer dx => XpoDefault.DataLayer;
    }
}

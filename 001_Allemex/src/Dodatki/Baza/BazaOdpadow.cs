using DevExpress.Xpo;

namespace Allemex.Baza.Common
{
    /// <summary>
    /// The waste database: the program's data layer, the one XPO uses by default.
    /// </summary>
    public static class BazaOdpadow
    {
        public static IDataLayer DataLayer => XpoDefault.DataLayer;

        /// <summary>The program works on the SQL application database (key Sql_App of section Baza in program.ini).</summary>
        public static bool Baza_Sql_App => Allemex.Program.plikIni.ReadValue("Baza", "Sql_App") == "1";

        /// <summary>The database server's data layer: the program's database.</summary>
        public static IDataLayer Serwer => DataLayer;

        /// <summary>The columns the program's stored classes have.</summary>
        public static class tableColumn
        {
            static System.Collections.Generic.List<string> fColumnName;

            /// <summary>The names of the properties of the program's XPO classes.</summary>
            public static System.Collections.Generic.List<string> ColumnName => fColumnName ?? (fColumnName = System.Linq.Enumerable.ToList(
                System.Linq.Enumerable.SelectMany(System.Linq.Enumerable.Where(typeof(BazaOdpadow).Assembly.GetTypes(), t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract),
                    t => System.Linq.Enumerable.Select(t.GetProperties(), w => w.Name))));
        }
    }
}

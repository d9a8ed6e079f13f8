// Stand-in for the DevExpress type DevExpress.Xpo.DB.DBColumn: a column of a table, view or procedure result in a database schema.

namespace DevExpress.Xpo.DB
{
    public class DBColumn
    {
        public string Name { get; set; }
        /// <summary>The .NET type of the column's values.</summary>
        public string TypeName { get; set; }
        /// <summary>The database's own name of the column's type.</summary>
        public string DBTypeName { get; set; }
    }
}

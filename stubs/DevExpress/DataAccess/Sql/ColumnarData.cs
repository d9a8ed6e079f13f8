// Stand-in for the DevExpress type DevExpress.DataAccess.Sql.ColumnarData: the rows of a query result, by column.
using System.Collections.Generic;

namespace DevExpress.DataAccess.Sql
{
    public class ColumnarData
    {
        public List<List<string>> Columns { get; set; }
    }
}

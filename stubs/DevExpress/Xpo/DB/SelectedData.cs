// Stand-in for the DevExpress type DevExpress.Xpo.DB.SelectedData: the result sets of a raw SQL query.
namespace DevExpress.Xpo.DB
{
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
        public SelectStatementResult[] ResultSet { get; }
    }

    /// <summary>One result set of a query.</summary>
    public class SelectStatementResult
    {
        public SelectStatementResult(params SelectStatementResultRow[] rows) { Rows = rows; }
        public SelectStatementResultRow[] Rows { get; }
    }

    /// <summary>One row of a result set.</summary>
    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values { get; }
    }
}

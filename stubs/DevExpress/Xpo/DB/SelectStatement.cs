// Stand-in for the DevExpress type DevExpress.Xpo.DB.SelectStatement: a query's condition, handed to Session.LoadDataForObjects.
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.DB
{
    public class SelectStatement
    {
        public CriteriaOperator Condition { get; set; }
    }
}

// Stand-in for the DevExpress type DevExpress.Xpo.DB.QueryParameterCollection: the parameter values of a raw SQL query.
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.DB
{
    public class QueryParameterCollection : List<OperandValue>
    {
        public QueryParameterCollection() { }
        public QueryParameterCollection(params OperandValue[] parameters) : base(parameters) { }
    }
}

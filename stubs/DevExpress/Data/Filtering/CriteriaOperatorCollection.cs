// Stand-in for the DevExpress type DevExpress.Data.Filtering.CriteriaOperatorCollection: the operand list of a group or function.
using System.Collections.Generic;

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
    }
}

// Stand-in for the DevExpress type DevExpress.Data.Filtering.AndOperator: a group of criteria that all must hold (empty: no filter).
namespace DevExpress.Data.Filtering
{
    public class AndOperator : GroupOperator
    {
        public AndOperator(params CriteriaOperator[] operands) : base(GroupOperatorType.And, operands) { }
    }

    /// <summary>A group of criteria of which one must hold.</summary>
    public class OrOperator : GroupOperator
    {
        public OrOperator(params CriteriaOperator[] operands) : base(GroupOperatorType.Or, operands) { }
    }
}

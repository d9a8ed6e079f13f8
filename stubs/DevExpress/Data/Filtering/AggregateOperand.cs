// Stand-in for the DevExpress type DevExpress.Data.Filtering.AggregateOperand: Count/Exists/Sum/Min/Max/Avg over a collection of the evaluated object or over all objects.
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single, Custom }

    public class AggregateOperand : CriteriaOperator
    {
        public AggregateOperand() { }
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
        {
            CollectionProperty = collectionProperty; AggregatedExpression = aggregatedExpression; AggregateType = type; Condition = condition;
        }
        public AggregateOperand(string collectionProperty, string aggregatedExpression, Aggregate type, CriteriaOperator condition)
            : this(string.IsNullOrEmpty(collectionProperty) ? null : new OperandProperty(collectionProperty),
                   string.IsNullOrEmpty(aggregatedExpression) ? null : new OperandProperty(aggregatedExpression), type, condition) { }
        public AggregateOperand(string collectionProperty, Aggregate type) : this(collectionProperty, null, type, null) { }
        public AggregateOperand(string collectionProperty, Aggregate type, CriteriaOperator condition) : this(collectionProperty, null, type, condition) { }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }
        public string CustomAggregateName { get; set; }
        public bool IsTopLevel => ReferenceEquals(CollectionProperty, null);

        public override string ToString()
        {
            string head = IsTopLevel ? string.Empty : CollectionProperty + "[" + (ReferenceEquals(Condition, null) ? "" : Condition.ToString()) + "].";
            string name = AggregateType == Aggregate.Custom ? CustomAggregateName : AggregateType.ToString();
            return head + name + "(" + (ReferenceEquals(AggregatedExpression, null) ? "" : AggregatedExpression.ToString()) + ")";
        }

        internal override object Eval(EvalContext context) => context.EvalAggregate(this);
    }

    /// <summary>Exists over a collection of the evaluated object.</summary>
    public class ContainsOperator : AggregateOperand
    {
        public ContainsOperator() { AggregateType = Aggregate.Exists; }
        public ContainsOperator(OperandProperty collectionProperty, CriteriaOperator condition) : base(collectionProperty, null, Aggregate.Exists, condition) { }
        public ContainsOperator(string collectionProperty, CriteriaOperator condition) : base(collectionProperty, null, Aggregate.Exists, condition) { }
    }

    /// <summary>An aggregate over objects of another class that meet a condition (relates through ^).</summary>
    public class JoinOperand : CriteriaOperator
    {
        public JoinOperand() { }
        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type, CriteriaOperator aggregatedExpression)
        {
            JoinTypeName = joinTypeName; Condition = condition; AggregateType = type; AggregatedExpression = aggregatedExpression;
        }
        public JoinOperand(string joinTypeName, CriteriaOperator condition) : this(joinTypeName, condition, Aggregate.Exists, null) { }
        public string JoinTypeName { get; set; }
        public CriteriaOperator Condition { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public override string ToString() => "[<" + JoinTypeName + ">][" + Condition + "]." + AggregateType + "(" + AggregatedExpression + ")";
        internal override object Eval(EvalContext context) => context.EvalJoin(this);
    }
}

// Stand-in for the DevExpress type DevExpress.Data.Filtering.UnaryOperator: not, is null, minus, plus, bitwise not.
namespace DevExpress.Data.Filtering
{
    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) { OperatorType = operatorType; Operand = operand; }
        public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        public override string ToString()
        {
            string inner = BinaryOperator.Text(Operand);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return "Not " + inner;
                case UnaryOperatorType.IsNull: return inner + " Is Null";
                case UnaryOperatorType.Minus: return "-" + inner;
                case UnaryOperatorType.Plus: return "+" + inner;
                default: return "~" + inner;
            }
        }

        internal override object Eval(EvalContext context)
        {
            object v = Operand?.Eval(context);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !EvalContext.IsTrue(v);
                case UnaryOperatorType.IsNull: return EvalContext.IsNullValue(v);
                case UnaryOperatorType.Minus: return v == null ? null : EvalContext.Binary(BinaryOperatorType.Minus, 0, v);
                case UnaryOperatorType.Plus: return v;
                default: return v == null ? null : (object)~System.Convert.ToInt64(v);
            }
        }
    }

    /// <summary>Negation of criteria.</summary>
    public class NotOperator : UnaryOperator
    {
        public NotOperator() : base(UnaryOperatorType.Not, (CriteriaOperator)null) { }
        public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { }
    }

    /// <summary>Checks that an operand is null.</summary>
    public class NullOperator : UnaryOperator
    {
        public NullOperator() : base(UnaryOperatorType.IsNull, (CriteriaOperator)null) { }
        public NullOperator(CriteriaOperator operand) : base(UnaryOperatorType.IsNull, operand) { }
        public NullOperator(string propertyName) : base(UnaryOperatorType.IsNull, propertyName) { }
    }
}

// Stand-in for the DevExpress type DevExpress.Data.Filtering.OperandProperty: a property path of the evaluated object ("Kraj.Symbol", "^.Oid", "This").
using System;

namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }

        public override string ToString() => "[" + PropertyName + "]";
        internal override object Eval(EvalContext context) => context.GetPropertyValue(PropertyName);

        public static BinaryOperator operator ==(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.Equal);
        public static BinaryOperator operator !=(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.NotEqual);
        public static BinaryOperator operator >(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.Greater);
        public static BinaryOperator operator <(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.Less);
        public static BinaryOperator operator >=(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.GreaterOrEqual);
        public static BinaryOperator operator <=(OperandProperty left, object right) => new BinaryOperator(left, OperandValue.From(right), BinaryOperatorType.LessOrEqual);
        public override bool Equals(object obj) => obj is OperandProperty p && p.PropertyName == PropertyName;
        public override int GetHashCode() => (PropertyName ?? "").GetHashCode();

        public AggregateOperand this[CriteriaOperator condition] => new AggregateOperand(this, null, Aggregate.Exists, condition);
        public AggregateOperand this[string condition] => new AggregateOperand(this, null, Aggregate.Exists, Parse(condition));
    }
}

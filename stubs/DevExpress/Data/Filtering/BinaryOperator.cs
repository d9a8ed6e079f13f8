// Stand-in for the DevExpress type DevExpress.Data.Filtering.BinaryOperator: a comparison or arithmetic of two operands.
using System;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, [Obsolete] Like,
        BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand; RightOperand = rightOperand; OperatorType = type;
        }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), OperandValue.From(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, int value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, bool value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, string value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, DateTime value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, decimal value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, Guid value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
#pragma warning disable 612
                case BinaryOperatorType.Like: op = "Like"; break;
#pragma warning restore 612
                case BinaryOperatorType.BitwiseAnd: op = "&"; break;
                case BinaryOperatorType.BitwiseOr: op = "|"; break;
                case BinaryOperatorType.BitwiseXor: op = "^"; break;
                case BinaryOperatorType.Divide: op = "/"; break;
                case BinaryOperatorType.Modulo: op = "%"; break;
                case BinaryOperatorType.Multiply: op = "*"; break;
                case BinaryOperatorType.Plus: op = "+"; break;
                default: op = "-"; break;
            }
            return Text(LeftOperand) + " " + op + " " + Text(RightOperand);
        }

        internal static string Text(CriteriaOperator operand)
        {
            if (ReferenceEquals(operand, null)) return "null";
            if (operand is GroupOperator || operand is BinaryOperator || operand is BetweenOperator) return "(" + operand + ")";
            return operand.ToString();
        }

        internal override object Eval(EvalContext context)
        {
            object left = LeftOperand?.Eval(context);
            object right = RightOperand?.Eval(context);
            return EvalContext.Binary(OperatorType, left, right);
        }
    }
}

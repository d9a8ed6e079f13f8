// Stand-in for the DevExpress type DevExpress.Data.Filtering.InOperator: an operand equal to one of a list.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class InOperator : CriteriaOperator
    {
        public InOperator() { }
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) : this(leftOperand, (IEnumerable<CriteriaOperator>)operands) { }
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            if (operands != null) Operands.AddRange(operands);
        }
        public InOperator(string propertyName, IEnumerable values)
        {
            LeftOperand = new OperandProperty(propertyName);
            if (values != null) foreach (var v in values) Operands.Add(OperandValue.From(v));
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public override string ToString() => BinaryOperator.Text(LeftOperand) + " In (" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";

        /// <summary>
        /// DevExpress criteria operators have no Eval of their own and are evaluated by
        /// ExpressionEvaluator; in this stub each operator evaluates itself through an EvalContext.
        /// </summary>
        internal override object Eval(EvalContext context)
        {
            object v = LeftOperand?.Eval(context);
            foreach (var o in Operands)
                if (EvalContext.IsTrue(EvalContext.Binary(BinaryOperatorType.Equal, v, o.Eval(context)))) return true;
            return false;
        }
    }
}

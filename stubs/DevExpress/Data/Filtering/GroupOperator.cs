// Stand-in for the DevExpress type DevExpress.Data.Filtering.GroupOperator: and/or over a list of criteria.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            if (operands != null) Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands) => Combine(type, (IEnumerable<CriteriaOperator>)operands);
        public static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right) => Combine(type, new[] { left, right });
        public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            var list = new List<CriteriaOperator>();
            foreach (var o in operands ?? Enumerable.Empty<CriteriaOperator>())
            {
                if (ReferenceEquals(o, null)) continue;
                if (o is GroupOperator g && g.OperatorType == type) list.AddRange(g.Operands);
                else list.Add(o);
            }
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        public override string ToString()
        {
            if (Operands.Count == 0) return string.Empty;
            string sep = OperatorType == GroupOperatorType.And ? " And " : " Or ";
            return string.Join(sep, Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString()));
        }

        /// <summary>
        /// This stub evaluates the group on the operator itself, unlike DevExpress, which evaluates
        /// criteria through ExpressionEvaluator.
        /// </summary>
        internal override object Eval(EvalContext context)
        {
            if (OperatorType == GroupOperatorType.And)
            {
                foreach (var o in Operands) if (!EvalContext.IsTrue(o.Eval(context))) return false;
                return true;
            }
            foreach (var o in Operands) if (EvalContext.IsTrue(o.Eval(context))) return true;
            return Operands.Count == 0;
        }
    }
}

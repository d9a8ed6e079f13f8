// Stand-in for the DevExpress type DevExpress.Data.Filtering.CriteriaOperator: the base of criteria; parses criteria text and combines criteria.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        public static CriteriaOperator Parse(string criteria, out OperandValue[] criteriaParametersList)
        {
            var list = new List<OperandValue>();
            var result = CriteriaParser.Parse(criteria, null, list);
            criteriaParametersList = list.ToArray();
            return result;
        }

        public static CriteriaOperator TryParse(string criteria, params object[] parameters)
        {
            try { return Parse(criteria, parameters); } catch (Exception) { return null; }
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
        public static CriteriaOperator And(CriteriaOperator left, CriteriaOperator right) => GroupOperator.Combine(GroupOperatorType.And, left, right);
        public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);
        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);
        public static CriteriaOperator Or(CriteriaOperator left, CriteriaOperator right) => GroupOperator.Combine(GroupOperatorType.Or, left, right);

        /// <summary>Turns a lambda over the persistent class into criteria (members, constants, comparisons, and/or/not).</summary>
        public static CriteriaOperator FromLambda<T>(Expression<Func<T, bool>> lambda) => LambdaCriteria.Convert(lambda);
        public static CriteriaOperator FromLambda<T, TResult>(Expression<Func<T, TResult>> lambda) => LambdaCriteria.Convert(lambda);

        public static string ToString(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        /// <summary>
        /// In this stub two criteria count as equal when their ToString texts match, so two nulls
        /// match because both give empty text. DevExpress instead compares the operator trees with
        /// Equals.
        /// </summary>
        public static bool CriterionEquals(CriteriaOperator a, CriteriaOperator b) => ToString(a) == ToString(b);

        public static void RegisterCustomFunction(ICustomFunctionOperator customFunction) { CustomFunctions[customFunction.Name] = customFunction; }
        public static void RegisterCustomAggregate(ICustomAggregate customAggregate) { CustomAggregates[customAggregate.Name] = customAggregate; }
        public static bool UnregisterCustomFunction(string name) => CustomFunctions.Remove(name);
        internal static readonly Dictionary<string, ICustomFunctionOperator> CustomFunctions = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
        internal static readonly Dictionary<string, ICustomAggregate> CustomAggregates = new Dictionary<string, ICustomAggregate>(StringComparer.OrdinalIgnoreCase);

        public static implicit operator CriteriaOperator(bool value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(int value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(long value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(decimal value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(double value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(DateTime value) => new OperandValue(value);
        public static implicit operator CriteriaOperator(Guid value) => new OperandValue(value);

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => And(left, right);
        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) => Or(left, right);
        public static CriteriaOperator operator !(CriteriaOperator operand) => new UnaryOperator(UnaryOperatorType.Not, operand);
        public static bool operator true(CriteriaOperator operand) => false;
        public static bool operator false(CriteriaOperator operand) => false;

        public abstract override string ToString();

        /// <summary>
        /// In this stub the copy is built by parsing the text ToString writes, so it holds only
        /// what that text carries and throws where the text does not parse back. DevExpress's Clone
        /// copies the operator tree directly.
        /// </summary>
        public CriteriaOperator Clone() => Parse(ToString());
        public string LegacyToString() => ToString();

        /// <summary>Criteria every object meets.</summary>
        public static CriteriaOperator TrueCriteria => new OperandValue(true);

        internal abstract object Eval(EvalContext context);
    }
}

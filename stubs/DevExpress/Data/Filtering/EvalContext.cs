// Part of the criteria stand-in (no DevExpress counterpart): evaluates criteria against objects — property paths, comparisons, aggregates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    internal sealed class EvalContext
    {
        private readonly List<object> stack = new List<object>();

        public EvalContext(object current) { stack.Add(current); }

        /// <summary>All objects a top-level aggregate runs over (Session.Evaluate).</summary>
        public IEnumerable TopLevelSet { get; set; }

        /// <summary>Objects of a class named in a join operand.</summary>
        public Func<string, IEnumerable> JoinSource { get; set; }

        public object Current => stack[stack.Count - 1];

        public static object Evaluate(CriteriaOperator criteria, object target) => ReferenceEquals(criteria, null) ? null : criteria.Eval(new EvalContext(target));
        public static bool Fit(CriteriaOperator criteria, object target) => ReferenceEquals(criteria, null) || IsTrue(criteria.Eval(new EvalContext(target)));

        public object GetPropertyValue(string path)
        {
            if (path == null) return null;
            int level = stack.Count - 1;
            string rest = path;
            while (rest.StartsWith("^", StringComparison.Ordinal))
            {
                level--;
                rest = rest.Substring(1);
                if (rest.StartsWith(".", StringComparison.Ordinal)) rest = rest.Substring(1);
            }
            if (level < 0) return null;
            object value = stack[level];
            if (rest.Length == 0) return value;
            foreach (string part in rest.Split('.'))
            {
                if (value == null) return null;
                value = GetMember(value, part);
            }
            return value;
        }

        internal static object GetMember(object target, string name)
        {
            if (target == null) return null;
            if (string.Equals(name, "This", StringComparison.OrdinalIgnoreCase) && !(target is XPBaseObject x0 && x0.ClassInfo.FindMember(name) != null)) return target;
            if (target is XPBaseObject xpo)
            {
                var member = xpo.ClassInfo.FindMember(name);
                if (member != null) return member.GetValue(target);
            }
            if (target is Xpo.ViewRecord record) return record[name];
            if (target is IDictionary dict) return dict.Contains(name) ? dict[name] : null;
            if (target is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(name) ? drv[name] : null;
            if (target is System.Data.DataRow row) return row.Table.Columns.Contains(name) ? row[name] : null;
            if (target is ICustomTypeDescriptor)
            {
                var pd = TypeDescriptor.GetProperties(target).Find(name, true);
                if (pd != null) return pd.GetValue(target);
            }
            var type = target.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
            var prop = FindProperty(type, name, flags) ?? FindProperty(type, name, flags | BindingFlags.IgnoreCase);
            if (prop != null) return prop.GetValue(target, null);
            var field = type.GetField(name, flags) ?? type.GetField(name, flags | BindingFlags.IgnoreCase);
            if (field != null) return field.GetValue(target);
            throw new InvalidPropertyPathException("Property '" + name + "' does not exist in the type '" + type.FullName + "'.");
        }

        private static PropertyInfo FindProperty(Type type, string name, BindingFlags flags)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var p = t.GetProperties(flags | BindingFlags.DeclaredOnly).FirstOrDefault(x => string.Equals(x.Name, name, (flags & BindingFlags.IgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) && x.GetIndexParameters().Length == 0);
                if (p != null) return p;
            }
            return null;
        }

        public object EvalAggregate(AggregateOperand aggregate)
        {
            IEnumerable source;
            if (aggregate.IsTopLevel) source = TopLevelSet ?? Array.Empty<object>();
            else
            {
                object coll = GetPropertyValue(aggregate.CollectionProperty.PropertyName);
                source = coll == null ? Array.Empty<object>() : coll as IEnumerable;
                if (source == null || coll is string) source = new[] { coll };
            }
            return RunAggregate(source.Cast<object>().ToList(), aggregate.AggregateType, aggregate.Condition, aggregate.AggregatedExpression, aggregate.CustomAggregateName);
        }

        public object EvalJoin(JoinOperand join)
        {
            var source = JoinSource?.Invoke(join.JoinTypeName) ?? Array.Empty<object>();
            return RunAggregate(source.Cast<object>().ToList(), join.AggregateType, join.Condition, join.AggregatedExpression, null);
        }

        private object RunAggregate(List<object> items, Aggregate type, CriteriaOperator condition, CriteriaOperator expression, string customName)
        {
            var chosen = new List<object>();
            foreach (var item in items)
            {
                stack.Add(item);
                try { if (ReferenceEquals(condition, null) || IsTrue(condition.Eval(this))) chosen.Add(item); }
                finally { stack.RemoveAt(stack.Count - 1); }
            }
            if (type == Aggregate.Exists) return chosen.Count > 0;
            if (type == Aggregate.Count) return chosen.Count;
            var values = new List<object>();
            foreach (var item in chosen)
            {
                stack.Add(item);
                try { values.Add(ReferenceEquals(expression, null) ? item : expression.Eval(this)); }
                finally { stack.RemoveAt(stack.Count - 1); }
            }
            if (type == Aggregate.Single) return values.Count == 0 ? null : values[0];
            if (type == Aggregate.Custom && customName != null && CriteriaOperator.CustomAggregates.TryGetValue(customName, out var custom))
            {
                var ctx = custom.CreateEvaluationContext();
                foreach (var v in values) if (!custom.Process(ctx, new[] { v })) break;
                return custom.GetResult(ctx);
            }
            var present = values.Where(v => !IsNullValue(v)).ToList();
            if (present.Count == 0) return null;
            switch (type)
            {
                case Aggregate.Max: return present.Aggregate((a, b) => Compare(a, b) >= 0 ? a : b);
                case Aggregate.Min: return present.Aggregate((a, b) => Compare(a, b) <= 0 ? a : b);
                case Aggregate.Sum: return present.Aggregate((a, b) => Binary(BinaryOperatorType.Plus, a, b));
                case Aggregate.Avg:
                    object sum = present.Aggregate((a, b) => Binary(BinaryOperatorType.Plus, a, b));
                    if (sum is double d) return d / present.Count;
                    return Convert.ToDecimal(sum, CultureInfo.InvariantCulture) / present.Count;
            }
            return null;
        }

        public static bool IsNullValue(object v) => v == null || v is DBNull;

        public static bool IsTrue(object v)
        {
            if (IsNullValue(v)) return false;
            if (v is bool b) return b;
            if (IsNumeric(v)) return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0;
            if (v is string s) return bool.TryParse(s, out var r) && r;
            return true;
        }

        internal static bool IsNumeric(object v) =>
            v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ulong || v is ushort
            || v is decimal || v is double || v is float || v is Enum;

        private static bool IsIntegral(object v) => v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ushort || v is Enum;

        /// <summary>A persistent object compared with a plain value stands for its key, as a foreign key column does.</summary>
        private static void Normalize(ref object left, ref object right)
        {
            if (left is DBNull) left = null;
            if (right is DBNull) right = null;
            if (left is XPBaseObject lo && !(right is XPBaseObject) && right != null) left = lo.ClassInfo.KeyProperty?.GetValue(lo);
            if (right is XPBaseObject ro && !(left is XPBaseObject) && left != null) right = ro.ClassInfo.KeyProperty?.GetValue(ro);
            if (left is bool lb && right != null && !(right is bool)) left = lb ? 1 : 0;
            if (right is bool rb && left != null && !(left is bool)) right = rb ? 1 : 0;
            if (left is Enum le && right is string rs) { left = le.ToString(); }
            else if (right is Enum re && left is string ls) { right = re.ToString(); }
            if (left is char lc && right is string) left = lc.ToString();
            if (right is char rc && left is string) right = rc.ToString();
        }

        public static int Compare(object left, object right)
        {
            Normalize(ref left, ref right);
            if (left == null && right == null) return 0;
            if (left == null) return -1;
            if (right == null) return 1;
            if (IsNumeric(left) && IsNumeric(right)) return CompareNumbers(left, right);
            if (left is string ls && right is string rs) return string.Compare(ls.TrimEnd(), rs.TrimEnd(), CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
            if (IsNumeric(left) && right is string rn && decimal.TryParse(rn, NumberStyles.Any, CultureInfo.InvariantCulture, out var rd)) return CompareNumbers(left, rd);
            if (IsNumeric(right) && left is string ln && decimal.TryParse(ln, NumberStyles.Any, CultureInfo.InvariantCulture, out var ld)) return CompareNumbers(ld, right);
            if (left is DateTime && right is string rds && DateTime.TryParse(rds, CultureInfo.InvariantCulture, DateTimeStyles.None, out var rdt)) right = rdt;
            if (right is DateTime && left is string lds && DateTime.TryParse(lds, CultureInfo.InvariantCulture, DateTimeStyles.None, out var ldt)) left = ldt;
            if (left is Guid && right is string rg && Guid.TryParse(rg, out var rgv)) right = rgv;
            if (right is Guid && left is string lg && Guid.TryParse(lg, out var lgv)) left = lgv;
            if (left is byte[] lbytes && right is byte[] rbytes) return lbytes.SequenceEqual(rbytes) ? 0 : 1;
            if (left.GetType() == right.GetType() && left is IComparable lc) return lc.CompareTo(right);
            if (Equals(left, right)) return 0;
            if (left is IComparable c)
            {
                try { return c.CompareTo(Convert.ChangeType(right, left.GetType(), CultureInfo.InvariantCulture)); } catch (Exception) { }
            }
            return string.CompareOrdinal(left.ToString(), right.ToString()) == 0 ? 0 : 2;
        }

        private static int CompareNumbers(object left, object right)
        {
            if (left is double || left is float || right is double || right is float)
                return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
            return ToDecimal(left).CompareTo(ToDecimal(right));
        }

        private static decimal ToDecimal(object v) => v is Enum ? Convert.ToInt64(v, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        public static bool AreEqual(object left, object right)
        {
            if (left is XPBaseObject && right is XPBaseObject) return ReferenceEquals(left, right) || XPBaseObject.SameStoredObject((XPBaseObject)left, (XPBaseObject)right);
            if (IsNullValue(left) || IsNullValue(right)) return IsNullValue(left) && IsNullValue(right);
            return Compare(left, right) == 0;
        }

        private static bool Ordered(object left, object right, Func<int, bool> test)
        {
            if (IsNullValue(left) || IsNullValue(right)) return false;
            int c = Compare(left, right);
            return c != 2 && test(c);
        }

        public static object Binary(BinaryOperatorType type, object left, object right)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return AreEqual(left, right);
                case BinaryOperatorType.NotEqual: return !AreEqual(left, right);
                case BinaryOperatorType.Greater: return Ordered(left, right, c => c > 0);
                case BinaryOperatorType.Less: return Ordered(left, right, c => c < 0);
                case BinaryOperatorType.GreaterOrEqual: return Ordered(left, right, c => c >= 0);
                case BinaryOperatorType.LessOrEqual: return Ordered(left, right, c => c <= 0);
#pragma warning disable 612
                case BinaryOperatorType.Like: return Like(left, right);
#pragma warning restore 612
            }
            if (IsNullValue(left) || IsNullValue(right)) return null;
            if (type == BinaryOperatorType.Plus && (left is string || right is string)) return Convert.ToString(left, CultureInfo.CurrentCulture) + Convert.ToString(right, CultureInfo.CurrentCulture);
            if (left is DateTime dl)
            {
                if (right is TimeSpan ts) return type == BinaryOperatorType.Minus ? dl - ts : dl + ts;
                if (right is DateTime dr && type == BinaryOperatorType.Minus) return dl - dr;
            }
            if (left is bool lb) left = lb ? 1 : 0;
            if (right is bool rb) right = rb ? 1 : 0;
            if (left is Enum) left = Convert.ToInt64(left, CultureInfo.InvariantCulture);
            if (right is Enum) right = Convert.ToInt64(right, CultureInfo.InvariantCulture);
            if (left is string sl) left = decimal.Parse(sl, CultureInfo.InvariantCulture);
            if (right is string sr) right = decimal.Parse(sr, CultureInfo.InvariantCulture);
            if (IsIntegral(left) && IsIntegral(right))
            {
                long a = Convert.ToInt64(left, CultureInfo.InvariantCulture), b = Convert.ToInt64(right, CultureInfo.InvariantCulture);
                long r;
                switch (type)
                {
                    case BinaryOperatorType.Plus: r = a + b; break;
                    case BinaryOperatorType.Minus: r = a - b; break;
                    case BinaryOperatorType.Multiply: r = a * b; break;
                    case BinaryOperatorType.Divide: return b == 0 ? (object)null : (left is long || right is long ? (object)(a / b) : (int)(a / b));
                    case BinaryOperatorType.Modulo: r = a % b; break;
                    case BinaryOperatorType.BitwiseAnd: r = a & b; break;
                    case BinaryOperatorType.BitwiseOr: r = a | b; break;
                    default: r = a ^ b; break;
                }
                return left is long || right is long ? (object)r : (int)r;
            }
            if (left is double || left is float || right is double || right is float)
            {
                double a = Convert.ToDouble(left, CultureInfo.InvariantCulture), b = Convert.ToDouble(right, CultureInfo.InvariantCulture);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    case BinaryOperatorType.Modulo: return a % b;
                }
            }
            decimal x = Convert.ToDecimal(left, CultureInfo.InvariantCulture), y = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            switch (type)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return y == 0 ? (object)null : x / y;
                case BinaryOperatorType.Modulo: return y == 0 ? (object)null : x % y;
            }
            throw new InvalidOperationException("Operator " + type + " does not apply to " + left.GetType().Name + " and " + right.GetType().Name + ".");
        }

        public static bool Like(object value, object pattern)
        {
            if (IsNullValue(value) || IsNullValue(pattern)) return false;
            string p = Convert.ToString(pattern, CultureInfo.InvariantCulture);
            var sb = new System.Text.StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int end = p.IndexOf(']', i + 1);
                    if (end > i) { sb.Append('[').Append(p.Substring(i + 1, end - i - 1).Replace("\\", "\\\\")).Append(']'); i = end; }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append('$');
            return Regex.IsMatch(Convert.ToString(value, CultureInfo.CurrentCulture), sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }
}

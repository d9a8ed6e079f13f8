// Stand-in for the DevExpress type DevExpress.Data.Filtering.OperandValue: a constant or parameter value in criteria.
using System;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public virtual object Value { get; set; }

        public static implicit operator OperandValue(bool value) => new OperandValue(value);
        public static implicit operator OperandValue(int value) => new OperandValue(value);
        public static implicit operator OperandValue(long value) => new OperandValue(value);
        public static implicit operator OperandValue(decimal value) => new OperandValue(value);
        public static implicit operator OperandValue(double value) => new OperandValue(value);
        public static implicit operator OperandValue(string value) => new OperandValue(value);
        public static implicit operator OperandValue(DateTime value) => new OperandValue(value);
        public static implicit operator OperandValue(Guid value) => new OperandValue(value);

        internal static CriteriaOperator From(object value) => value as CriteriaOperator ?? new OperandValue(value);

        public override string ToString() => FormatValue(Value);
        internal override object Eval(EvalContext context) => Value;

        internal static string FormatValue(object value)
        {
            switch (value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case char c: return "'" + (c == '\'' ? "''" : c.ToString()) + "'c";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
                case Guid g: return "{" + g + "}";
                case byte[] bytes: return "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(CultureInfo.InvariantCulture) + "m";
                case double db: return db.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture) + "f";
                case long l: return l.ToString(CultureInfo.InvariantCulture) + "L";
                case IFormattable fm: return fm.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + value.ToString().Replace("'", "''") + "'";
            }
        }
    }

    /// <summary>A literal written in criteria text.</summary>
    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }
}

// Stand-in for the DevExpress type DevExpress.Spreadsheet.CellValue: the value of a worksheet cell (empty, text, number, logical value or date).
using System;
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// This stub holds no error values, unlike the real CellValue, which also has checks such as
    /// IsText, IsNumeric, IsBoolean and IsError.
    /// </summary>
    public class CellValue
    {
        readonly object value;

        CellValue(object value) { this.value = value; }

        public static readonly CellValue Empty = new CellValue(null);

        /// <summary>The text of a text cell; null for any other value.</summary>
        public string TextValue { get { return value as string; } }
        public bool IsEmpty { get { return value == null; } }
        public double NumericValue { get { return value is double d ? d : 0; } }
        public DateTime DateTimeValue { get { return value is DateTime t ? t : DateTime.MinValue; } }

        /// <summary>The value as the cell keeps it: null, string, double, bool or DateTime.</summary>
        internal object Raw { get { return value; } }

        public static CellValue FromObject(object o)
        {
            switch (o)
            {
                case null: return Empty;
                case DBNull _: return Empty;
                case CellValue c: return c;
                case string s: return new CellValue(s);
                case bool b: return new CellValue(b);
                case DateTime t: return new CellValue(t);
                case char ch: return new CellValue(ch.ToString());
                case Enum e: return new CellValue(e.ToString());
                case IConvertible n when IsNumber(n): return new CellValue(n.ToDouble(CultureInfo.InvariantCulture));
                default: return new CellValue(o.ToString());
            }
        }

        static bool IsNumber(IConvertible n)
        {
            switch (n.GetTypeCode())
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal: return true;
                default: return false;
            }
        }

        public static implicit operator CellValue(string v) { return FromObject(v); }
        public static implicit operator CellValue(double v) { return FromObject(v); }
        public static implicit operator CellValue(decimal v) { return FromObject(v); }
        public static implicit operator CellValue(int v) { return FromObject(v); }
        public static implicit operator CellValue(bool v) { return FromObject(v); }
        public static implicit operator CellValue(DateTime v) { return FromObject(v); }

        public override string ToString() { return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }

        public override bool Equals(object obj) { return obj is CellValue c && Equals(value, c.value); }
        public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
    }
}

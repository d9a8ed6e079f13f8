// Part of the report stand-in: the rows a report prints (from its data source and member) and the current row, read by bindings and GetCurrentColumnValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class DataContext
    {
        public DataContext(XtraReport report, PageList pages) { Report = report; Pages = pages; }
        public XtraReport Report { get; private set; }
        public PageList Pages { get; private set; }
        public object Row { get; set; }
        /// <summary>All rows of the report being printed, and the rows of the current group (for summaries).</summary>
        public IList AllRows { get; set; }
        public IList GroupRows { get; set; }

        private static readonly System.Text.RegularExpressions.Regex FieldToken = new System.Text.RegularExpressions.Regex(@"\[([^\[\]]+)\]");

        /// <summary>A control text with its [Field] tokens replaced by the current row's (or parameters') values; a text that is one token takes the format string. With no row and no such parameter the text stays as it is.</summary>
        public string Merge(string text, string format, XRControl control)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0) return text;
            var m = FieldToken.Match(text);
            if (m.Success && m.Length == text.Length)
            {
                object v;
                return TryValue(m.Groups[1].Value, out v) ? control.FormatValue(v, format) : text;
            }
            return FieldToken.Replace(text, t => { object v; return TryValue(t.Groups[1].Value, out v) ? Convert.ToString(v) : t.Value; });
        }

        private bool TryValue(string name, out object value)
        {
            value = null;
            if (name.StartsWith("Parameters.")) { var p = Report?.Parameters.Find(name.Substring(11)); value = p?.Value; return p != null; }
            if (Row == null && Report?.Parameters.Find(name) == null && Report?.CalculatedFields[name] == null) return false;
            value = Value(name);
            return true;
        }

        /// <summary>The summary of a field over the rows in the summary's scope (group or whole report).</summary>
        public object Summarize(XRSummary summary, string field)
        {
            var rows = summary.Running == SummaryRunning.Group ? GroupRows : AllRows;
            if (rows == null) return null;
            var saved = Row;
            var values = new List<decimal>();
            int count = 0;
            foreach (var r in rows)
            {
                count++;
                Row = r;
                var v = Value(field);
                if (v == null || v is DBNull) continue;
                try { values.Add(Convert.ToDecimal(v)); } catch (FormatException) { } catch (InvalidCastException) { }
            }
            Row = saved;
            switch (summary.Func)
            {
                case SummaryFunc.Count: case SummaryFunc.RecordNumber: return count;
                case SummaryFunc.Avg: return values.Count == 0 ? (object)null : values.Average();
                case SummaryFunc.Min: return values.Count == 0 ? (object)null : values.Min();
                case SummaryFunc.Max: return values.Count == 0 ? (object)null : values.Max();
                default: return values.Sum();
            }
        }
        /// <summary>What is done once all pages exist (page counts, PrintOnPage).</summary>
        public List<Action> AfterLayout { get; } = new List<Action>();
        public void FinishLayout() { foreach (var a in AfterLayout) a(); AfterLayout.Clear(); }

        public object Value(string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var dot = member.LastIndexOf('.');
            var field = dot >= 0 ? member.Substring(dot + 1) : member;
            var cf = Report?.CalculatedFields[field];
            if (cf != null && cf.Expression != "[" + field + "]") return cf.Evaluate(this);
            if (Row != null)
            {
                var v = (dot >= 0 ? Path(Row, member) : null) ?? Field(Row, field);
                if (v != null) return v;
            }
            var p = Report?.Parameters.Find(field);
            return p?.Value;
        }

        /// <summary>An object row's value along a property path ("Kontrahent.Nazwa"), as the library reads it; null where a step is missing.</summary>
        static object Path(object row, string member)
        {
            foreach (var step in member.Split('.'))
                row = row == null || row is DataRow || row is DataRowView ? null : Field(row, step);
            return row;
        }

        public static object Field(object row, string field)
        {
            var drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            var dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var prop = TypeDescriptor.GetProperties(row).Find(field, true);
            return prop?.GetValue(row);
        }

        /// <summary>The rows of a data source and member: a table, a list, a list source, or one object.</summary>
        public static IList Rows(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            var ds = dataSource as DataSet;
            if (ds != null)
            {
                var name = string.IsNullOrEmpty(dataMember) ? null : dataMember.Split('.')[0];
                var table = name != null && ds.Tables.Contains(name) ? ds.Tables[name] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                return table == null ? null : ((IListSource)table).GetList();
            }
            var ls = dataSource as IListSource;
            if (ls != null) return ls.GetList();
            var list = dataSource as IList;
            if (list != null) return list;
            var en = dataSource as IEnumerable;
            if (en != null && !(dataSource is string)) { var l = new ArrayList(); foreach (var o in en) l.Add(o); return l; }
            return new ArrayList { dataSource };
        }
    }

    /// <summary>Evaluates the simple expressions the report bindings hold: a field or parameter ("[Field]", "?Param", "[Parameters.Param]"), a string literal, FormatString('format', args...), or several joined by "+".</summary>
    internal static class ExpressionEvaluator
    {
        public static bool TryEvaluate(string expression, DataContext data, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(expression)) return false;
            var parts = Split(expression, '+');
            if (parts.Count > 1)
            {
                var sb = new System.Text.StringBuilder();
                foreach (var part in parts)
                {
                    object v;
                    if (!TryEvaluate(part, data, out v)) return false;
                    sb.Append(Convert.ToString(v));
                }
                value = sb.ToString();
                return true;
            }
            var e = expression.Trim();
            if (e.StartsWith("FormatString(", StringComparison.OrdinalIgnoreCase) && e.EndsWith(")"))
            {
                // As the library does: String.Format of the first argument with the others, in the current culture.
                var args = new List<object>();
                foreach (var a in Split(e.Substring(13, e.Length - 14), ','))
                {
                    object v;
                    if (!TryEvaluate(a, data, out v)) return false;
                    args.Add(v);
                }
                if (args.Count == 0) return false;
                value = string.Format(System.Globalization.CultureInfo.CurrentCulture, Convert.ToString(args[0]), args.Skip(1).ToArray());
                return true;
            }
            if (e.Length >= 2 && e[0] == '\'' && e[e.Length - 1] == '\'') { value = e.Substring(1, e.Length - 2).Replace("''", "'"); return true; }
            if (e.StartsWith("?")) { value = data.Report?.Parameters.Find(e.Substring(1))?.Value; return true; }
            if (e.StartsWith("[") && e.EndsWith("]"))
            {
                var name = e.Substring(1, e.Length - 2);
                if (name.StartsWith("Parameters.")) { value = data.Report?.Parameters.Find(name.Substring(11))?.Value; return true; }
                value = data.Value(name);
                return true;
            }
            return false;
        }

        /// <summary>The parts of an expression between the separators outside string literals, brackets and parentheses.</summary>
        private static List<string> Split(string expression, char separator)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < expression.Length; i++)
            {
                var c = expression[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(' || c == '[') depth++;
                else if (c == ')' || c == ']') depth--;
                else if (c == separator && depth == 0) { parts.Add(expression.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(expression.Substring(start));
            return parts;
        }
    }
}

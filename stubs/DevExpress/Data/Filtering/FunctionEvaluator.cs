// Part of the criteria stand-in (no DevExpress counterpart): computes the functions of criteria (IsNull, Iif, Contains, date functions ...).
using System;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    internal static class FunctionEvaluator
    {
        public static object Evaluate(FunctionOperator f, EvalContext context)
        {
            var ops = f.Operands;
            if (f.OperatorType == FunctionOperatorType.Iif)
            {
                for (int i = 0; i + 1 < ops.Count; i += 2)
                    if (EvalContext.IsTrue(ops[i].Eval(context))) return ops[i + 1].Eval(context);
                return ops.Count % 2 == 1 ? ops[ops.Count - 1].Eval(context) : null;
            }
            if (f.OperatorType == FunctionOperatorType.IsNull)
            {
                object first = ops.Count > 0 ? ops[0].Eval(context) : null;
                if (ops.Count == 1) return EvalContext.IsNullValue(first);
                return EvalContext.IsNullValue(first) ? ops[1].Eval(context) : first;
            }
            object[] a = ops.Select(o => ReferenceEquals(o, null) ? null : o.Eval(context)).Select(v => v is DBNull ? null : v).ToArray();
            if (f.OperatorType == FunctionOperatorType.Custom || f.OperatorType == FunctionOperatorType.CustomNonDeterministic)
            {
                string name = a.Length > 0 ? a[0] as string : null;
                var args = a.Skip(1).ToArray();
                if (name != null && CriteriaOperator.CustomFunctions.TryGetValue(name, out var custom)) return custom.Evaluate(args);
                switch ((name ?? "").ToLowerInvariant())
                {
                    case "int": return args[0] == null ? null : (object)Convert.ToInt32(args[0], CultureInfo.InvariantCulture);
                    case "long": return args[0] == null ? null : (object)Convert.ToInt64(args[0], CultureInfo.InvariantCulture);
                    case "decimal": return args[0] == null ? null : (object)Convert.ToDecimal(args[0], CultureInfo.InvariantCulture);
                    case "double": return args[0] == null ? null : (object)Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
                    case "string": return args[0]?.ToString();
                }
                throw new InvalidOperationException("The function '" + name + "' is not known.");
            }
            DateTime today = DateTime.Today;
            string S(int i) => i < a.Length && a[i] != null ? Convert.ToString(a[i], CultureInfo.CurrentCulture) : null;
            DateTime D(int i) => a[i] is DateTime d ? d : Convert.ToDateTime(a[i], CultureInfo.CurrentCulture);
            int I(int i) => Convert.ToInt32(a[i], CultureInfo.InvariantCulture);
            double Dbl(int i) => Convert.ToDouble(a[i], CultureInfo.InvariantCulture);
            bool anyNull = a.Any(x => x == null);
            switch (f.OperatorType)
            {
                case FunctionOperatorType.IsNullOrEmpty: return a[0] == null || S(0).Length == 0;
                case FunctionOperatorType.Trim: return S(0)?.Trim();
                case FunctionOperatorType.Len: return a[0] == null ? null : (object)S(0).Length;
                case FunctionOperatorType.Upper: return S(0)?.ToUpper();
                case FunctionOperatorType.Lower: return S(0)?.ToLower();
                case FunctionOperatorType.Concat: return string.Concat(a.Select(x => x == null ? "" : Convert.ToString(x, CultureInfo.CurrentCulture)));
                case FunctionOperatorType.ToStr: return S(0);
                case FunctionOperatorType.Substring:
                    if (a[0] == null) return null;
                    { string s = S(0); int st = Math.Min(I(1), s.Length); return a.Length > 2 ? s.Substring(st, Math.Min(I(2), s.Length - st)) : s.Substring(st); }
                case FunctionOperatorType.Replace: return S(0)?.Replace(S(1), S(2) ?? "");
                case FunctionOperatorType.Reverse: return S(0) == null ? null : new string(S(0).Reverse().ToArray());
                case FunctionOperatorType.Insert: return S(0)?.Insert(I(1), S(2));
                case FunctionOperatorType.Remove: return S(0) == null ? null : a.Length > 2 ? S(0).Remove(I(1), I(2)) : S(0).Remove(I(1));
                case FunctionOperatorType.CharIndex: return S(1) == null ? -1 : S(1).IndexOf(S(0), a.Length > 2 ? I(2) : 0, StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.PadLeft: return S(0)?.PadLeft(I(1), a.Length > 2 ? S(2)[0] : ' ');
                case FunctionOperatorType.PadRight: return S(0)?.PadRight(I(1), a.Length > 2 ? S(2)[0] : ' ');
                case FunctionOperatorType.StartsWith: return !anyNull && S(0).StartsWith(S(1), StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.EndsWith: return !anyNull && S(0).EndsWith(S(1), StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.Contains: return !anyNull && S(0).IndexOf(S(1), StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FunctionOperatorType.Ascii: return S(0) == null || S(0).Length == 0 ? null : (object)(int)S(0)[0];
                case FunctionOperatorType.Char: return a[0] == null ? null : (object)((char)I(0)).ToString();
                case FunctionOperatorType.Abs: return a[0] == null ? null : EvalContext.Compare(a[0], 0) < 0 ? EvalContext.Binary(BinaryOperatorType.Minus, 0, a[0]) : a[0];
                case FunctionOperatorType.Sign: return a[0] == null ? null : (object)Math.Sign(Dbl(0));
                case FunctionOperatorType.Round:
                    if (a[0] == null) return null;
                    if (a[0] is decimal m) return Math.Round(m, a.Length > 1 ? I(1) : 0, MidpointRounding.AwayFromZero);
                    return Math.Round(Dbl(0), a.Length > 1 ? I(1) : 0, MidpointRounding.AwayFromZero);
                case FunctionOperatorType.Ceiling: return a[0] == null ? null : a[0] is decimal cm ? (object)Math.Ceiling(cm) : Math.Ceiling(Dbl(0));
                case FunctionOperatorType.Floor: return a[0] == null ? null : a[0] is decimal fm ? (object)Math.Floor(fm) : Math.Floor(Dbl(0));
                case FunctionOperatorType.Power: return anyNull ? null : (object)Math.Pow(Dbl(0), Dbl(1));
                case FunctionOperatorType.Sqr: return anyNull ? null : (object)Math.Sqrt(Dbl(0));
                case FunctionOperatorType.Max: return anyNull ? null : EvalContext.Compare(a[0], a[1]) >= 0 ? a[0] : a[1];
                case FunctionOperatorType.Min: return anyNull ? null : EvalContext.Compare(a[0], a[1]) <= 0 ? a[0] : a[1];
                case FunctionOperatorType.ToInt: return a[0] == null ? null : (object)Convert.ToInt32(a[0], CultureInfo.InvariantCulture);
                case FunctionOperatorType.ToLong: return a[0] == null ? null : (object)Convert.ToInt64(a[0], CultureInfo.InvariantCulture);
                case FunctionOperatorType.ToFloat: return a[0] == null ? null : (object)Convert.ToSingle(a[0], CultureInfo.InvariantCulture);
                case FunctionOperatorType.ToDouble: return a[0] == null ? null : (object)Dbl(0);
                case FunctionOperatorType.ToDecimal: return a[0] == null ? null : (object)Convert.ToDecimal(a[0], CultureInfo.InvariantCulture);
                case FunctionOperatorType.Now: case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
                case FunctionOperatorType.Today: case FunctionOperatorType.LocalDateTimeToday: return today;
                case FunctionOperatorType.LocalDateTimeYesterday: return today.AddDays(-1);
                case FunctionOperatorType.LocalDateTimeTomorrow: return today.AddDays(1);
                case FunctionOperatorType.LocalDateTimeDayAfterTomorrow: return today.AddDays(2);
                case FunctionOperatorType.LocalDateTimeThisWeek: return today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                case FunctionOperatorType.LocalDateTimeLastWeek: return today.AddDays(-(((int)today.DayOfWeek + 6) % 7) - 7);
                case FunctionOperatorType.LocalDateTimeNextWeek: return today.AddDays(-(((int)today.DayOfWeek + 6) % 7) + 7);
                case FunctionOperatorType.LocalDateTimeTwoWeeksAway: return today.AddDays(-(((int)today.DayOfWeek + 6) % 7) + 14);
                case FunctionOperatorType.LocalDateTimeThisMonth: return new DateTime(today.Year, today.Month, 1);
                case FunctionOperatorType.LocalDateTimeLastMonth: return new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                case FunctionOperatorType.LocalDateTimeNextMonth: return new DateTime(today.Year, today.Month, 1).AddMonths(1);
                case FunctionOperatorType.LocalDateTimeTwoMonthsAway: return new DateTime(today.Year, today.Month, 1).AddMonths(2);
                case FunctionOperatorType.LocalDateTimeThisYear: return new DateTime(today.Year, 1, 1);
                case FunctionOperatorType.LocalDateTimeLastYear: return new DateTime(today.Year - 1, 1, 1);
                case FunctionOperatorType.LocalDateTimeNextYear: return new DateTime(today.Year + 1, 1, 1);
                case FunctionOperatorType.LocalDateTimeTwoYearsAway: return new DateTime(today.Year + 2, 1, 1);
                case FunctionOperatorType.LocalDateTimeYearBeforeToday: return today.AddYears(-1);
                case FunctionOperatorType.IsSameDay: return !anyNull && D(0).Date == D(1).Date;
                case FunctionOperatorType.IsThisYear: return a[0] != null && D(0).Year == today.Year;
                case FunctionOperatorType.IsThisMonth: return a[0] != null && D(0).Year == today.Year && D(0).Month == today.Month;
                case FunctionOperatorType.IsOutlookIntervalToday: return a[0] != null && D(0).Date == today;
                case FunctionOperatorType.IsOutlookIntervalYesterday: return a[0] != null && D(0).Date == today.AddDays(-1);
                case FunctionOperatorType.IsOutlookIntervalTomorrow: return a[0] != null && D(0).Date == today.AddDays(1);
            }
            if (anyNull) return null;
            switch (f.OperatorType)
            {
                case FunctionOperatorType.GetDate: return D(0).Date;
                case FunctionOperatorType.GetYear: return D(0).Year;
                case FunctionOperatorType.GetMonth: return D(0).Month;
                case FunctionOperatorType.GetDay: return D(0).Day;
                case FunctionOperatorType.GetHour: return D(0).Hour;
                case FunctionOperatorType.GetMinute: return D(0).Minute;
                case FunctionOperatorType.GetSecond: return D(0).Second;
                case FunctionOperatorType.GetMilliSecond: return D(0).Millisecond;
                case FunctionOperatorType.GetDayOfWeek: return (int)D(0).DayOfWeek;
                case FunctionOperatorType.GetDayOfYear: return D(0).DayOfYear;
                case FunctionOperatorType.GetTimeOfDay: return D(0).TimeOfDay.Ticks;
                case FunctionOperatorType.AddDays: return D(0).AddDays(Dbl(1));
                case FunctionOperatorType.AddMonths: return D(0).AddMonths(I(1));
                case FunctionOperatorType.AddYears: return D(0).AddYears(I(1));
                case FunctionOperatorType.AddHours: return D(0).AddHours(Dbl(1));
                case FunctionOperatorType.AddMinutes: return D(0).AddMinutes(Dbl(1));
                case FunctionOperatorType.AddSeconds: return D(0).AddSeconds(Dbl(1));
                case FunctionOperatorType.AddMilliSeconds: return D(0).AddMilliseconds(Dbl(1));
                case FunctionOperatorType.AddTicks: return D(0).AddTicks(Convert.ToInt64(a[1], CultureInfo.InvariantCulture));
                case FunctionOperatorType.AddTimeSpan: return D(0).Add((TimeSpan)a[1]);
                case FunctionOperatorType.DateDiffDay: return (int)(D(1).Date - D(0).Date).TotalDays;
                case FunctionOperatorType.DateDiffMonth: return (D(1).Year - D(0).Year) * 12 + D(1).Month - D(0).Month;
                case FunctionOperatorType.DateDiffYear: return D(1).Year - D(0).Year;
                case FunctionOperatorType.DateDiffHour: return (int)(D(1) - D(0)).TotalHours;
                case FunctionOperatorType.DateDiffMinute: return (int)(D(1) - D(0)).TotalMinutes;
                case FunctionOperatorType.DateDiffSecond: return (int)(D(1) - D(0)).TotalSeconds;
                case FunctionOperatorType.DateDiffMilliSecond: return (int)(D(1) - D(0)).TotalMilliseconds;
                case FunctionOperatorType.DateDiffTick: case FunctionOperatorType.DateDiffTicks: return (D(1) - D(0)).Ticks;
                case FunctionOperatorType.Cos: return Math.Cos(Dbl(0));
                case FunctionOperatorType.Sin: return Math.Sin(Dbl(0));
                case FunctionOperatorType.Tan: return Math.Tan(Dbl(0));
                case FunctionOperatorType.Exp: return Math.Exp(Dbl(0));
                case FunctionOperatorType.Log: return a.Length > 1 ? Math.Log(Dbl(0), Dbl(1)) : Math.Log(Dbl(0));
                case FunctionOperatorType.Log10: return Math.Log10(Dbl(0));
                case FunctionOperatorType.Atn: return Math.Atan(Dbl(0));
                case FunctionOperatorType.Rnd: return new Random().NextDouble();
            }
            // Acos, Asin, Atn2, BigMul, Cosh, Sinh, Tanh, IsThisWeek and the IsOutlookInterval
            // kinds not matched above (such as LastWeek or LaterThisYear) land here and throw in
            // this stub, unlike DevExpress, which evaluates them; only when an operand is null do
            // they return null, from the check above.
            throw new InvalidOperationException("The function " + f.OperatorType + " is not evaluated here.");
        }
    }
}

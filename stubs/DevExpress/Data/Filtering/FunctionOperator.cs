// Stand-in for the DevExpress type DevExpress.Data.Filtering.FunctionOperator: a function call in criteria (IsNull, Contains, GetDate, Iif ...).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType
    {
        None, Custom, CustomNonDeterministic, Iif, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat, Ascii, Char,
        ToStr, Replace, Reverse, Insert, CharIndex, Remove, Abs, Sqr, Cos, Sin, Atn, Exp, Log, Rnd, Tan, Power, Sign, Round,
        Ceiling, Floor, Max, Min, Acos, Asin, Atn2, BigMul, Cosh, Log10, Sinh, Tanh, PadLeft, PadRight, StartsWith, EndsWith,
        Contains, ToInt, ToLong, ToFloat, ToDouble, ToDecimal, LocalDateTimeThisYear, LocalDateTimeThisMonth,
        LocalDateTimeLastWeek, LocalDateTimeThisWeek, LocalDateTimeYesterday, LocalDateTimeToday, LocalDateTimeNow,
        LocalDateTimeTomorrow, LocalDateTimeDayAfterTomorrow, LocalDateTimeNextWeek, LocalDateTimeTwoWeeksAway,
        LocalDateTimeNextMonth, LocalDateTimeNextYear, LocalDateTimeTwoMonthsAway, LocalDateTimeTwoYearsAway,
        LocalDateTimeLastMonth, LocalDateTimeLastYear, LocalDateTimeYearBeforeToday,
        IsOutlookIntervalBeyondThisYear, IsOutlookIntervalLaterThisYear, IsOutlookIntervalLaterThisMonth,
        IsOutlookIntervalNextWeek, IsOutlookIntervalLaterThisWeek, IsOutlookIntervalTomorrow, IsOutlookIntervalToday,
        IsOutlookIntervalYesterday, IsOutlookIntervalEarlierThisWeek, IsOutlookIntervalLastWeek,
        IsOutlookIntervalEarlierThisMonth, IsOutlookIntervalEarlierThisYear, IsOutlookIntervalPriorThisYear,
        IsThisWeek, IsThisMonth, IsThisYear, IsSameDay,
        DateDiffTick, DateDiffSecond, DateDiffMilliSecond, DateDiffMinute, DateDiffHour, DateDiffDay, DateDiffMonth, DateDiffYear,
        GetDate, GetMilliSecond, GetSecond, GetMinute, GetHour, GetDay, GetMonth, GetYear, GetDayOfWeek, GetDayOfYear, GetTimeOfDay,
        Now, UtcNow, Today, AddTimeSpan, AddTicks, AddMilliSeconds, AddSeconds, AddMinutes, AddHours, AddDays, AddMonths, AddYears,
        DateDiffTicks
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            if (operands != null) Operands.AddRange(operands);
        }
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
        {
            OperatorType = FunctionOperatorType.Custom;
            Operands.Add(new OperandValue(customFunctionName));
            if (operands != null) Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public override string ToString()
        {
            if (OperatorType == FunctionOperatorType.Custom || OperatorType == FunctionOperatorType.CustomNonDeterministic)
                return (Operands.FirstOrDefault() as OperandValue)?.Value + "(" + string.Join(", ", Operands.Skip(1).Select(o => o.ToString())) + ")";
            return OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
        }

        /// <summary>
        /// This stub puts evaluation on the operator itself and hands it to FunctionEvaluator; the
        /// DevExpress criteria classes have no such member and are evaluated through
        /// ExpressionEvaluator instead.
        /// </summary>
        internal override object Eval(EvalContext context) => FunctionEvaluator.Evaluate(this, context);
    }
}

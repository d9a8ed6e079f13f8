using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ReportToolExample
{
    // The project the designer designs here (this assembly, named by its deps file): a report with a parameter,
    // a data class, a custom function and a custom control, as a report project holds them.

    /// <summary>A report: a title and the year of its Year parameter (2020 unless set), 2020 or 2021 to pick from.</summary>
    public class SalesReport : XtraReport
    {
        public XRLabel TitleLabel = new XRLabel { Name = "TitleLabel", Text = "Sales" };
        public XRLabel YearLabel = new XRLabel { Name = "YearLabel", Text = "Year [Parameters.Year]" };
        public SalesReport()
        {
            var years = new StaticListLookUpSettings();
            years.LookUpValues.Add(new LookUpValue(2020, "2020"));
            years.LookUpValues.Add(new LookUpValue(2021, "2021"));
            Parameters.Add(new Parameter { Name = "Year", Type = typeof(int), Value = 2020, ValueSourceSettings = years });
            var header = new ReportHeaderBand();
            header.Controls.Add(TitleLabel);
            header.Controls.Add(YearLabel);
            Bands.Add(header);
        }
    }

    /// <summary>A data class with a collection of lines.</summary>
    public class Sale
    {
        public string Customer { get; set; }
        public List<SaleLine> Lines { get; } = new List<SaleLine>();
    }

    public class SaleLine
    {
        public string Product { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>A custom function: DoubleIt(x) = x * 2, for numbers.</summary>
    public class DoubleIt : ICustomFunctionOperatorBrowsable, ICustomFunctionOperatorFormattable
    {
        public string Name => "DoubleIt";
        public string Category => "Math";
        public string Description => "Doubles a number.";
        public int MinOperandCount => 1;
        public int MaxOperandCount => 1;
        public bool IsValidOperandType(int operandIndex, int operandCount, Type type) => type != null && (type.IsPrimitive || type == typeof(decimal)) && type != typeof(bool) && type != typeof(char);
        public object Evaluate(params object[] operands) => Convert.ToDecimal(operands[0]) * 2;
        public Type ResultType(params Type[] operands) => operands.Length == 1 ? operands[0] : typeof(decimal);
        public string Format(Type providerType) => "({0} * 2)";
    }

    /// <summary>A custom control: a label that is moved but not resized (its designer says so).</summary>
    [DisplayName("Stamp label"), Description("A label of a fixed size."), XRDesigner("ReportToolExample.StampLabelDesigner")]
    public class StampLabel : XRLabel
    {
    }

    public class StampLabelDesigner : IXRControlDesigner
    {
        /// <summary>Moveable only (the designer's SelectionRules.Moveable).</summary>
        public int GetSelectionRules() => 0x10000000;
    }
}

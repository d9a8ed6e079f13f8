// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRLabel: a text control of a report; its text (or summary of the rows) is printed.

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public float Angle { get; set; }
        public bool AllowMarkupText { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
        public TextFitMode TextFitMode { get; set; }
        public bool KeepTogether2 { get; set; }

        /// <summary>A label with a running summary prints the summary of its field (its [Field] text or Text binding) over the group's or report's rows.</summary>
        internal override void WriteContent(DevExpress.XtraPrinting.Page page, DataContext data)
        {
            if (Summary == null || Summary.Running == SummaryRunning.None) { base.WriteContent(page, data); return; }
            var binding = DataBindings["Text"];
            var field = binding != null ? binding.DataMember : (Text ?? "").Trim('[', ']');
            var format = !string.IsNullOrEmpty(Summary.FormatString) ? Summary.FormatString : TextFormatString;
            page.Texts.Add(FormatValue(data.Summarize(Summary, field.Substring(field.LastIndexOf('.') + 1)), format));
        }
    }

    public enum TextFitMode { None, GrowOnly, ShrinkOnly, ShrinkAndGrow }

    public enum SummaryRunning { None, Group, Page, Report }

    public enum SummaryFunc { Sum, Avg, Count, Min, Max, Median, Var, VarP, StdDev, StdDevP, DCount, DAvg, DSum, DVar, DVarP, DStdDev, DStdDevP, RecordNumber, Percentage, Custom, RunningSum }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running) { Running = running; }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
        public bool TreatStringsAsNumerics { get; set; } = true;
    }
}

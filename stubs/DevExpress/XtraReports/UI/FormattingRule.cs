// Stand-in for the DevExpress type DevExpress.XtraReports.UI.FormattingRule: a condition and the formatting a control takes when it holds; kept as set.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class FormattingRule : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class Formatting
    {
        public DevExpress.Utils.DefaultBoolean Visible { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    public class FormattingRuleCollection : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { foreach (var r in rules) Add(r); }
    }

    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { foreach (var r in rules) Add(r); }
    }
}

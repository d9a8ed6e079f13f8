// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRControlStyle: a named style (font, colours, borders) of report controls; the style sheet shares this file.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle : System.ComponentModel.Component
    {
        public XRControlStyle() { }
        public string Name { get; set; }
        public System.Drawing.Font Font { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRControlStyleSheet : System.Collections.ObjectModel.Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRControl: the base of report bands and controls; holds texts, bounds, fonts, bindings and child controls, and raises its print events as the document is created.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
        /// <summary>
        /// Handlers can set this, but nothing here reads it; in DevExpress, a cancelled PrintOnPage
        /// hides the control on that page.
        /// </summary>
        public bool Cancel { get; set; }
    }

    public class XRControl : Component, ISupportInitialize
    {
        private string text = "";
        private XRControlCollection controls;

        public XRControl() { }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        public virtual string Name { get; set; }
        public virtual string Text
        {
            get { return text; }
            set { if (text == value) return; text = value ?? ""; OnTextChanged(EventArgs.Empty); }
        }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public XRControlCollection Controls { get { return controls ?? (controls = new XRControlCollection(this)); } }
        public XRControl Parent { get; internal set; }
        public Band Band { get { for (var c = this; c != null; c = c.Parent) { var b = c as Band; if (b != null) return b; } return null; } }
        public XtraReport RootReport { get { for (var c = this; c != null; c = c.Parent) { var r = c as XtraReport; if (r != null && r.Parent == null) return r; } return null; } }
        public XtraReportBase Report { get { for (var c = Parent; c != null; c = c.Parent) { var r = c as XtraReportBase; if (r != null) return r; } return this as XtraReportBase; } }

        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public float BorderWidth { get; set; } = 1;
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; } = 100f;
        /// <summary>
        /// Style names are only kept, and nothing here applies a style when printing, whereas
        /// DevExpress takes the named style's settings where StylePriority allows.
        /// </summary>
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public string Bookmark { get; set; }
        public string NullValueText { get; set; }
        public string TextFormatString { get; set; }
        public string XlsxFormatString { get; set; }
        public ProcessNullValuesMode ProcessNullValues { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public StylePriority StyleUsing { get { return StylePriority; } }
        public RightToLeft RightToLeft { get; set; } = RightToLeft.Inherit;
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        /// <summary>
        /// Rules are only kept and never evaluated here, unlike DevExpress, which applies a rule's
        /// formatting when its condition holds.
        /// </summary>
        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public AnchorStyles AnchorVertical { get; set; }
        public AnchorStyles AnchorHorizontal { get; set; }

        // Bounds (report units: hundredths of an inch).
        public PointF LocationF { get; set; }
        public virtual SizeF SizeF { get; set; } = new SizeF(100f, 23f);
        public Point Location { get { return Point.Round(LocationF); } set { LocationF = value; } }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public float LeftF { get { return LocationF.X; } set { LocationF = new PointF(value, LocationF.Y); } }
        public float TopF { get { return LocationF.Y; } set { LocationF = new PointF(LocationF.X, value); } }
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public float RightF { get { return LeftF + WidthF; } }
        public float BottomF { get { return TopF + HeightF; } }
        public int Right { get { return (int)RightF; } }
        public int Bottom { get { return (int)BottomF; } }
        public RectangleF BoundsF { get { return new RectangleF(LocationF, SizeF); } set { LocationF = value.Location; SizeF = value.Size; } }
        public Rectangle Bounds { get { return Rectangle.Round(BoundsF); } set { BoundsF = value; } }

        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public event EventHandler TextChanged;
        /// <summary>
        /// These three preview events are never raised in this stub, while DevExpress raises them
        /// for mouse actions on the control in the preview.
        /// </summary>
        public event EventHandler<PreviewMouseEventArgs> PreviewClick;
        public event EventHandler<PreviewMouseEventArgs> PreviewDoubleClick;
        public event EventHandler<PreviewMouseEventArgs> PreviewMouseMove;

        protected virtual void OnTextChanged(EventArgs e) { TextChanged?.Invoke(this, e); }
        protected virtual void OnBeforePrint(CancelEventArgs e) { BeforePrint?.Invoke(this, e); }
        protected virtual void OnAfterPrint(EventArgs e) { AfterPrint?.Invoke(this, e); }
        protected virtual void OnPrintOnPage(PrintOnPageEventArgs e) { PrintOnPage?.Invoke(this, e); }

        /// <summary>All controls under this one (bands of a report included) of the given type.</summary>
        public System.Collections.Generic.IEnumerable<T> AllControls<T>() where T : XRControl
        {
            var rb = this as XtraReportBase;
            var children = new System.Collections.Generic.List<XRControl>(Controls);
            if (rb != null) children.AddRange(rb.Bands);
            foreach (var c in children)
            {
                var t = c as T;
                if (t != null) yield return t;
                foreach (var d in c.AllControls<T>()) yield return d;
            }
        }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                var found = c.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }

        public object GetCurrentColumnValue(string columnName) { return Report?.GetCurrentColumnValue(columnName); }
        public T GetCurrentColumnValue<T>(string columnName) { var v = GetCurrentColumnValue(columnName); return v == null || v is DBNull ? default(T) : (T)v; }

        /// <summary>Prints the control on the page: applies its bindings to the current row, raises BeforePrint (which may cancel it), writes its text and children, then raises AfterPrint (and PrintOnPage when the pages are done).</summary>
        internal virtual void PrintTo(Page page, DataContext data)
        {
            if (!Visible) return;
            ApplyBindings(data);
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            if (e.Cancel || !Visible) return;
            WriteContent(page, data);
            foreach (XRControl c in Controls) c.PrintTo(page, data);
            OnAfterPrint(EventArgs.Empty);
            // PrintOnPage comes once the pages are laid out, with the final page count
            data.AfterLayout.Add(() => OnPrintOnPage(new PrintOnPageEventArgs(page.Index, data.Pages.Count)));
        }

        internal virtual void WriteContent(Page page, DataContext data)
        {
            var text = data.Merge(Text, TextFormatString, this);
            if (!string.IsNullOrEmpty(text)) page.Texts.Add(text);
        }

        internal void ApplyBindings(DataContext data)
        {
            foreach (XRBinding b in DataBindings)
            {
                // Only bindings of Text take effect here, while DevExpress also binds other
                // properties of the control.
                if (b.PropertyName != "Text") continue;
                var v = data.Value(b.DataMember);
                Text = FormatValue(v, b.FormatString);
            }
            foreach (ExpressionBinding b in ExpressionBindings)
            {
                // Expression bindings likewise apply only to Text at BeforePrint, while DevExpress
                // evaluates them for other properties and events as well.
                if (b.PropertyName != "Text" || b.EventName != "BeforePrint") continue;
                object v;
                if (ExpressionEvaluator.TryEvaluate(b.Expression, data, out v)) Text = FormatValue(v, TextFormatString);
            }
        }

        internal string FormatValue(object v, string format)
        {
            if (v == null || v is DBNull) return NullValueText ?? "";
            if (!string.IsNullOrEmpty(format)) { try { return string.Format(format, v); } catch (FormatException) { } }
            return Convert.ToString(v);
        }

        public override string ToString() { return Name ?? GetType().Name; }
    }

    public enum RightToLeft { No, Yes, Inherit }
    public enum ProcessNullValuesMode { Leave, Suppress, SuppressAndShrink }
    public enum ProcessDuplicatesMode { Leave, Merge, MergeByValue, MergeByTag, Suppress, SuppressAndShrink }

    [Flags]
    public enum AnchorStyles { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, Both = 3 }

    public class PreviewMouseEventArgs : EventArgs
    {
        public PreviewMouseEventArgs(Brick brick) { Brick = brick; }
        public Brick Brick { get; private set; }
    }

    /// <summary>Which of the control's own style settings win over its style sheet.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
        public string OnAfterPrint { get; set; }
        public string OnPrintOnPage { get; set; }
        public string OnDataSourceDemanded { get; set; }
    }
}

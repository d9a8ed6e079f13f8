// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRLabel: a text control of a report; its text (or summary of the rows) is printed.
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;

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

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row { get { return Parent as XRTableRow; } }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; private set; }
        public XRTable Table { get { return Parent as XRTable; } }
        internal override void PrintTo(Page page, DataContext data)
        {
            if (!Visible) return;
            base.PrintTo(page, data);
        }
    }

    public class XRTableCellCollection : System.Collections.ObjectModel.Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        public XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public XRTableCell this[string name] { get { foreach (var c in this) if (c.Name == name) return c; return null; } }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void AdjustSize() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void InsertRowBelow(XRTableRow row) { Rows.Insert(Rows.IndexOf(row) + 1, new XRTableRow()); }
        public void DeleteRow(XRTableRow row) { Rows.Remove(row); }
        public void DeleteColumn(XRTableCell cell) { cell.Row?.Cells.Remove(cell); }
    }

    public class XRTableRowCollection : System.Collections.ObjectModel.Collection<XRTableRow>
    {
        private readonly XRTable owner;
        public XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
    }

    public class XRPanel : XRControl
    {
        public bool CanHaveChildren { get { return true; } }
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }

    public class XRPageBreak : XRControl
    {
        internal override void WriteContent(Page page, DataContext data) { Band.NewPage(data); }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
        public Band RunningBand { get; set; }
        internal override void WriteContent(Page page, DataContext data)
        {
            string text;
            switch (PageInfo)
            {
                case PageInfo.Number: text = (page.Index + 1).ToString(); break;
                case PageInfo.NumberOfTotal: text = (page.Index + 1) + " / " + data.Pages.Count; break;
                case PageInfo.DateTime: text = DateTime.Now.ToString(); break;
                case PageInfo.UserName: text = Environment.UserName; break;
                default: text = Text; break;
            }
            var fmt = string.IsNullOrEmpty(TextFormatString) ? Format : TextFormatString;
            if (!string.IsNullOrEmpty(fmt) && PageInfo == PageInfo.DateTime) { try { text = string.Format(fmt, DateTime.Now); } catch (FormatException) { } }
            page.Texts.Add(text);
        }
    }

    public class XRCheckBox : XRControl
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Checked { get { return CheckState == System.Windows.Forms.CheckState.Checked; } set { CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; } }
        internal override void WriteContent(Page page, DataContext data) { page.Texts.Add((Checked ? "[x] " : "[ ] ") + Text); }
    }

    public class XRPictureBox : XRControl
    {
        public System.Drawing.Image Image { get; set; }
        public ImageSource ImageSource { get { return Image == null ? null : new ImageSource(Image); } set { Image = value?.Image; } }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }

    public class XRShape : XRControl
    {
        public object Shape { get; set; }
        public System.Drawing.Color FillColor { get; set; }
        public int Angle { get; set; }
        public int LineWidth { get; set; } = 1;
        public bool Stretch { get; set; }
        internal override void WriteContent(Page page, DataContext data) { }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
        public bool GenerateOwnPages { get; set; }
        internal override void WriteContent(Page page, DataContext data)
        {
            if (ReportSource == null) return;
            ReportSource.CreateDocument();
            foreach (var p in ReportSource.Pages) page.Texts.AddRange(p.Texts);
        }
    }

    public class XRRichText : XRLabel
    {
        public string Rtf { get; set; }
        public string Html { get; set; }
        public string RtfText { get { return Rtf; } set { Rtf = value; } }
        public void LoadFile(string path) { Rtf = System.IO.File.ReadAllText(path); }
        public void LoadFile(System.IO.Stream stream, XRRichTextStreamType streamType) { using (var r = new System.IO.StreamReader(stream)) { var s = r.ReadToEnd(); if (streamType == XRRichTextStreamType.HtmlText) Html = s; else if (streamType == XRRichTextStreamType.PlainText) Text = s; else Rtf = s; } }
        public void SaveFile(string path) { System.IO.File.WriteAllText(path, Rtf ?? ""); }
    }

    public enum XRRichTextStreamType { RtfText, PlainText, HtmlText, XmlText }

    public class XRBarCode : XRControl
    {
        public object Symbology { get; set; }
        public bool ShowText { get; set; } = true;
        public float Module { get; set; } = 2;
        public bool AutoModule { get; set; }
        public ImageAlignment Alignment { get; set; }
        public System.Drawing.Color BarColor { get; set; }
    }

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
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRControlStyleSheet : System.Collections.ObjectModel.Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
    }

    public class CalculatedField : System.ComponentModel.Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public event GetValueEventHandler GetValue;
    }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }
    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    public class GetValueEventArgs : EventArgs
    {
        public GetValueEventArgs(XtraReportBase report, object row) { Report = report; Row = row; }
        public XtraReportBase Report { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public object GetColumnValue(string columnName) { return Row == null ? null : DataContext.Field(Row, columnName); }
    }

    public class CalculatedFieldCollection : System.Collections.ObjectModel.Collection<CalculatedField>
    {
        public CalculatedField this[string name] { get { foreach (var f in this) if (f.Name == name) return f; return null; } }
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
    }
}

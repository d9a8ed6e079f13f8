// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRPageInfo: prints the page number, page count, date or user name.
using System;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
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
                // a text of its own stands; with a {0} in it, the number goes there
                case PageInfo.Number: text = string.IsNullOrEmpty(Text) ? (page.Index + 1).ToString() : Text.Contains("{0}") ? string.Format(Text, page.Index + 1) : Text; break;
                case PageInfo.NumberOfTotal:
                    // the total is known once all pages exist
                    int at = page.Texts.Count;
                    page.Texts.Add("");
                    data.AfterLayout.Add(() => page.Texts[at] = (page.Index + 1) + " / " + data.Pages.Count);
                    return;
                case PageInfo.DateTime: text = DateTime.Now.ToString(); break;
                case PageInfo.UserName: text = Environment.UserName; break;
                default: text = Text; break;
            }
            var fmt = string.IsNullOrEmpty(TextFormatString) ? Format : TextFormatString;
            if (!string.IsNullOrEmpty(fmt) && PageInfo == PageInfo.DateTime) { try { text = string.Format(fmt, DateTime.Now); } catch (FormatException) { } }
            page.Texts.Add(text);
        }
    }
}

// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRRichText: a rich text control holding RTF/HTML text.

namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRLabel
    {
        public string Rtf { get; set; }
        public string Html { get; set; }
        public string RtfText { get { return Rtf; } set { Rtf = value; } }
        public void LoadFile(string path) { Rtf = System.IO.File.ReadAllText(path); }
        /// <summary>
        /// XmlText content is stored as Rtf here, while DevExpress reads it as Word XML.
        /// </summary>
        public void LoadFile(System.IO.Stream stream, XRRichTextStreamType streamType) { using (var r = new System.IO.StreamReader(stream)) { var s = r.ReadToEnd(); if (streamType == XRRichTextStreamType.HtmlText) Html = s; else if (streamType == XRRichTextStreamType.PlainText) Text = s; else Rtf = s; } }
        public void SaveFile(string path) { System.IO.File.WriteAllText(path, Rtf ?? ""); }
    }

    public enum XRRichTextStreamType { RtfText, PlainText, HtmlText, XmlText }
}

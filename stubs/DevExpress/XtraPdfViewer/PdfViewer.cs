// Stand-in for the DevExpress type DevExpress.XtraPdfViewer.PdfViewer: a control that shows a PDF file; here it keeps the document's bytes and saves them back.
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    /// <summary>
    /// Keeps a loaded file's bytes without parsing them, so PageCount is 1 for any document and
    /// Print does nothing.
    /// </summary>
    public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }

    public class PdfViewer : UserControl
    {
        private byte[] document;
        public PdfZoomMode ZoomMode { get; set; }
        public float ZoomFactor { get; set; } = 100f;
        public string DocumentFilePath { get; private set; }
        public bool IsDocumentOpened { get { return document != null; } }
        public int PageCount { get { return document == null ? 0 : 1; } }
        public int CurrentPageNumber { get; set; } = 1;

        public void LoadDocument(string path) { document = File.ReadAllBytes(path); DocumentFilePath = path; }
        public void LoadDocument(Stream stream) { using (var ms = new MemoryStream()) { stream.CopyTo(ms); document = ms.ToArray(); } DocumentFilePath = null; }
        public void SaveDocument(string path) { if (document != null) File.WriteAllBytes(path, document); }
        public void SaveDocument(Stream stream) { if (document != null) stream.Write(document, 0, document.Length); }
        public void CloseDocument() { document = null; DocumentFilePath = null; }
        public void Print() { }
        public void ShowPrintPageSetupDialog() { }
    }
}

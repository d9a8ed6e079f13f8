// Stand-in for the DevExpress type DevExpress.XtraPrinting.Preview.DocumentViewer: a control showing a created document; here a read-only text box of its page texts.
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private object documentSource;

        public DocumentViewer() { Controls.Add(text); }

        /// <summary>The zoom the document is shown at (1 = 100%).</summary>
        public float ZoomFactor { get; set; } = 1;

        /// <summary>A report (its created document is shown) or a printing system.</summary>
        public object DocumentSource
        {
            get { return documentSource; }
            set
            {
                documentSource = value;
                var ps = (value as IReport)?.PrintingSystem ?? value as PrintingSystemBase;
                text.Text = ps == null ? "" : ps.Document.GetText().Replace("\n", System.Environment.NewLine).Replace("\r\r", "\r");
            }
        }
    }
}

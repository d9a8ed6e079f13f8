// Stand-in for the preview windows of DevExpress.XtraPrinting.Preview: a plain window naming the document and listing its page texts.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    internal static class PreviewWindow
    {
        /// <summary>The last preview window opened (for callers that close it).</summary>
        internal static Form Last;

        internal static void Show(Document document, bool modal, IWin32Window owner)
        {
            var form = new Form { Text = document.Name, Size = new Size(640, 800), StartPosition = FormStartPosition.CenterScreen };
            var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = document.GetText().Replace("\n", Environment.NewLine).Replace("\r\r", "\r") };
            form.Controls.Add(text);
            // Escape closes the preview, as the library's preview window does.
            form.KeyPreview = true;
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
            Last = form;
            if (modal) { using (form) form.ShowDialog(owner); }
            else form.Show(owner);
        }
    }
}

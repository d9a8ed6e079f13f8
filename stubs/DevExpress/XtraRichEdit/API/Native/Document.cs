// Stand-in for the DevExpress type DevExpress.XtraRichEdit.API.Native.Document: the text of a rich text editor, read and changed through the editor's text.
using System;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        readonly RichEditControl owner;

        public Document(RichEditControl owner) { this.owner = owner; }

        /// <summary>The plain text of the document.</summary>
        public string Text { get { return owner.Text; } set { owner.Text = value ?? ""; } }

        /// <summary>Sets or reads the document's contents: RTF when it is RTF, else plain text.</summary>
        public string DocumentText { get { return owner.Text; } set { owner.RtfText = value ?? ""; } }

        public DocumentRange Range { get { return new DocumentRange(0, owner.Text.Length); } }

        public DocumentPosition CaretPosition { get { return new DocumentPosition(Math.Min(owner.SelectionStart, owner.Text.Length)); } }

        public DocumentRange AppendText(string text)
        {
            int start = owner.Text.Length;
            owner.Text = owner.Text + (text ?? "");
            return new DocumentRange(start, (text ?? "").Length);
        }

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            text = text ?? "";
            string current = owner.Text;
            int at = Math.Max(0, Math.Min(position == null ? current.Length : position.ToInt(), current.Length));
            owner.Text = current.Insert(at, text);
            owner.SelectionStart = at + text.Length;
            return new DocumentRange(at, text.Length);
        }

        public void Delete(DocumentRange range)
        {
            if (range == null) return;
            string current = owner.Text;
            int start = Math.Max(0, Math.Min(range.Start.ToInt(), current.Length));
            int length = Math.Min(range.Length, current.Length - start);
            owner.Text = current.Remove(start, length);
            owner.SelectionStart = start;
        }
    }
}

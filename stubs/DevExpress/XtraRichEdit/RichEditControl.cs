// Stand-in for the DevExpress type DevExpress.XtraRichEdit.RichEditControl: a multi-line text box whose Text, RtfText, HtmlText and Document give back what was put in or typed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// The control is a plain TextBox, so it shows only the text of RTF or HTML put in and none of
    /// its fonts, colours, tables or pictures, whereas DevExpress shows formatted content.
    /// </summary>
    public class RichEditControl : TextBox, ISupportInitialize
    {
        // The RTF or HTML last put in, and the plain text it showed: it is given back while the
        // shown text is unchanged; once the text is typed over, the text itself is given back.
        string formatted;
        bool formattedIsHtml;
        string plainOfFormatted;
        Document document;

        public RichEditControl()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }

        /// <summary>
        /// Stored only: the text box looks the same for every view, whereas DevExpress switches
        /// between print layout, draft and simple views.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }

        public Document Document { get { return document ?? (document = new Document(this)); } }

        public string RtfText
        {
            // After any edit, the RTF is rebuilt from plain text in one font, so all formatting is
            // lost, whereas DevExpress keeps the formatting of the text that was not edited.
            get { return Kept(false) ?? TextToRtf(Text); }
            set { PutFormatted(value, false); }
        }

        public string HtmlText
        {
            get { return Kept(true) ?? TextToHtml(Text); }
            set { PutFormatted(value, true); }
        }

        /// <summary>Reads the file's text: RTF or HTML by its contents or extension, else plain text.</summary>
        public void LoadDocument(string fileName)
        {
            // Every file is read as text, so binary formats such as .docx or .odt come in as
            // garbled plain text, whereas DevExpress loads them in their own format.
            string content = File.ReadAllText(fileName);
            string ext = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            if (IsRtf(content) || ext == ".rtf") RtfText = content;
            else if (ext == ".htm" || ext == ".html") HtmlText = content;
            else Text = content;
        }

        /// <summary>Writes the text to the file: as RTF or HTML by its extension, else as plain text.</summary>
        public void SaveDocument(string fileName)
        {
            string ext = (Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            string content = ext == ".rtf" ? RtfText : (ext == ".htm" || ext == ".html") ? HtmlText : Text;
            File.WriteAllText(fileName, content);
        }

        public void BeginInit() { }
        public void EndInit() { }

        string Kept(bool html)
        {
            if (formatted == null || formattedIsHtml != html || Text != plainOfFormatted) return null;
            return formatted;
        }

        void PutFormatted(string value, bool html)
        {
            formatted = null;
            if (string.IsNullOrEmpty(value)) { Text = ""; return; }
            bool isFormatted = html ? value.IndexOf('<') >= 0 : IsRtf(value);
            if (!isFormatted) { Text = value; return; }
            Text = html ? HtmlToText(value) : RtfToText(value);
            formatted = value;
            formattedIsHtml = html;
            plainOfFormatted = Text;
        }

        static bool IsRtf(string s) { return s != null && s.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal); }

        static readonly HashSet<string> SkippedGroups = new HashSet<string> {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "header", "footer", "headerl", "headerr",
            "footerl", "footerr", "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl", "themedata",
            "colorschememapping", "datastore", "latentstyles", "mmathPr", "fldinst", "filetbl", "revtbl" };

        /// <summary>The plain text of an RTF document: paragraphs become line breaks, tables and pictures are left out.</summary>
        static string RtfToText(string rtf)
        {
            var sb = new StringBuilder();
            var stack = new Stack<bool>();
            bool skip = false;
            int unicodeSkip = 1, pendingSkip = 0;
            Encoding codePage = Encoding.GetEncoding(1252);
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { stack.Push(skip); continue; }
                if (c == '}') { skip = stack.Count > 0 ? stack.Pop() : false; continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (pendingSkip > 0) pendingSkip--;
                    else if (!skip) sb.Append(c);
                    continue;
                }
                if (i + 1 >= rtf.Length) break;
                char n = rtf[++i];
                if (n == '\\' || n == '{' || n == '}') { if (!skip) sb.Append(n); continue; }
                if (n == '*') { skip = true; continue; }
                if (n == '~') { if (!skip) sb.Append('\u00A0'); continue; }
                if (n == '_') { if (!skip) sb.Append('-'); continue; }
                if (n == '\r' || n == '\n') { if (!skip) sb.Append("\r\n"); continue; }
                if (n == '\'')
                {
                    if (i + 2 < rtf.Length && int.TryParse(rtf.Substring(i + 1, 2), System.Globalization.NumberStyles.HexNumber, null, out int b))
                    {
                        i += 2;
                        if (pendingSkip > 0) pendingSkip--;
                        else if (!skip) sb.Append(codePage.GetString(new[] { (byte)b }));
                    }
                    continue;
                }
                if (!char.IsLetter(n)) continue;
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int paramStart = i;
                if (i < rtf.Length && rtf[i] == '-') i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int? param = i > paramStart && int.TryParse(rtf.Substring(paramStart, i - paramStart), out int p) ? p : (int?)null;
                if (!(i < rtf.Length && rtf[i] == ' ')) i--;
                switch (word)
                {
                    case "par": case "line": case "row": if (!skip) sb.Append("\r\n"); break;
                    case "tab": case "cell": if (!skip) sb.Append('\t'); break;
                    case "uc": unicodeSkip = param ?? 1; break;
                    case "u":
                        if (!skip && param.HasValue) sb.Append((char)(param.Value < 0 ? param.Value + 65536 : param.Value));
                        pendingSkip = unicodeSkip;
                        break;
                    case "ansicpg":
                        try { codePage = Encoding.GetEncoding(param ?? 1252); } catch (Exception) { }
                        break;
                    default:
                        if (SkippedGroups.Contains(word)) skip = true;
                        break;
                }
            }
            return sb.ToString().TrimEnd('\r', '\n');
        }

        /// <summary>An RTF document holding the given plain text, one paragraph a line.</summary>
        static string TextToRtf(string text)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Tahoma;}}\\uc1 ");
            string[] lines = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int l = 0; l < lines.Length; l++)
            {
                if (l > 0) sb.Append("\\par\r\n");
                foreach (char c in lines[l])
                {
                    if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                    else if (c == '\t') sb.Append("\\tab ");
                    else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                    else sb.Append(c);
                }
            }
            return sb.Append('}').ToString();
        }

        /// <summary>The plain text of an HTML document: line and block ends become line breaks, tags are left out.</summary>
        static string HtmlToText(string html)
        {
            string s = Regex.Replace(html, "<(head|style|script)[^>]*>.*?</\\1\\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            s = Regex.Replace(s, "[\\r\\n]+", " ");
            s = Regex.Replace(s, "<br\\s*/?>|</(p|div|tr|li|h[1-6])\\s*>", "\r\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            return WebUtility.HtmlDecode(s).TrimEnd('\r', '\n');
        }

        /// <summary>An HTML document holding the given plain text, one line break a line.</summary>
        static string TextToHtml(string text)
        {
            string[] lines = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int l = 0; l < lines.Length; l++) lines[l] = WebUtility.HtmlEncode(lines[l]);
            return "<html><body>" + string.Join("<br/>", lines) + "</body></html>";
        }
    }
}

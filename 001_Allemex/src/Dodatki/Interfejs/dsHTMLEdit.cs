/*
 * User control for editing HTML. The HTML tab holds a WebBrowser switched to design mode, with
 * buttons for bold, headings, paragraph and lists; the Tekst tab holds a plain-text memo.
 * TrescHTML loads and reads the whole document and TrescDokumentu only the body text, both through
 * the browser's MSHTML DOM. Zmienne lists names that the right-click menu offers for pasting at
 * the cursor. Switching to Tekst copies the body text into the memo, and edits made there are
 * written back as plain text. Powiększ opens the same content in Edytor_Tekst_Okno and takes it
 * back on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using MSHTML;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Edytor treści HTML oparty na kontrolce WebBrowser, z zakładką edycji tekstowej.
    /// </summary>
    public class dsHTMLEdit : UserControl
    {
        #region Atrybuty

        /// <summary>
        /// Backing delegate for the TextChanged event declared below. The memo's TextChanged
        /// handler raises it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler TextChangedEvent;
        bool fPowieksz = false;
        /// <summary>
        /// True while Zakladki_Selected fills the memo, so that TrescTekstowa_TextChanged does not
        /// write the same text back into the document.
        /// </summary>
        bool fLadowanie = false;
        string Tresc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _Zmienne = new List<string>();

        /// <summary>
        /// Cached DOM of the browser, refreshed after each completed load and whenever NowaTresc or
        /// TrescHTML sets new content.
        /// </summary>
        private IHTMLDocument2 Dokument;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser Podglad;
        private System.Windows.Forms.Button Przycisk_Pogrubienie;
        private System.Windows.Forms.Button Przycisk_H1;
        private System.Windows.Forms.Button Przycisk_H2;
        private System.Windows.Forms.Button Przycisk_Akapit;
        private System.Windows.Forms.Button Przycisk_OL;
        private System.Windows.Forms.Button Przycisk_UL;
        private DevExpress.XtraTab.XtraTabControl Zakladki;
        private DevExpress.XtraTab.XtraTabPage Zakladka_HTML;
        private DevExpress.XtraTab.XtraTabPage Zakladka_Tekst;
        private DevExpress.XtraEditors.MemoEdit TrescTekstowa;
        private System.Windows.Forms.ContextMenuStrip MenuKontekstowe;
        private System.Windows.Forms.Button Przycisk_WiekszeOkno;

        #endregion
        #region Konstruktory i destruktory


        public dsHTMLEdit()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so that Podglad already exists. Each completed
            // load puts the page into design mode.
            Podglad.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Podglad_DocumentCompleted);
        }
        #endregion

        #region Metody

        public void Zaladuj(string Tekst)
        {
        }
        [Browsable(false)]
        public event EventHandler TextChanged
        {
            add { TextChangedEvent += value; }
            remove { TextChangedEvent -= value; }
        }
        public bool Powieksz
        {
            get { return true; }
            set { }
        }
        public void UtworzMenu()
        {
            // The first three menu items are the fixed Pogrubienie, OL and UL commands from
            // InitializeComponent. Everything from index 3 on was added here earlier and is
            // removed from the end, so indices stay valid. With two variables the menu holds 3 +
            // separator + 2 = 6 items, and a rebuild removes indices 5 down to 3.
            for (int i = MenuKontekstowe.Items.Count - 1; i >= 3; i--)
            {
                MenuKontekstowe.Items.RemoveAt(i);
            }
            if (_Zmienne.Count > 0)
            {
                MenuKontekstowe.Items.Add(new ToolStripSeparator());

                foreach (string Zmienna in _Zmienne)
                {
                    ToolStripMenuItem Polecenie = new ToolStripMenuItem(Zmienna);
                    // Each loop pass has its own Zmienna, so every item inserts its own name.
                    Polecenie.Click += (s, e) =>
                    {
                        Wstaw(Zmienna);
                    };
                    MenuKontekstowe.Items.Add(Polecenie);
                }
            }
        }

        public List<string> Zmienne
        {
            get
            {
                return _Zmienne;
            }
            // Null becomes an empty list and the menu is rebuilt. Adding to the list returned by
            // the getter does not rebuild the menu.
            set
            {
                _Zmienne = value ?? new List<string>();
                UtworzMenu();
            }
        }

        #endregion
        #region Zdarzenia
        private void Podglad_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Dokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            // designMode On makes the page editable, which execCommand and selection ranges need.
            if (Dokument.designMode != "On") Dokument.designMode = "On";
            // Shows MenuKontekstowe at the mouse in place of the browser menu; ReturnValue false
            // suppresses the default menu.
            Podglad.Document.ContextMenuShowing += (sender2, e2) =>
            {
                MenuKontekstowe.Show(Cursor.Position);
                e2.ReturnValue = false;
            };
            // An empty page gets the empty HTML skeleton. This starts another load, and on that
            // pass the page has text, so the skeleton is not loaded again.
            if (Podglad.DocumentText == "")
            {
                NowaTresc = @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN""><HTML><HEAD><META http-equiv=""Content-Type"" content=""text/html; charset=utf-8""></HEAD><BODY></BODY></HTML>";
            }
        }
        #endregion


        private string NowaTresc
        {
            set
            {
                Podglad.DocumentText = value;
                Dokument = (IHTMLDocument2)Podglad.Document.DomDocument;

            }
        }

        public string TrescHTML
        {
            // Rebuilds the markup from the live DOM, so edits made in design mode are included:
            // the doctype, the HEAD with its inner HTML, then the body's outer HTML. Before any
            // document exists it returns DocumentText unchanged.
            get
            {
                if (Podglad.Document != null)
                {
                    IHTMLDocument2 Doc = (IHTMLDocument2)Podglad.Document.DomDocument;
                    return "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"><HTML><HEAD>" +
                    Doc.head.innerHTML +
                    "</HEAD>" +
                    Doc.body.outerHTML + "</HTML>";
                }
                else return Podglad.DocumentText;
            }
            set
            {
                Tresc = value;
                // Opakowywanie przychodzącej treści znacznikami HTML 
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The check is an exact, case-sensitive match on the whole prefix, and any
                    // other value is wrapped. For example, "Hello" becomes prefix + "Hello" +
                    // "</BODY></HTML>".
                    if (!value.StartsWith("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"><HTML><HEAD><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></HEAD><BODY>"))
                        Tresc = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"><HTML><HEAD><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></HEAD><BODY>" +
                        value +
                        "</BODY></HTML>";
                    Podglad.DocumentText = Tresc;
                }
                else
                {
                    Tresc = @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN""><HTML><HEAD><META http-equiv=""Content-Type"" content=""text/html; charset=utf-8""></HEAD><BODY></BODY></HTML>";
                }

                Podglad.DocumentText = Tresc;
                Dokument = (IHTMLDocument2)Podglad.Document.DomDocument;

            }
        }
        public string TrescDokumentu
        {
            get
            {
                if (Podglad.Document != null)
                {
                    IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
                    // innerText drops all markup, so this returns only the visible text. With no
                    // document it returns an empty string.
                    return hDokument.body.innerText;
                }
                else
                    return "";
            }
            set
            {
                if (Podglad.Document != null)
                {
                    IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
                    // Replaces the whole body with plain text, which removes any formatting. With
                    // no document nothing happens.
                    hDokument.body.innerText = value;
                }
            }
        }

        private void Wstaw(string Tekst)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            IHTMLTxtRange hRange = null;
            hRange = (IHTMLTxtRange)hDokument.selection.createRange();
            // pasteHTML replaces the current selection, or inserts at the caret, and treats the
            // text as markup.
            hRange.pasteHTML(Tekst);
        }
        private void Przycisk_Pogrubienie_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            // execCommand acts on the current selection in the design-mode document. The context
            // menu's Pogrubienie item uses this same handler.
            hDokument.execCommand("Bold", false, hRef);
        }
        private void Przycisk_OL_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            hDokument.execCommand("InsertOrderedList", false, hRef);
        }
        private void Przycisk_UL_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            hDokument.execCommand("InsertUnorderedList", false, hRef);
        }
        private void Przycisk_Akapit_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            object hStyl = "<p>";
            // FormatBlock turns the block holding the caret into the given tag. The H1 and H2
            // handlers below differ only in the tag.
            hDokument.execCommand("FormatBlock", false, hStyl);
        }
        private void Przycisk_H1_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            object hStyl = "<h1>";
            hDokument.execCommand("FormatBlock", false, hStyl);
        }
        private void Przycisk_H2_Click(object sender, EventArgs e)
        {
            IHTMLDocument2 hDokument = (IHTMLDocument2)Podglad.Document.DomDocument;
            object hRef = null;
            object hStyl = "<h2>";
            hDokument.execCommand("FormatBlock", false, hStyl);
        }
        private void Podglad_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
        }
        private void TrescTekstowa_TextChanged(object sender, EventArgs e)
        {
            // Only edits made on the Tekst tab are written into the body, and not while
            // Zakladki_Selected is filling the memo. TextChanged is raised in both cases.
            if (Zakladki.SelectedTabPage == Zakladka_Tekst && !fLadowanie)
                TrescDokumentu = TrescTekstowa.Text;
            TextChangedEvent?.Invoke(this, e);
        }
        private void Zakladki_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            if (e.Page == Zakladka_Tekst)
            {
                // Set before the memo is filled and cleared in finally, so an exception while
                // reading the body cannot leave write-back switched off.
                fLadowanie = true;
                try
                {
                    TrescTekstowa.Text = TrescDokumentu;
                }
                finally
                {
                    fLadowanie = false;
                }
            }
        }
        private void Polecenie_WstawZmienna_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripItem Polecenie)
                Wstaw(Polecenie.Text);
        }
        private void Przycisk_WiekszeOkno_Click(object sender, EventArgs e)
        {
            using (Edytor_Tekst_Okno Okno = new Edytor_Tekst_Okno())
            {
                // The dialog's editor gets the same list instance, so its menu shows the same
                // variables.
                Okno.Edytor.Zmienne = Zmienne;
                Okno.Edytor.TrescHTML = TrescHTML;
                // Only OK copies the HTML back; Anuluj or closing the window leaves this editor
                // unchanged. The using block disposes the dialog in every case.
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    TrescHTML = Okno.Edytor.TrescHTML;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta Formularzy Windows
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem Polecenie_Pogrubienie;
            System.Windows.Forms.ToolStripMenuItem Polecenie_OL;
            System.Windows.Forms.ToolStripMenuItem Polecenie_UL;
            this.Zakladki = new DevExpress.XtraTab.XtraTabControl();
            this.Zakladka_HTML = new DevExpress.XtraTab.XtraTabPage();
            this.Przycisk_WiekszeOkno = new System.Windows.Forms.Button();
            this.Przycisk_UL = new System.Windows.Forms.Button();
            this.Przycisk_OL = new System.Windows.Forms.Button();
            this.Przycisk_Akapit = new System.Windows.Forms.Button();
            this.Przycisk_H2 = new System.Windows.Forms.Button();
            this.Przycisk_H1 = new System.Windows.Forms.Button();
            this.Przycisk_Pogrubienie = new System.Windows.Forms.Button();
            this.Podglad = new System.Windows.Forms.WebBrowser();
            this.Zakladka_Tekst = new DevExpress.XtraTab.XtraTabPage();
            this.TrescTekstowa = new DevExpress.XtraEditors.MemoEdit();
            this.MenuKontekstowe = new System.Windows.Forms.ContextMenuStrip(this.components);
            Polecenie_Pogrubienie = new System.Windows.Forms.ToolStripMenuItem();
            Polecenie_OL = new System.Windows.Forms.ToolStripMenuItem();
            Polecenie_UL = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Zakladki)).BeginInit();
            this.Zakladki.SuspendLayout();
            this.Zakladka_HTML.SuspendLayout();
            this.Zakladka_Tekst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrescTekstowa.Properties)).BeginInit();
            this.MenuKontekstowe.SuspendLayout();
            this.SuspendLayout();
            // 
            // Zakladki
            // 
            this.Zakladki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zakladki.Location = new System.Drawing.Point(0, 0);
            this.Zakladki.Name = "Zakladki";
            this.Zakladki.SelectedTabPage = this.Zakladka_HTML;
            this.Zakladki.Size = new System.Drawing.Size(500, 300);
            this.Zakladki.TabIndex = 0;
            this.Zakladki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Zakladka_HTML,
            this.Zakladka_Tekst});
            this.Zakladki.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.Zakladki_Selected);
            // 
            // Zakladka_HTML
            // 
            this.Zakladka_HTML.Controls.Add(this.Przycisk_WiekszeOkno);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_UL);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_OL);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_Akapit);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_H2);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_H1);
            this.Zakladka_HTML.Controls.Add(this.Przycisk_Pogrubienie);
            this.Zakladka_HTML.Controls.Add(this.Podglad);
            this.Zakladka_HTML.Name = "Zakladka_HTML";
            this.Zakladka_HTML.Size = new System.Drawing.Size(498, 275);
            this.Zakladka_HTML.Text = "HTML";
            // 
            // Przycisk_Pogrubienie
            // 
            this.Przycisk_Pogrubienie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Przycisk_Pogrubienie.Location = new System.Drawing.Point(3, 3);
            this.Przycisk_Pogrubienie.Name = "Przycisk_Pogrubienie";
            this.Przycisk_Pogrubienie.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_Pogrubienie.TabIndex = 1;
            this.Przycisk_Pogrubienie.Text = "B";
            this.Przycisk_Pogrubienie.UseVisualStyleBackColor = true;
            this.Przycisk_Pogrubienie.Click += new System.EventHandler(this.Przycisk_Pogrubienie_Click);
            // 
            // Przycisk_H1
            // 
            this.Przycisk_H1.Location = new System.Drawing.Point(46, 3);
            this.Przycisk_H1.Name = "Przycisk_H1";
            this.Przycisk_H1.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_H1.TabIndex = 2;
            this.Przycisk_H1.Text = "H1";
            this.Przycisk_H1.UseVisualStyleBackColor = true;
            this.Przycisk_H1.Click += new System.EventHandler(this.Przycisk_H1_Click);
            // 
            // Przycisk_H2
            // 
            this.Przycisk_H2.Location = new System.Drawing.Point(89, 3);
            this.Przycisk_H2.Name = "Przycisk_H2";
            this.Przycisk_H2.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_H2.TabIndex = 3;
            this.Przycisk_H2.Text = "H2";
            this.Przycisk_H2.UseVisualStyleBackColor = true;
            this.Przycisk_H2.Click += new System.EventHandler(this.Przycisk_H2_Click);
            // 
            // Przycisk_Akapit
            // 
            this.Przycisk_Akapit.Location = new System.Drawing.Point(132, 3);
            this.Przycisk_Akapit.Name = "Przycisk_Akapit";
            this.Przycisk_Akapit.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_Akapit.TabIndex = 4;
            this.Przycisk_Akapit.Text = "P";
            this.Przycisk_Akapit.UseVisualStyleBackColor = true;
            this.Przycisk_Akapit.Click += new System.EventHandler(this.Przycisk_Akapit_Click);
            // 
            // Przycisk_OL
            // 
            this.Przycisk_OL.Location = new System.Drawing.Point(175, 3);
            this.Przycisk_OL.Name = "Przycisk_OL";
            this.Przycisk_OL.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_OL.TabIndex = 5;
            this.Przycisk_OL.Text = "OL";
            this.Przycisk_OL.UseVisualStyleBackColor = true;
            this.Przycisk_OL.Click += new System.EventHandler(this.Przycisk_OL_Click);
            // 
            // Przycisk_UL
            // 
            this.Przycisk_UL.Location = new System.Drawing.Point(218, 3);
            this.Przycisk_UL.Name = "Przycisk_UL";
            this.Przycisk_UL.Size = new System.Drawing.Size(40, 23);
            this.Przycisk_UL.TabIndex = 6;
            this.Przycisk_UL.Text = "UL";
            this.Przycisk_UL.UseVisualStyleBackColor = true;
            this.Przycisk_UL.Click += new System.EventHandler(this.Przycisk_UL_Click);
            // 
            // Przycisk_WiekszeOkno
            // 
            this.Przycisk_WiekszeOkno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Przycisk_WiekszeOkno.Location = new System.Drawing.Point(415, 3);
            this.Przycisk_WiekszeOkno.Name = "Przycisk_WiekszeOkno";
            this.Przycisk_WiekszeOkno.Size = new System.Drawing.Size(80, 23);
            this.Przycisk_WiekszeOkno.TabIndex = 7;
            this.Przycisk_WiekszeOkno.Text = "Powiększ";
            this.Przycisk_WiekszeOkno.UseVisualStyleBackColor = true;
            this.Przycisk_WiekszeOkno.Click += new System.EventHandler(this.Przycisk_WiekszeOkno_Click);
            // 
            // Podglad
            // 
            this.Podglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Podglad.IsWebBrowserContextMenuEnabled = false;
            this.Podglad.Location = new System.Drawing.Point(3, 32);
            this.Podglad.MinimumSize = new System.Drawing.Size(20, 20);
            this.Podglad.Name = "Podglad";
            this.Podglad.Size = new System.Drawing.Size(492, 240);
            this.Podglad.TabIndex = 0;
            this.Podglad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Podglad_PreviewKeyDown_1);
            // 
            // Zakladka_Tekst
            // 
            this.Zakladka_Tekst.Controls.Add(this.TrescTekstowa);
            this.Zakladka_Tekst.Name = "Zakladka_Tekst";
            this.Zakladka_Tekst.Size = new System.Drawing.Size(498, 275);
            this.Zakladka_Tekst.Text = "Tekst";
            // 
            // TrescTekstowa
            // 
            this.TrescTekstowa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrescTekstowa.Location = new System.Drawing.Point(0, 0);
            this.TrescTekstowa.Name = "TrescTekstowa";
            this.TrescTekstowa.Size = new System.Drawing.Size(498, 275);
            this.TrescTekstowa.TabIndex = 0;
            this.TrescTekstowa.TextChanged += new System.EventHandler(this.TrescTekstowa_TextChanged);
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            Polecenie_Pogrubienie,
            Polecenie_OL,
            Polecenie_UL});
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            this.MenuKontekstowe.Size = new System.Drawing.Size(181, 70);
            // 
            // Polecenie_Pogrubienie
            // 
            Polecenie_Pogrubienie.Name = "Polecenie_Pogrubienie";
            Polecenie_Pogrubienie.Size = new System.Drawing.Size(180, 22);
            Polecenie_Pogrubienie.Text = "Pogrubienie";
            Polecenie_Pogrubienie.Click += new System.EventHandler(this.Przycisk_Pogrubienie_Click);
            // 
            // Polecenie_OL
            // 
            Polecenie_OL.Name = "Polecenie_OL";
            Polecenie_OL.Size = new System.Drawing.Size(180, 22);
            Polecenie_OL.Text = "Lista numerowana";
            Polecenie_OL.Click += new System.EventHandler(this.Przycisk_OL_Click);
            // 
            // Polecenie_UL
            // 
            Polecenie_UL.Name = "Polecenie_UL";
            Polecenie_UL.Size = new System.Drawing.Size(180, 22);
            Polecenie_UL.Text = "Lista punktowana";
            Polecenie_UL.Click += new System.EventHandler(this.Przycisk_UL_Click);
            // 
            // dsHTMLEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Zakladki);
            this.Name = "dsHTMLEdit";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.Zakladki)).EndInit();
            this.Zakladki.ResumeLayout(false);
            this.Zakladka_HTML.ResumeLayout(false);
            this.Zakladka_Tekst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrescTekstowa.Properties)).EndInit();
            this.MenuKontekstowe.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

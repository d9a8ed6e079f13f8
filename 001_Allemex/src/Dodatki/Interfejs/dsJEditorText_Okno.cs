/*
 * A read-only preview window: text passed through Tekst is tried as JSON and re-indented when it
 * parses, and the OK button closes the window with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Shows a text read-only; a JSON text is shown indented.
    /// </summary>
    public class dsJEditorText_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit Tresc;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;

        public dsJEditorText_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The text shown; JSON is formatted with indentation, any other text is shown as it is.</summary>
        public string Tekst
        {
            // Returns the shown text, so after setting {"a":1} a read gives back the indented
            // form, not the text that was set.
            get => Tresc.Text;
            set
            {
                string tekst = value ?? "";
                // Plain text such as abc makes JToken.Parse throw a JsonException, which is
                // swallowed so the text is shown as it came.
                try { tekst = JToken.Parse(tekst).ToString(Formatting.Indented); }
                catch (JsonException) { }
                Tresc.Text = tekst;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tresc = new DevExpress.XtraEditors.MemoEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Tresc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Tresc
            // 
            this.Tresc.Dock = DockStyle.Fill;
            this.Tresc.Name = "Tresc";
            this.Tresc.Properties.ReadOnly = true;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Dock = DockStyle.Bottom;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            // 
            // dsJEditorText_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.Tresc);
            this.Controls.Add(this.Przycisk_OK);
            this.Name = "dsJEditorText_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Podgląd";
            ((System.ComponentModel.ISupportInitialize)(this.Tresc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

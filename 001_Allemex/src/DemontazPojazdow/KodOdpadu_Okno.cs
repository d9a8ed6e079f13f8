/*
 * Fills a list with Program.Odpady_Kody when shown, preselects the code whose full name equals
 * LinkDoPozycji, and shows the selected code's full name below the list. OK or a double-click
 * stores the selected code in KodOdpadu and closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Picks a waste code from the catalogue; KodOdpadu stays empty when the window closes
    /// without a choice.
    /// </summary>
    public class KodOdpadu_Okno : XtraForm
    {
        private ListBox Lista;
        private SimpleButton PrzyciskOK;
        public DevExpress.XtraRichEdit.RichEditControl KodOdpadu_Info;

        public KodOdpadu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The chosen code ("" when none).</summary>
        public string KodOdpadu { get; private set; } = "";

        /// <summary>The description of the position the code is chosen for; the code it names is selected first.</summary>
        public string LinkDoPozycji { get; set; }

        private void KodOdpadu_Okno_Shown(object sender, EventArgs e)
        {
            Lista.Items.AddRange(Program.Odpady_Kody.ToArray<object>());
            Lista.DisplayMember = nameof(OdpadKod.Kod);
            // Set LinkDoPozycji before showing the form. If no full name matches it,
            // FirstOrDefault gives null and nothing is selected.
            Lista.SelectedItem = Lista.Items.Cast<OdpadKod>().FirstOrDefault(kod => kod.NazwaPelna == LinkDoPozycji);
        }

        private void Lista_SelectedIndexChanged(object sender, EventArgs e)
        {
            KodOdpadu_Info.Text = (Lista.SelectedItem as OdpadKod)?.NazwaPelna ?? "";
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // If nothing is selected, OK still closes with DialogResult.OK but leaves KodOdpadu as
            // "".
            KodOdpadu = (Lista.SelectedItem as OdpadKod)?.Kod ?? "";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Lista = new System.Windows.Forms.ListBox();
            this.KodOdpadu_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Name = "Lista";
            this.Lista.SelectedIndexChanged += new System.EventHandler(this.Lista_SelectedIndexChanged);
            this.Lista.DoubleClick += new System.EventHandler(this.PrzyciskOK_Click);
            this.KodOdpadu_Info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.KodOdpadu_Info.Height = 80;
            this.KodOdpadu_Info.Name = "KodOdpadu_Info";
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.KodOdpadu_Info);
            this.Controls.Add(this.PrzyciskOK);
            this.Name = "KodOdpadu_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kody odpadów";
            this.Shown += new System.EventHandler(this.KodOdpadu_Okno_Shown);
            this.ResumeLayout(false);
        }
    }
}

// Stand-in for ElzabSoftOmega.OknoPoczty: the maker's mail window. It shows the prepared message
// (sender, recipient, subject, text and attachments); sending needs the maker's mail service, which
// can't be reached here, so Wyślij reports that and keeps the window open.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElzabSoftOmega
{
    /// <summary>A message prepared for the mail window.</summary>
    public class DaneWiadomosci
    {
        public string OdKogo { get; set; }
        public string KomuAdres { get; set; }
        public string KomuNazwa { get; set; }
        public string Temat { get; set; }
        public string TrescHTML { get; set; }
        public List<string> PlikiDoDolaczenia { get; set; }
    }

    public class OknoPoczty : Form
    {
        private readonly TextBox od = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox komu = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox temat = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox zalaczniki = new ListBox { Dock = DockStyle.Bottom, Height = 60 };
        private readonly TextBox tresc = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        private readonly Button wyslij = new Button { Dock = DockStyle.Bottom, Text = "Wyślij" };

        public OknoPoczty()
        {
            Text = "Wiadomość";
            Controls.Add(tresc);
            Controls.Add(zalaczniki);
            Controls.Add(wyslij);
            Controls.Add(temat);
            Controls.Add(komu);
            Controls.Add(od);
            wyslij.Click += (s, e) => MessageBox.Show(this, "Usługa poczty nie jest dostępna.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Fills the window with the message: sender, recipient, subject, text and attachments.</summary>
        public void JakPrzygotowacWiadomoscPocztowa(DaneWiadomosci dane)
        {
            od.Text = dane.OdKogo;
            komu.Text = string.IsNullOrEmpty(dane.KomuNazwa) ? dane.KomuAdres : dane.KomuNazwa + " <" + dane.KomuAdres + ">";
            temat.Text = dane.Temat;
            tresc.Text = dane.TrescHTML;
            zalaczniki.Items.Clear();
            if (dane.PlikiDoDolaczenia != null)
                foreach (string plik in dane.PlikiDoDolaczenia)
                    zalaczniki.Items.Add(plik);
        }
    }
}

/*
 * Edits one message template. On Load its subject, text and default flag go into the editors. OK
 * copies them back, saves the template and, when the template's session is a unit of work, commits
 * it. The parameterless constructor works on a new template created in Global.Sesja.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The card of a message template: its subject, text and default flag; OK writes them and
    /// saves the template (committing its unit of work). Without a template it edits a new one in
    /// the program's shared session.
    /// </summary>
    public class Szablon_Wiadomosci_Karta : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit Temat;
        private MemoEdit Tresc;
        private CheckEdit Domyslny;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public Szablon_Wiadomosci_Karta() : this(new Szablon_Wiadomosci(Global.Sesja)) { }
        public Szablon_Wiadomosci_Karta(Szablon_Wiadomosci Szablon)
        {
            InitializeComponent();
            this.xModel = Szablon;
        }

        public Szablon_Wiadomosci xModel { get; set; }

        private void Szablon_Wiadomosci_Karta_Load(object sender, EventArgs e)
        {
            Temat.Text = xModel.Temat;
            Tresc.Text = xModel.Tresc;
            Domyslny.Checked = xModel.Domyslny;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.Temat = Temat.Text;
            xModel.Tresc = Tresc.Text;
            xModel.Domyslny = Domyslny.Checked;
            xModel.Save();
            // In any other kind of session, Save is the last step this handler takes. Anuluj only
            // closes the form with Cancel and writes nothing into the template.
            if (xModel.Session is UnitOfWork uow) uow.CommitChanges();
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Temat = new TextEdit();
            this.Tresc = new MemoEdit();
            this.Domyslny = new CheckEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.Tresc.Height = 300;
            this.Domyslny.Properties.Caption = "Domyślny";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            foreach (var (tytul, pole) in new (string, Control)[] { ("Temat:", Temat), ("Treść:", Tresc), ("", Domyslny), ("", Przycisk_OK), ("", Przycisk_Anuluj) })
            {
                this.layoutControl1.Controls.Add(pole);
                this.layoutControl1.AddItem(tytul, pole).TextVisible = tytul.Length > 0;
            }
            this.Controls.Add(this.layoutControl1);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Name = "Szablon_Wiadomosci_Karta";
            this.Text = "Szablon wiadomości";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.Szablon_Wiadomosci_Karta_Load);
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The card of a message template: its fields in a property grid; OK saves it (committing its
    /// unit of work). Without a template it edits a new one in the program's shared session.
    /// </summary>
    public class Szablon_Wiadomosci_Karta : DevExpress.XtraEditors.XtraForm
    {
        private PropertyGrid Wlasciwosci;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public Szablon_Wiadomosci_Karta() : this(new Szablon_Wiadomosci(Global.Sesja)) { }

        public Szablon_Wiadomosci_Karta(Szablon_Wiadomosci Szablon)
        {
            InitializeComponent();
            this.xModel = Szablon;
        }

        public Szablon_Wiadomosci xModel
        {
            get { return (Szablon_Wiadomosci)this.Wlasciwosci.SelectedObject; }
            set { this.Wlasciwosci.SelectedObject = value; }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (xModel == null) return;
            xModel.Save();
            if (xModel.Session is UnitOfWork uow) uow.CommitChanges();
        }

        private void InitializeComponent()
        {
            this.Wlasciwosci = new PropertyGrid();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Wlasciwosci.Dock = DockStyle.Fill;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Dock = DockStyle.Bottom;
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Dock = DockStyle.Bottom;
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.Wlasciwosci);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Name = "Szablon_Wiadomosci_Karta";
            this.Text = "Szablon wiadomości";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

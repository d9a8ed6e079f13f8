using System;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Waga.GUI
{
    /// <summary>
    /// Editor of one record: its properties in a property grid, OK saves it in Baza (committing a
    /// unit of work), Anuluj leaves it.
    /// </summary>
    public class Edytor : DevExpress.XtraEditors.XtraForm
    {
        private PropertyGrid Wlasciwosci;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public Edytor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The session the record is saved in.
        /// </summary>
        public Session Baza { get; set; }

        /// <summary>
        /// The record edited.
        /// </summary>
        public object Obiekt
        {
            get { return this.Wlasciwosci.SelectedObject; }
            set { this.Wlasciwosci.SelectedObject = value; }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (Obiekt is XPBaseObject obiekt) obiekt.Save();
            if (Baza is UnitOfWork uow) uow.CommitChanges();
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
            this.Name = "Edytor";
            this.Text = "Edycja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits the name of a RodzajCzesci. An existing one passed in xWzor is changed in place. Otherwise
 * a new one is created in a short-lived unit of work that is committed and disposed at once. The
 * form only fills the name box on Shown, and all writing happens in PrzyciskOK_Click.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits one part kind: the one given in xWzor (saved in its own session), or a new one when
    /// none is given (saved in a new unit of work). An empty name is not accepted.
    /// </summary>
    public class KatalogRodzajowCzesci_Edycja : XtraForm
    {
        public RodzajCzesci xWzor { get; set; }

        private TextEdit Nazwa;
        private LabelControl Etykieta_Nazwa;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public KatalogRodzajowCzesci_Edycja()
        {
            InitializeComponent();
        }

        private void KatalogRodzajowCzesci_Edycja_Shown(object sender, EventArgs e)
        {
            Text = xWzor == null ? "Rodzaj części - dodawanie" : "Rodzaj części - edycja";
            Nazwa.Text = xWzor?.Nazwa ?? "";
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Nazwa.Text))
            {
                XtraMessageBox.Show("Podaj nazwę rodzaju części.", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A new kind needs its own session. An existing one is saved in whatever session
            // loaded it, and a commit follows only when that session is a UnitOfWork; with any
            // other session only Save is called.
            if (xWzor == null)
            {
                using (DevExpress.Xpo.UnitOfWork sesja = Slowniki_DataContext.Instancja.UnitOfWork())
                {
                    new RodzajCzesci(sesja) { Nazwa = Nazwa.Text.Trim() };
                    sesja.CommitChanges();
                }
            }
            else
            {
                xWzor.Nazwa = Nazwa.Text.Trim();
                xWzor.Save();
                (xWzor.Session as DevExpress.Xpo.UnitOfWork)?.CommitChanges();
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Etykieta_Nazwa = new LabelControl();
            this.Nazwa = new TextEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Etykieta_Nazwa.Location = new System.Drawing.Point(12, 15);
            this.Etykieta_Nazwa.Name = "Etykieta_Nazwa";
            this.Etykieta_Nazwa.Text = "Nazwa";
            this.Nazwa.Location = new System.Drawing.Point(70, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new System.Drawing.Size(290, 20);
            this.PrzyciskOK.Location = new System.Drawing.Point(196, 48);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(284, 48);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(372, 84);
            this.Controls.Add(this.Etykieta_Nazwa);
            this.Controls.Add(this.Nazwa);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "KatalogRodzajowCzesci_Edycja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new EventHandler(this.KatalogRodzajowCzesci_Edycja_Shown);
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Adds or changes a KPO numbering series: its fields in a property list, stored on OK.
    /// </summary>
    public class DodajModyfikujSerieOkno : XtraForm
    {
        private PropertyGrid Wlasciwosci;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private readonly object Seria;

        public DodajModyfikujSerieOkno(object seria)
        {
            Seria = seria;
            InitializeComponent();
            Wlasciwosci.SelectedObject = seria;
        }

        /// <summary>Makes a new series in the program's session and opens it; stored on OK.</summary>
        public static void DodajNowaSerie(Control Wlasciciel)
        {
            ModyfikujSerie(new xKPO_SeriaDokumentow(Session.DefaultSession), Wlasciciel);
        }

        /// <summary>Opens the series over its owner; on OK the series is stored.</summary>
        public static void ModyfikujSerie(object Seria, Control Wlasciciel)
        {
            using (var okno = new DodajModyfikujSerieOkno(Seria))
            {
                if (okno.ShowDialog(Wlasciciel?.FindForm()) == DialogResult.OK)
                    (Seria as XPBaseObject)?.Save();
            }
        }

        private void InitializeComponent()
        {
            this.Wlasciwosci = new PropertyGrid();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Wlasciwosci.Location = new System.Drawing.Point(12, 12);
            this.Wlasciwosci.Size = new System.Drawing.Size(400, 360);
            this.Wlasciwosci.Name = "Wlasciwosci";
            this.PrzyciskOK.Location = new System.Drawing.Point(256, 380);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(337, 380);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(424, 415);
            this.Controls.Add(this.Wlasciwosci);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "DodajModyfikujSerieOkno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seria dokumentów KPO";
            this.ResumeLayout(false);
        }
    }
}

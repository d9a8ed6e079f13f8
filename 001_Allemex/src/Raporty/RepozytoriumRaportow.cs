using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    /// <summary>
    /// Picks a report template from the program's printout store: the list shows the stored
    /// printouts by name; OK keeps the one chosen (its id in TypWybranegoRaportu, 0 when none).
    /// </summary>
    public class RepozytoriumRaportow : DevExpress.XtraEditors.XtraForm
    {
        private ListBox ListaSzablonow;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        public int TypWybranegoRaportu { get; private set; }

        public RepozytoriumRaportow()
        {
            ListaSzablonow = new ListBox() { Dock = DockStyle.Fill, DisplayMember = "Nazwa" };
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton() { Text = "OK", Dock = DockStyle.Bottom };
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton() { Text = "Anuluj", Dock = DockStyle.Bottom };
            PrzyciskOK.Click += (o, e) => { TypWybranegoRaportu = (ListaSzablonow.SelectedItem as MagazynWydrukow)?.Id ?? 0; DialogResult = DialogResult.OK; };
            PrzyciskAnuluj.Click += (o, e) => { TypWybranegoRaportu = 0; DialogResult = DialogResult.Cancel; };
            Controls.AddRange(new Control[] { ListaSzablonow, PrzyciskOK, PrzyciskAnuluj });
            Text = "Szablony raportów";
            ListaSzablonow.Items.AddRange(new XPCollection<MagazynWydrukow>(Global.Sesja).Cast<object>().ToArray());
        }

        /// <summary>The template stored under the id, as text (windows-1250), empty when there is none.</summary>
        public string Zwroc_XML(int id)
        {
            MagazynWydrukow szablon = Global.Sesja.GetObjectByKey<MagazynWydrukow>(id);
            return szablon?.Dane == null ? "" : System.Text.Encoding.GetEncoding("windows-1250").GetString(szablon.Dane);
        }
    }
}

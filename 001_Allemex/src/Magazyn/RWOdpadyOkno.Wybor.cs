using System.Linq;
using System.Windows.Forms;

namespace Allemex.Magazyn
{
    public partial class RWOdpadyOkno
    {
        /// <summary>
        /// Lets the user pick the branch the goods go to (all the company's branches, or only the
        /// active ones); the pick becomes the document's target branch.
        /// </summary>
        private void PokazWidzetDoWyborOddzialu(bool TylkoAktywne)
        {
            var oddzialy = new DevExpress.Xpo.XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(Sesja).Cast<Allemex.Kontrahenci.DefinicjaOddzialu>()
                .Where(o => !TylkoAktywne || o.DataZakonczenia == System.DateTime.MinValue || o.DataZakonczenia >= System.DateTime.Today).ToList();
            var oddzial = Wybierz("Oddział docelowy", oddzialy.Select(o => o.Nazwa).ToArray());
            if (oddzial >= 0)
            {
                OddzialDocelowy.EditValue = oddzialy[oddzial].Nazwa;
                xModel.OddzialDocelowyID = oddzialy[oddzial].Oid;
            }
        }

        /// <summary>
        /// Lets the user pick the warehouse the goods are issued from (all the waste warehouses, or
        /// only the active ones); the pick becomes the document's warehouse.
        /// </summary>
        private void PokazWidzetDoWyboruMagazynu(bool TylkoAktywne)
        {
            var magazyny = new DevExpress.Xpo.XPCollection<Allemex.Odpady.Magazyn>(Sesja).Cast<Allemex.Odpady.Magazyn>()
                .Where(m => !TylkoAktywne || !m.Nieaktywny).ToList();
            var magazyn = Wybierz("Magazyn", magazyny.Select(m => m.NazwaMagazynu).ToArray());
            if (magazyn >= 0)
            {
                cmbMagazyn.EditValue = magazyny[magazyn].NazwaMagazynu;
                xModel.MagazynAlias = magazyny[magazyn].NazwaMagazynu;
            }
        }

        /// <summary>A small dialog listing the names to pick from; the index picked, or -1 when closed without a pick.</summary>
        private int Wybierz(string Tytul, string[] Nazwy)
        {
            using (var okno = new Form { Text = Tytul, Name = "RWOdpadyOkno_Wybor", StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(320, 300) })
            {
                var lista = new ListBox { Dock = DockStyle.Fill, Name = "Lista" };
                lista.Items.AddRange(Nazwy);
                var ok = new Button { Text = "Wybierz", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                okno.Controls.Add(lista);
                okno.Controls.Add(ok);
                okno.AcceptButton = ok;
                return okno.ShowDialog(this) == DialogResult.OK ? lista.SelectedIndex : -1;
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>Choosing the equipment purchase documents (PCC3) that an export, booking or sending works on.</summary>
    public static class EksportujKsiegeRachunkowa
    {
        /// <summary>
        /// Lists the documents of the user's branch that are not archived (newest first) for the user to
        /// tick; the ticked ones, or null when the user cancels.
        /// </summary>
        public static IEnumerable<UKS_Sprzet> WybierzPCC3()
        {
            var dokumenty = new XPCollection<UKS_Sprzet>(Program.Session, CriteriaOperator.And(new BinaryOperator("Archiwalny", false), Filtr.CriteriaOddzialu("Oddzial")))
                .OrderByDescending(d => d.DataWystawienia).ThenByDescending(d => d.Numer).ToList();
            using (var okno = new Form { Text = "Wybierz dokumenty", StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(420, 320), MinimizeBox = false })
            {
                var lista = new CheckedListBox { Dock = DockStyle.Top, Height = 280, CheckOnClick = true, Name = "Dokumenty" };
                lista.Items.AddRange(dokumenty.Select(d => (object)new Pozycja(d)).ToArray());
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(250, 288) };
                var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(335, 288) };
                okno.Controls.AddRange(new Control[] { lista, ok, anuluj });
                okno.AcceptButton = ok;
                okno.CancelButton = anuluj;
                if (okno.ShowDialog() != DialogResult.OK) return null;
                return lista.CheckedItems.Cast<Pozycja>().Select(p => p.Dokument).ToList();
            }
        }

        class Pozycja
        {
            public Pozycja(UKS_Sprzet Dokument) { this.Dokument = Dokument; }
            public UKS_Sprzet Dokument { get; }
            public override string ToString() => $"{Dokument.Numer}  {Dokument.DataWystawienia:yyyy-MM-dd}  {Dokument.Kontrahent?.Nazwa}";
        }
    }
}

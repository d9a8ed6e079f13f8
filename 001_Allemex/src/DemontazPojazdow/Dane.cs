/*
 * A modal chooser. The constructor copies the given rows into a list and builds a look-up editor
 * with one column per given name. OK and Anuluj close the window with their dialog results. On OK,
 * the editor's value is matched against the copied rows through the editor's ValueMember property,
 * and the matching row lands in Wybor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A picking window: it lists the given rows with the named columns in a look-up editor; OK
    /// hands the chosen row back in Wybor (empty when nothing was chosen).
    /// </summary>
    public class Dane : XtraForm
    {
        private readonly List<object> _lista;
        private readonly LookUpEdit siatka_comboBoxEdit1;
        private readonly SimpleButton PrzyciskOK;
        private readonly SimpleButton PrzyciskAnuluj;

        /// <summary>
        /// Exposes the editor's settings to the caller. The ValueMember set here decides which
        /// property of a row the OK handler compares with the editor's value.
        /// </summary>
        public RepositoryItemLookUpEdit siatka_comboBoxEdit1RepositoryItem => siatka_comboBoxEdit1.Properties;

        public List<object> Wybor { get; } = new List<object>();

        public Dane(IEnumerable Lista, string Filtr, string[] Kolumny, string Tytul, params bool[] Opcje)
        {
            // Enumerated once into a list of its own, so later changes to the caller's sequence do
            // not change what OK can match.
            _lista = Lista.Cast<object>().ToList();
            Text = Tytul;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 90);
            siatka_comboBoxEdit1 = new LookUpEdit { Dock = DockStyle.Top };
            foreach (string kolumna in Kolumny)
                siatka_comboBoxEdit1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(kolumna, kolumna));
            PrzyciskOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            PrzyciskOK.Click += PrzyciskOK_Click;
            Controls.Add(siatka_comboBoxEdit1);
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
        }

        /// <summary>Takes the row whose key the editor holds (rows of the given list first).</summary>
        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            // Cleared first, so an earlier pick never remains. An empty editor leaves Wybor empty.
            Wybor.Clear();
            object wartosc = siatka_comboBoxEdit1.EditValue;
            if (wartosc == null) return;
            string pole = siatka_comboBoxEdit1RepositoryItem.ValueMember;
            // The first match wins. For example, with ValueMember "Id" and an editor value of 7,
            // the first row whose Id property equals 7 is taken. A row without that property
            // yields null and cannot match, because a null editor value has already returned.
            object wybrany = _lista.FirstOrDefault(w => Equals(Wartosc(w, pole), wartosc));
            if (wybrany != null) Wybor.Add(wybrany);
        }

        private static object Wartosc(object wiersz, string pole)
        {
            // With no ValueMember, the editor holds the row itself, so the row is compared
            // directly.
            if (string.IsNullOrEmpty(pole)) return wiersz;
            return System.ComponentModel.TypeDescriptor.GetProperties(wiersz)[pole]?.GetValue(wiersz);
        }
    }
}

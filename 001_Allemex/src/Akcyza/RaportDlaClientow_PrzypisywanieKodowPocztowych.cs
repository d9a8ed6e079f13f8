/*
 * Lets the user type a postal code for each town of delivery passed in, one grid row per town,
 * each starting with an empty code. OK runs Przypisz and sets DialogResult.OK. For each row with a
 * non-blank code, Przypisz writes the trimmed code into each DokumentDostawy of Dokumenty whose
 * Odbior_Miasto equals the town and whose own code is null or empty, then saves that document.
 * Anuluj closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Lets the user give a postal code to each town of delivery found without one; OK writes the
    /// code into every listed document of that town that has none and saves it.
    /// </summary>
    public class RaportDlaClientow_PrzypisywanieKodowPocztowych : XtraForm
    {
        /// <summary>
        /// One grid row: a town and the code typed for it.
        /// </summary>
        public class Miejscowosc
        {
            public string Miasto { get; set; }
            public string KodPocztowy { get; set; }
        }

        private readonly BindingList<Miejscowosc> Miejscowosci;
        private readonly System.Collections.IEnumerable Dokumenty;
        private DataGridView Tabela;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public RaportDlaClientow_PrzypisywanieKodowPocztowych(IEnumerable<string> Miasta, System.Collections.IEnumerable Dokumenty)
        {
            this.Dokumenty = Dokumenty;
            // Repeated towns give repeated rows; the first row with a code fills the documents,
            // and later rows find none without a code.
            Miejscowosci = new BindingList<Miejscowosc>(Miasta.Select(m => new Miejscowosc { Miasto = m, KodPocztowy = "" }).ToList());
            // With adding switched off, the rows stay exactly the towns passed in.
            Tabela = new DataGridView { Name = "Tabela", Dock = DockStyle.Fill, DataSource = Miejscowosci, AllowUserToAddRows = false };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(Tabela);
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(400, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kody pocztowe miejscowości";
        }

        /// <summary>
        /// The rows as edited, for the caller to read after the dialog closes.
        /// </summary>
        public IList<Miejscowosc> Lista => Miejscowosci;

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Przypisz();
            // On a modal form, setting DialogResult closes it, so no Close call is needed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Writes each given code into the documents of its town that have none.</summary>
        public void Przypisz()
        {
            // Rows left empty or holding only spaces are skipped.
            foreach (Miejscowosc Pozycja in Miejscowosci.Where(m => !string.IsNullOrWhiteSpace(m.KodPocztowy)))
                foreach (DokumentDostawy Dokument in Dokumenty.OfType<DokumentDostawy>().Where(d => d.Odbior_Miasto == Pozycja.Miasto && string.IsNullOrEmpty(d.Odbior_KodPocztowy)).ToList())
                {
                    // The town match is exact and case-sensitive; the code is trimmed, so " 00-001
                    // " is stored as "00-001".
                    Dokument.Odbior_KodPocztowy = Pozycja.KodPocztowy.Trim();
                    Dokument.Save();
                }
        }
    }
}

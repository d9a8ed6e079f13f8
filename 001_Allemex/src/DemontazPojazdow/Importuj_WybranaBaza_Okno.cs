/*
 * Lets the user pick an Access database file and reads the Nazwa column of its RodzajCzesci table
 * through OLE DB. The names go to DodajBrakujace, which adds each trimmed, non-empty name not
 * already in the catalogue and commits them in one unit of work. The number added, or the reason
 * the file could not be read, is shown in the label under the file box. The window stays open, so
 * another file can be imported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Imports the part kinds of another station's database (an Access file chosen by the user,
    /// table RodzajCzesci, column Nazwa): kinds whose name is not yet in the catalogue are added.
    /// </summary>
    public class Importuj_WybranaBaza_Okno : XtraForm
    {
        private ButtonEdit Plik;
        private LabelControl Wynik;
        private SimpleButton PrzyciskImportuj;
        private SimpleButton PrzyciskZamknij;

        public Importuj_WybranaBaza_Okno()
        {
            InitializeComponent();
        }

        /// <summary>Adds the names not yet present (compared without case); returns how many were added.</summary>
        public static int DodajBrakujace(IEnumerable<string> Nazwy)
        {
            using (DevExpress.Xpo.UnitOfWork sesja = Slowniki_DataContext.Instancja.UnitOfWork())
            {
                // Existing names are trimmed and compared without case, so " Audi " and "audi"
                // count as one; a null name counts as empty.
                HashSet<string> istniejace = new HashSet<string>(RodzajCzesci.GenerujListe(sesja).Select(r => (r.Nazwa ?? "").Trim()), StringComparer.OrdinalIgnoreCase);
                int dodane = 0;
                foreach (string nazwa in Nazwy.Select(n => (n ?? "").Trim()).Where(n => n != ""))
                {
                    // Add returns false for a name already present, which also skips repeats
                    // within the imported list itself: "Drzwi" twice adds one kind.
                    if (!istniejace.Add(nazwa)) continue;
                    // The new object needs no variable, because the unit of work tracks it and the
                    // commit below saves it.
                    new RodzajCzesci(sesja) { Nazwa = nazwa };
                    dodane++;
                }
                sesja.CommitChanges();
                return dodane;
            }
        }

        private void Plik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Baza danych (*.mdb;*.accdb)|*.mdb;*.accdb" })
                if (dialog.ShowDialog(this) == DialogResult.OK) Plik.Text = dialog.FileName;
        }

        private void PrzyciskImportuj_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tabela = new DataTable();
                using (OleDbConnection polaczenie = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Plik.Text))
                using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT Nazwa FROM RodzajCzesci", polaczenie))
                    adapter.Fill(tabela);
                int dodane = DodajBrakujace(tabela.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Nazwa"])));
                Wynik.Text = string.Format("Dodano rodzajów części: {0}", dodane);
            }
            catch (Exception Blad)
            {
                // The chosen file could not be read (no file, no driver): the reason is shown here.
                Allemex.Dodatki.Log_.Zapisz(Blad);
                Wynik.Text = "Nie można odczytać bazy: " + Blad.Message;
            }
        }

        private void InitializeComponent()
        {
            this.Plik = new ButtonEdit();
            this.Wynik = new LabelControl();
            this.PrzyciskImportuj = new SimpleButton();
            this.PrzyciskZamknij = new SimpleButton();
            this.SuspendLayout();
            this.Plik.Location = new System.Drawing.Point(12, 12);
            this.Plik.Name = "Plik";
            this.Plik.Size = new System.Drawing.Size(348, 20);
            this.Plik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Plik_ButtonClick);
            this.Wynik.Location = new System.Drawing.Point(12, 44);
            this.Wynik.Name = "Wynik";
            this.PrzyciskImportuj.Location = new System.Drawing.Point(196, 70);
            this.PrzyciskImportuj.Name = "PrzyciskImportuj";
            this.PrzyciskImportuj.Text = "Importuj";
            this.PrzyciskImportuj.Click += new EventHandler(this.PrzyciskImportuj_Click);
            this.PrzyciskZamknij.DialogResult = DialogResult.Cancel;
            this.PrzyciskZamknij.Location = new System.Drawing.Point(284, 70);
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.Text = "Zamknij";
            this.CancelButton = this.PrzyciskZamknij;
            this.ClientSize = new System.Drawing.Size(372, 106);
            this.Controls.Add(this.Plik);
            this.Controls.Add(this.Wynik);
            this.Controls.Add(this.PrzyciskImportuj);
            this.Controls.Add(this.PrzyciskZamknij);
            this.Name = "Importuj_WybranaBaza_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import rodzajów części z wybranej bazy";
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Dialogi
{
    /// <summary>
    /// Picks one of several contractor cards a search found: the rows' Ids are shown with the cards'
    /// code and name; OK (or a double click) sets Id to the chosen card, Cancel leaves it 0.
    /// </summary>
    public class DialogKontrWybor : XtraForm
    {
        protected DataGridView Siatka;
        protected SimpleButton PrzyciskOK;
        protected SimpleButton PrzyciskAnuluj;

        public int Id { get; set; }

        public SqlConnection BazaDanych { get; set; }

        public DialogKontrWybor()
        {
            Text = "Wybierz kontrahenta";
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Siatka = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            Siatka.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Zatwierdz(); };
            Panel dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90 };
            PrzyciskOK.Click += (s, e) => Zatwierdz();
            PrzyciskAnuluj.Click += (s, e) => { Id = 0; DialogResult = DialogResult.Cancel; Close(); };
            dol.Controls.Add(PrzyciskOK);
            dol.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Siatka);
            Controls.Add(dol);
        }

        /// <summary>The found rows (their first column is the card's Id); code and name are read over the connection when it is there.</summary>
        public DialogKontrWybor(DataTable Wiersze, SqlConnection BazaDanych) : this()
        {
            this.BazaDanych = BazaDanych;
            Siatka.DataSource = Uzupelnij(Wiersze);
        }

        DataTable Uzupelnij(DataTable Wiersze)
        {
            if (Wiersze == null || BazaDanych == null || Wiersze.Columns.Count != 1)
                return Wiersze;
            DataTable karty = new DataTable();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT Id, Kod_Opk, Nazwa FROM Kntr_Karty WHERE Id = @Id", BazaDanych);
                SqlParameter parametr = adapter.SelectCommand.Parameters.Add("@Id", SqlDbType.Int);
                foreach (DataRow wiersz in Wiersze.Rows)
                {
                    parametr.Value = Convert.ToInt32(wiersz[0]);
                    adapter.Fill(karty);
                }
                return karty;
            }
            catch (Exception)
            {
                return Wiersze;
            }
        }

        /// <summary>Takes the Id of the selected row and closes with OK; with no row selected Id stays 0.</summary>
        protected void Zatwierdz()
        {
            Id = 0;
            if (Siatka.CurrentRow != null && Siatka.CurrentRow.Index >= 0 && Siatka.Columns.Count > 0)
            {
                object wartosc = Siatka.CurrentRow.Cells[0].Value;
                if (wartosc != null && wartosc != DBNull.Value)
                    Id = Convert.ToInt32(wartosc);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

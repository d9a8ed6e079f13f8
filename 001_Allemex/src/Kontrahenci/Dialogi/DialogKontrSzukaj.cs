using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Dialogi
{
    /// <summary>
    /// Searches the contractor cards (Kntr_Karty) by a part of their code or name typed in textEdit1;
    /// OK sets Id to the chosen card.
    /// </summary>
    public class DialogKontrSzukaj : DialogKontrWybor
    {
        public TextEdit textEdit1;
        protected SimpleButton PrzyciskSzukaj;

        public DialogKontrSzukaj()
        {
            Text = "Szukaj kontrahenta";
            Panel gora = new Panel { Dock = DockStyle.Top, Height = 32 };
            textEdit1 = new TextEdit { Left = 8, Top = 6, Width = 400 };
            PrzyciskSzukaj = new SimpleButton { Text = "Szukaj", Left = 416, Top = 4, Width = 90 };
            PrzyciskSzukaj.Click += (s, e) => Szukaj();
            gora.Controls.Add(textEdit1);
            gora.Controls.Add(PrzyciskSzukaj);
            Controls.Add(gora);
            Siatka.BringToFront();
            Shown += (s, e) => { if (!string.IsNullOrWhiteSpace(textEdit1.Text)) Szukaj(); };
        }

        /// <summary>Shows the cards whose code or name holds the text; without a connection nothing is found.</summary>
        public void Szukaj()
        {
            DataTable wynik = new DataTable();
            if (BazaDanych != null)
            {
                try
                {
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT Id, Kod_Opk, Nazwa FROM Kntr_Karty WHERE Kod_Opk LIKE '%' + @wartosc + '%' OR Nazwa LIKE '%' + @wartosc + '%' ORDER BY Nazwa", BazaDanych);
                    adapter.SelectCommand.Parameters.AddWithValue("@wartosc", (textEdit1.Text ?? "").Trim());
                    adapter.Fill(wynik);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            Siatka.DataSource = wynik;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Narzedzia.Raporty
{
    /// <summary>The header of a data preview: its name, picture, parameters and, after picking, the items picked.</summary>
    public class PodgladDaneLista
    {
        public string Nazwa { get; set; }
        public string SciezkaGrafiki { get; set; }
        public List<string> Parametry { get; } = new List<string>();
        public List<object> PrzedmiotyWybrane { get; } = new List<object>();
    }

    /// <summary>A column of a data preview: its caption and width.</summary>
    public class PodgladDaneCechy
    {
        public string Nazwa { get; }
        public int Szerokosc { get; }
        public bool Standardowa { get; }

        public PodgladDaneCechy(string nazwa, int wszerz = 0, bool std = false)
        {
            Nazwa = nazwa;
            Szerokosc = wszerz;
            Standardowa = std;
        }
    }

    /// <summary>A row of a data preview: one value per column.</summary>
    public class PodgladDaneWiersz
    {
        public List<string> WartosciPol { get; } = new List<string>();
    }

    public enum TrybWyboruPrzedmiotuWPodgladzie
    {
        WielokrotnyWybor
    }

    /// <summary>How rows of a preview are picked: the column of the tick boxes (its values "Tak"/"Nie").</summary>
    public class PrzedmiotyDoWyboruDlaPodgladu
    {
        public TrybWyboruPrzedmiotuWPodgladzie TrybWyboru { get; set; }
        public int KolumnaBool { get; set; }
    }

    /// <summary>What a data preview shows: its header, columns and rows, and how rows are picked.</summary>
    public class PodgladDane
    {
        public PodgladDaneLista Lista { get; }
        public List<PodgladDaneCechy> Cechy { get; }
        public List<PodgladDaneWiersz> Wiersze { get; }
        public PrzedmiotyDoWyboruDlaPodgladu WyborPrzedmiotu { get; set; }

        public PodgladDane(PodgladDaneLista lista, List<PodgladDaneCechy> cechy, List<PodgladDaneWiersz> wiersze)
        {
            Lista = lista;
            Cechy = cechy;
            Wiersze = wiersze;
        }
    }

    /// <summary>
    /// Shows the rows of a data preview; with picking, the rows ticked in the tick-box column are
    /// picked on OK, each by the value of its last column, into the header's PrzedmiotyWybrane.
    /// </summary>
    public class PodgladDanychWidok : Form
    {
        private readonly PodgladDane Dane;
        private DataGridView Siatka;
        private Button Przycisk_OK;
        private Button Przycisk_Anuluj;

        public PodgladDanychWidok(PodgladDane Dane)
        {
            this.Dane = Dane;
            this.Siatka = new DataGridView { Name = "Siatka", Dock = DockStyle.Top, Height = 400, AllowUserToAddRows = false, RowHeadersVisible = false };
            for (int i = 0; i < Dane.Cechy.Count; i++)
            {
                DataGridViewColumn kolumna = Dane.WyborPrzedmiotu != null && Dane.WyborPrzedmiotu.KolumnaBool == i
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { ReadOnly = true };
                kolumna.HeaderText = Dane.Cechy[i].Nazwa;
                if (Dane.Cechy[i].Szerokosc > 0) kolumna.Width = Dane.Cechy[i].Szerokosc * 8;
                this.Siatka.Columns.Add(kolumna);
            }
            foreach (PodgladDaneWiersz wiersz in Dane.Wiersze)
                this.Siatka.Rows.Add(wiersz.WartosciPol.Select((w, i) => Dane.WyborPrzedmiotu != null && Dane.WyborPrzedmiotu.KolumnaBool == i ? (object)(w == "Tak") : w).ToArray());
            this.Przycisk_OK = new Button { Name = "Przycisk_OK", Text = "OK", Location = new System.Drawing.Point(520, 410) };
            this.Przycisk_Anuluj = new Button { Name = "Przycisk_Anuluj", Text = "Anuluj", Location = new System.Drawing.Point(600, 410), DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Controls.AddRange(new Control[] { this.Siatka, this.Przycisk_OK, this.Przycisk_Anuluj });
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(684, 445);
            this.Text = Dane.Lista.Nazwa;
        }

        /// <summary>Shows the preview as a dialog and gives its result.</summary>
        public DialogResult wew_RolaCallback_PokazPodglad()
        {
            return ShowDialog();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Siatka.EndEdit();
            Dane.Lista.PrzedmiotyWybrane.Clear();
            if (Dane.WyborPrzedmiotu != null)
                foreach (DataGridViewRow wiersz in Siatka.Rows)
                    if (wiersz.Cells[Dane.WyborPrzedmiotu.KolumnaBool].Value is bool zaznaczony && zaznaczony)
                        Dane.Lista.PrzedmiotyWybrane.Add(wiersz.Cells[wiersz.Cells.Count - 1].Value);
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Builds a dialog that lists the chosen DW lines still without a waste transfer card and creates
 * one card for them on OK. Generuj adds a waste row per line and links every line to the new card.
 * It then saves everything and commits when the session is a unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady.Formatki
{
    /// <summary>
    /// Makes one waste transfer card (KPO) of the chosen DW lines that are on no card yet: a waste
    /// row per line (its code, kind, quantity and unit), and each line then points at the card.
    /// </summary>
    public class Odpady_GenerowanieKartyPrzekazaniaOdpadu : XtraForm
    {
        /// <summary>
        /// Holds only the lines without a card, so the grid shows exactly the set Generuj
        /// processes.
        /// </summary>
        private readonly List<xDWOdpady_Pozycja> Pozycje;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public Odpady_GenerowanieKartyPrzekazaniaOdpadu(List<xDWOdpady_Pozycja> Pozycje)
        {
            this.Pozycje = Pozycje.Where(p => p.KPO == null).ToList();
            InitializeComponent();
            Lista.DataSource = this.Pozycje;
        }

        /// <summary>The card made, once OK was pressed.</summary>
        public xKPO Karta { get; private set; }

        public xKPO Generuj()
        {
            // With nothing to put on a card, no card is created and Karta stays null after OK.
            if (Pozycje.Count == 0)
                return null;
            // The card and its rows are created in the first line's session; the lines are
            // expected to share it.
            Session sesja = Pozycje[0].Session;
            var karta = new xKPO(sesja) { DataWystawienia = DateTime.Today };
            foreach (xDWOdpady_Pozycja pozycja in Pozycje)
            {
                karta.Odpady.Add(new xKPO_Odpady(sesja) { KodOdpadu = pozycja.KodOdpadu, RodzajOdpadu = pozycja.RodzajOdpadu, MasaOdpadow = pozycja.IloscTowaru, Jednostka = pozycja.Jednostka, DataWystawienia = karta.DataWystawienia });
                // Linking each line to the card excludes it from any later dialog built over the
                // same lines.
                pozycja.KPO = karta;
                pozycja.Save();
            }
            // The card is saved after its lines; the commit that follows happens only when the
            // session is a UnitOfWork.
            karta.Save();
            (sesja as UnitOfWork)?.CommitChanges();
            return karta;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Karta = Generuj();
            // Setting DialogResult closes a modally shown dialog with OK, after Karta has been
            // set.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.Dock = DockStyle.Top;
            this.Lista.Height = 300;
            this.WidokListy.GridControl = this.Lista;
            foreach (var (pole, podpis) in new[] { ("KodOdpadu", "Kod odpadu"), ("RodzajOdpadu", "Rodzaj odpadu"), ("IloscTowaru", "Ilość"), ("Jednostka", "Jednostka") })
                this.WidokListy.Columns.AddVisible(pole, podpis);
            this.PrzyciskOK.Text = "Generuj KPO";
            this.PrzyciskOK.SetBounds(320, 310, 120, 25);
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.SetBounds(450, 310, 100, 25);
            this.ClientSize = new System.Drawing.Size(560, 345);
            this.Controls.AddRange(new Control[] { this.PrzyciskAnuluj, this.PrzyciskOK, this.Lista });
            this.Text = "Generowanie karty przekazania odpadu";
        }
    }
}

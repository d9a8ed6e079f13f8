/*
 * Edits one electrical and electronic equipment waste record card. The constructor copies the
 * card's text fields and four activity flags into editors. Zapisz copies them all back, saves the
 * card and commits when its session is a unit of work, then marks the window as saved and closes
 * it. Anuluj, or Esc, closes it without storing anything.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// The card of an electrical and electronic equipment waste record (KEZSEiE): its number, year,
    /// waste code and kind, its kinds of activity (W, Zb, Od, Un, as its list names them) and its comment; Zapisz stores the card in its session.
    /// </summary>
    public class KEZSEiE_Karta : XtraForm
    {
        readonly KEZSEiE Karta;
        private TextEdit PoleNumer;
        private TextEdit PoleRok;
        private TextEdit PoleKodOdpadu;
        private TextEdit PoleRodzajOdpadu;
        private CheckEdit PoleDzialalnoscW;
        private CheckEdit PoleDzialalnoscZb;
        private CheckEdit PoleDzialalnoscOd;
        private CheckEdit PoleDzialalnoscUn;
        private MemoEdit PoleKomentarz;
        private SimpleButton PrzyciskZapisz;
        private SimpleButton PrzyciskAnuluj;

        /// <summary>Whether the card was stored when the window closed.</summary>
        public bool Zapisano { get; private set; }

        public KEZSEiE_Karta(KEZSEiE Karta)
        {
            this.Karta = Karta;
            InitializeComponent();
            // A new card without a number gets a title that ends in a space.
            Text = "Karta ewidencji ZSEiE " + Karta.Numer;
            PoleNumer.EditValue = Karta.Numer;
            PoleRok.EditValue = Karta.RokKalendarzowy;
            PoleKodOdpadu.EditValue = Karta.KodOdpadu;
            PoleRodzajOdpadu.EditValue = Karta.RodzajOdpadu;
            PoleDzialalnoscW.Checked = Karta.DzialalnoscW;
            PoleDzialalnoscZb.Checked = Karta.DzialalnoscZb;
            PoleDzialalnoscOd.Checked = Karta.DzialalnoscOd;
            PoleDzialalnoscUn.Checked = Karta.DzialalnoscUn;
            PoleKomentarz.EditValue = Karta.Komentarz;
        }

        /// <summary>Shows the card's window; it tells on return whether the card was stored.</summary>
        public static KEZSEiE_Karta PokazKarte(KEZSEiE Karta)
        {
            // The window is returned after ShowDialog so the caller can read Zapisano.
            KEZSEiE_Karta okno = new KEZSEiE_Karta(Karta);
            okno.ShowDialog();
            return okno;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns an empty editor (null) into "".
            Karta.Numer = Convert.ToString(PoleNumer.EditValue);
            Karta.RokKalendarzowy = Convert.ToString(PoleRok.EditValue);
            Karta.KodOdpadu = Convert.ToString(PoleKodOdpadu.EditValue);
            Karta.RodzajOdpadu = Convert.ToString(PoleRodzajOdpadu.EditValue);
            Karta.DzialalnoscW = PoleDzialalnoscW.Checked;
            Karta.DzialalnoscZb = PoleDzialalnoscZb.Checked;
            Karta.DzialalnoscOd = PoleDzialalnoscOd.Checked;
            Karta.DzialalnoscUn = PoleDzialalnoscUn.Checked;
            Karta.Komentarz = Convert.ToString(PoleKomentarz.EditValue);
            Karta.Save();
            // With a plain session, only Save is called.
            if (Karta.Session is UnitOfWork uow) uow.CommitChanges();
            Zapisano = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The label "Działalność" stands beside the first check box, and the next three labels are
        /// empty, so the four activities read as one group. Zapisz and Anuluj go in the row after
        /// the last editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PoleNumer = new TextEdit();
            this.PoleRok = new TextEdit();
            this.PoleKodOdpadu = new TextEdit();
            this.PoleRodzajOdpadu = new TextEdit();
            this.PoleDzialalnoscW = new CheckEdit { Text = "W" };
            this.PoleDzialalnoscZb = new CheckEdit { Text = "Zb" };
            this.PoleDzialalnoscOd = new CheckEdit { Text = "Od" };
            this.PoleDzialalnoscUn = new CheckEdit { Text = "Un" };
            this.PoleKomentarz = new MemoEdit();
            this.PrzyciskZapisz = new SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz" };
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
            TableLayoutPanel uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            string[] etykiety = { "Numer", "Rok kalendarzowy", "Kod odpadu", "Rodzaj odpadu", "Działalność", "", "", "", "Komentarz" };
            Control[] pola = { PoleNumer, PoleRok, PoleKodOdpadu, PoleRodzajOdpadu, PoleDzialalnoscW, PoleDzialalnoscZb, PoleDzialalnoscOd, PoleDzialalnoscUn, PoleKomentarz };
            for (int i = 0; i < pola.Length; i++)
            {
                pola[i].Dock = DockStyle.Fill;
                uklad.Controls.Add(new LabelControl { Text = etykiety[i], AutoSize = true }, 0, i);
                uklad.Controls.Add(pola[i], 1, i);
                uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
            uklad.Controls.Add(this.PrzyciskZapisz, 0, pola.Length);
            uklad.Controls.Add(this.PrzyciskAnuluj, 1, pola.Length);
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(uklad);
            this.Name = "KEZSEiE_Karta";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}

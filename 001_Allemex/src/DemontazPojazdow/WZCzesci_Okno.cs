/*
 * Edits a vehicle-warehouse part issue document in a window whose Dokument must be set before use.
 * The setter fills the number, date and comment editors and binds the grid to the lines whose
 * FkFaIdWz is that document. Adding or removing a line saves the line and the part's issued
 * counters at once. OK copies the editors into the document, stamps each line with its number and
 * date, totals net, VAT and gross, and saves. The lines and parts touched here come from the
 * document's session.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Edits a part issue document of the vehicle warehouse: number, date, currency and its rate,
    /// comment, and its lines (MagazynPojazdy_Czesci_Wydanie pointing at it through FkFaIdWz), each
    /// one piece of a part picked from the parts stock and taken off it; OK saves it with its values
    /// (the lines' net sum, VAT at the station's rate, gross) and its stock cost.
    /// </summary>
    public class WZCzesci_Okno : XtraForm
    {
        /// <summary>
        /// Null until Dokument is set; the add, remove and OK handlers read it without a check.
        /// </summary>
        private Allemex.Odpady.DemontazPojazdow.WZCzesci dokument;
        private TextEdit Numer;
        private DateEdit Data;
        public TextEdit Waluta;
        public SpinEdit KursWaluty;
        private MemoEdit Komentarz;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskDodaj;
        private SimpleButton PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Reloaded after each add and remove, so the grid and the next line number follow the
        /// saved lines.
        /// </summary>
        private DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie> Pozycje;

        public WZCzesci_Okno()
        {
            InitializeComponent();
        }

        /// <summary>The document the window edits; the editors show its values.</summary>
        public Allemex.Odpady.DemontazPojazdow.WZCzesci Dokument
        {
            get { return dokument; }
            set
            {
                dokument = value;
                Numer.EditValue = dokument.Numer;
                Data.EditValue = dokument.Data;
                Komentarz.EditValue = dokument.Komentarz;
                // A new collection on each set, in the document's session, so the lines come from
                // the same session the handlers save in.
                Pozycje = new DevExpress.Xpo.XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie>(dokument.Session, new DevExpress.Data.Filtering.BinaryOperator("FkFaIdWz", dokument));
                Lista.DataSource = Pozycje;
            }
        }

        /// <summary>The document a new one is made after (none for a blank one).</summary>
        public Allemex.Odpady.DemontazPojazdow.WZCzesci Wzorzec { get; set; }

        /// <summary>A line of one piece of a part picked from the parts stock (as the parts sales list picks it); the piece leaves the part's stock.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci czesc;
            using (var wybor = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Lista())
            {
                if (wybor.ShowDialog(this) != DialogResult.OK || wybor.xModel == null) return;
                // Reads the picked part again by Id in the document's session, so that the new
                // line can reference it.
                czesc = dokument.Session.GetObjectByKey<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci>(wybor.xModel.Id);
            }
            // Zero or negative pieces in stock stop the issue before anything is saved.
            if (czesc.IloscSztuk < 1)
            {
                XtraMessageBox.Show("Brak wystarczającej ilości na magazynie dla tej części!", "Kontrola ilości", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each line issues one piece: LP is the line count plus one (three lines give LP 4),
            // the mass is the part's MasaCzesci, and the number and date are the editors' current
            // values, which OK overwrites.
            var pozycja = new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie(dokument.Session)
            {
                FkFaIdWz = dokument, IdVariantu = dokument.IdVariantu, Czesc = czesc, LP = Pozycje.Count + 1, IloscWydana = 1, IloscWydana_Masa = czesc.MasaCzesci,
                CenaNetto = czesc.CenaNetto, CenaBrutto = czesc.CenaBrutto, DataWydania = Convert.ToDateTime(Data.EditValue), NumerDokumentu = Convert.ToString(Numer.EditValue)
            };
            pozycja.Save();
            // Runs after the line is saved: the part's issued pieces rise by one and its issued
            // mass by the line's mass.
            czesc.IloscWydana += 1;
            czesc.IloscWydana_Masa += pozycja.IloscWydana_Masa;
            czesc.Save();
            Pozycje.Reload();
        }

        /// <summary>Removes the focused line; its pieces go back to the part's stock.</summary>
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Wydanie pozycja)) return;
            if (pozycja.Czesc != null)
            {
                // Gives back exactly what the line took; a line without a part is only deleted.
                pozycja.Czesc.IloscWydana -= pozycja.IloscWydana;
                pozycja.Czesc.IloscWydana_Masa -= pozycja.IloscWydana_Masa;
                pozycja.Czesc.Save();
            }
            pozycja.Delete();
            Pozycje.Reload();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            dokument.Numer = Convert.ToString(Numer.EditValue);
            dokument.Data = Convert.ToDateTime(Data.EditValue);
            dokument.Waluta = Convert.ToString(Waluta.EditValue);
            dokument.KursWaluty = KursWaluty.Value;
            dokument.Komentarz = Convert.ToString(Komentarz.EditValue);
            decimal netto = 0;
            foreach (var pozycja in Pozycje)
            {
                pozycja.NumerDokumentu = dokument.Numer;
                pozycja.DataWydania = dokument.Data;
                pozycja.Save();
                // Net is price times issued quantity: lines of 100×1 and 50×2 give 200.
                netto += pozycja.CenaNetto * pozycja.IloscWydana;
            }
            dokument.WartoscNetto = netto;
            // VAT is rounded to two places but net is not: 200 at a rate of 23 gives 46.00 VAT and
            // 246.00 gross.
            dokument.WartoscVAT = Math.Round(netto * Program.Konfiguracja.VatStawka / 100m, 2);
            dokument.WartoscBrutto = netto + dokument.WartoscVAT;
            // Runs after the totals are set and before Save, so whatever it recomputes is saved
            // with them.
            dokument.PrzeliczKosztyPozycjiOgolem();
            dokument.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Data = new DevExpress.XtraEditors.DateEdit();
            this.Waluta = new DevExpress.XtraEditors.TextEdit();
            this.KursWaluty = new DevExpress.XtraEditors.SpinEdit();
            this.Komentarz = new DevExpress.XtraEditors.MemoEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.Data.Name = "Data";
            this.Waluta.Name = "Waluta";
            this.KursWaluty.Name = "KursWaluty";
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Height = 60;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Text = "Dodaj część";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Text = "Usuń";
            this.PrzyciskUsun.Click += new System.EventHandler(this.PrzyciskUsun_Click);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Height = 200;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            string[] pola = { "LP", "Czesc.NazwaCzesci", "Czesc.Marka", "Czesc.Model", "Czesc.RokProdukcji", "IloscWydana", "IloscWydana_Masa", "CenaNetto" };
            string[] naglowki = { "Lp.", "Nazwa części", "Marka", "Model", "Rok produkcji", "Ilość", "Masa [kg]", "Cena netto" };
            for (int i = 0; i < pola.Length; i++)
                this.WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pola[i], Caption = naglowki[i], Visible = true, VisibleIndex = i });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            foreach (System.Windows.Forms.Control kontrolka in new System.Windows.Forms.Control[] { this.Numer, this.Data, this.Waluta, this.KursWaluty, this.Komentarz, this.PrzyciskDodaj, this.PrzyciskUsun, this.Lista, this.PrzyciskOK })
                this.layoutControl1.Controls.Add(kontrolka);
            this.layoutControl1.AddItem("Numer", this.Numer);
            this.layoutControl1.AddItem("Data wystawienia", this.Data);
            var waluta = this.layoutControl1.AddItem("Waluta", this.Waluta);
            this.layoutControl1.Root.AddItem("Kurs waluty", this.KursWaluty, waluta, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControl1.AddItem("Komentarz", this.Komentarz);
            var dodaj = this.layoutControl1.AddItem("", this.PrzyciskDodaj);
            dodaj.TextVisible = false;
            this.layoutControl1.Root.AddItem("", this.PrzyciskUsun, dodaj, DevExpress.XtraLayout.Utils.InsertType.Right).TextVisible = false;
            this.layoutControl1.AddItem("", this.Lista).TextVisible = false;
            this.layoutControl1.AddItem("", this.PrzyciskOK).TextVisible = false;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WZCzesci_Okno";
            this.Text = "Wydanie części (WZ)";
            this.ResumeLayout(false);
        }
    }
}

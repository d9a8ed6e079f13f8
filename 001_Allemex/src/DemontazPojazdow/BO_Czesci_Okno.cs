/*
 * Edits a parts opening-balance document in the session its model carries. Load fills the header
 * editors and binds the grid to xModel.Pozycje. Dodaj, Modyfikuj, Usuń and a double click on the
 * grid change the lines through one field dialog. OK copies the header back and commits. Until
 * that commit, new and removed lines exist only in the session, and this window commits nothing on
 * any other way of closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The header of a parts opening-balance document (BO_Czesci) in its own unit of work: number, date,
    /// parts warehouse and branch, and its lines (the parts, added, modified and removed in a small
    /// line window). OK recomputes it (Przelicz), stores it, books its lines to the parts stock
    /// (ZapiszMagazynCzesci) and, with a warehouse and a series, posts them to the series' stock
    /// (ZapiszMagazyn).
    /// </summary>
    public class BO_Czesci_Okno : XtraForm
    {
        /// <summary>
        /// Must be set before the window is shown: Load reads its Session for both look-up lists,
        /// and new lines are created in the same session.
        /// </summary>
        public BO_Czesci xModel { get; set; }

        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private LookUpEdit Magazyn;
        private LookUpEdit Oddzial;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskDodaj;
        private SimpleButton PrzyciskModyfikuj;
        private SimpleButton PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        public BO_Czesci_Okno()
        {
            InitializeComponent();
        }

        private void BO_Czesci_Okno_Load(object sender, EventArgs e)
        {
            Magazyn.Properties.DataSource = new XPCollection<MagazynCzesci>(xModel.Session);
            Oddzial.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(xModel.Session);
            Numer.Text = xModel.Numer;
            // A date of DateTime.MinValue counts as not set, so the editor starts at today.
            DataWystawienia.DateTime = xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : xModel.DataWystawienia;
            Magazyn.EditValue = xModel.Magazyn;
            Oddzial.EditValue = xModel.Oddzial;
            Lista.DataSource = xModel.Pozycje;
            // An Id of 0 gets the adding title; any other Id gets the document number.
            Text = xModel.Id == 0 ? "BO części - dodawanie" : "BO części - " + xModel.Numer;
        }

        /// <summary>The line's part (name, kind, make, model, year, bar code, place), pieces, unit mass and net price; its mass and value follow from the pieces.</summary>
        private bool EdytujPozycje(BO_Czesci_Pozycja Pozycja)
        {
            // Each editor starts from the line's current values. Only when LayoutUtil.EdytujPola
            // returns true are the edited values written back, so returning false leaves the line
            // as it was.
            TextEdit Nazwa = new TextEdit { Text = Pozycja.NazwaCzesci }, Rodzaj = new TextEdit { Text = Pozycja.RodzajCzesci }, Marka = new TextEdit { Text = Pozycja.MarkaPojazdu },
                Model = new TextEdit { Text = Pozycja.ModelPojazdu }, Kod = new TextEdit { Text = Pozycja.KodKreskowy }, Polozenie = new TextEdit { Text = Pozycja.Polozenie };
            SpinEdit Rok = new SpinEdit { EditValue = Pozycja.RokProdukcji }, Ilosc = new SpinEdit { EditValue = Pozycja.IloscSztuk };
            CalcEdit Masa = new CalcEdit { EditValue = Pozycja.MasaSztuki }, Cena = new CalcEdit { EditValue = Pozycja.CenaNetto };
            if (!LayoutUtil.EdytujPola(this, "Pozycja BO części", new Control[] { Nazwa, Rodzaj, Marka, Model, Rok, Kod, Polozenie, Ilosc, Masa, Cena },
                new[] { "Nazwa części", "Rodzaj części", "Marka pojazdu", "Model pojazdu", "Rok produkcji", "Kod kreskowy", "Położenie", "Ilość [szt.]", "Masa sztuki [kg]", "Cena netto" })) return false;
            Pozycja.NazwaCzesci = Nazwa.Text.Trim();
            Pozycja.RodzajCzesci = Rodzaj.Text.Trim();
            Pozycja.MarkaPojazdu = Marka.Text.Trim();
            Pozycja.ModelPojazdu = Model.Text.Trim();
            Pozycja.RokProdukcji = Convert.ToInt32(Rok.Value);
            Pozycja.KodKreskowy = Kod.Text.Trim();
            Pozycja.Polozenie = Polozenie.Text.Trim();
            Pozycja.IloscSztuk = Convert.ToInt32(Ilosc.Value);
            // An empty calculator gives null, which is taken as 0.
            Pozycja.MasaSztuki = Convert.ToDecimal(Masa.EditValue ?? 0m);
            // Worked example: 3 pieces at 2.5 kg each give a line mass of 7.5 kg; later, 3 pieces
            // at 40.00 net give a net value of 120.00.
            Pozycja.Masa = Pozycja.IloscSztuk * Pozycja.MasaSztuki;
            Pozycja.CenaNetto = Convert.ToDecimal(Cena.EditValue ?? 0m);
            Pozycja.WartoscNetto = Pozycja.CenaNetto * Pozycja.IloscSztuk;
            return true;
        }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            // A new line starts at one piece. It is created in the document's session, so a
            // cancelled dialog must Delete it, or the commit on OK would still store it.
            var Pozycja = new BO_Czesci_Pozycja(xModel.Session) { IloscSztuk = 1, Nowa = true };
            if (!EdytujPozycje(Pozycja)) { Pozycja.Delete(); return; }
            xModel.Pozycje.Add(Pozycja);
        }

        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            // The grid is read-only, so edits reach the line only through this dialog; RefreshData
            // shows the new values.
            if (WidokListy.GetFocusedRow() is BO_Czesci_Pozycja Pozycja && EdytujPozycje(Pozycja)) WidokListy.RefreshData();
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is BO_Czesci_Pozycja Pozycja)) return;
            // Removed from the document's lines and marked deleted in the session; the row leaves
            // the database only when OK commits.
            xModel.Pozycje.Remove(Pozycja);
            Pozycja.Delete();
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text.Trim();
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = Magazyn.EditValue as MagazynCzesci;
            xModel.Oddzial = Oddzial.EditValue as Allemex.Kontrahenci.DefinicjaOddzialu;
            // The document is recomputed after the header is copied in and before Save, so it is
            // stored with its recomputed state.
            xModel.Przelicz();
            xModel.Save();
            // The first commit stores the document. The stock postings that follow run on the
            // saved data, and the second commit stores whatever they changed in the same unit of
            // work. When the session is not a UnitOfWork, no commit is made here.
            if (xModel.Session is UnitOfWork Sesja) Sesja.CommitChanges();
            xModel.ZapiszMagazynCzesci();
            // The series' stock is posted to only when both a warehouse and a series are set.
            if (xModel.Magazyn != null && xModel.Seria != null) xModel.ZapiszMagazyn(xModel.Session);
            if (xModel.Session is UnitOfWork Sesja2) Sesja2.CommitChanges();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The line section is placed relative to where LayoutUtil put OK. For example, with OK's
        /// top at 150, y is 142: the buttons sit at 142, the grid spans 172–372, OK and Anuluj move
        /// to 382, and the client height becomes 418.
        /// </summary>
        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Magazyn = new LookUpEdit();
            this.Oddzial = new LookUpEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.DataWystawienia.Name = "DataWystawienia";
            this.Magazyn.Name = "Magazyn";
            this.Magazyn.Properties.DisplayMember = "Nazwa";
            this.Magazyn.Properties.NullText = "";
            this.Oddzial.Name = "Oddzial";
            this.Oddzial.Properties.DisplayMember = "Nazwa";
            this.Oddzial.Properties.NullText = "";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            LayoutUtil.UlozPola(this, new Control[] { this.Numer, this.DataWystawienia, this.Magazyn, this.Oddzial },
                new[] { "Numer", "Data wystawienia", "Magazyn części", "Oddział" }, this.PrzyciskOK, this.PrzyciskAnuluj);
            // The lines under the header: their buttons, then the grid; OK and Anuluj move below them.
            this.PrzyciskDodaj = new SimpleButton { Name = "PrzyciskDodaj", Text = "Dodaj" };
            this.PrzyciskModyfikuj = new SimpleButton { Name = "PrzyciskModyfikuj", Text = "Modyfikuj" };
            this.PrzyciskUsun = new SimpleButton { Name = "PrzyciskUsun", Text = "Usuń" };
            this.Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista" };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy" };
            int y = this.PrzyciskOK.Top - 8;
            this.PrzyciskDodaj.SetBounds(12, y, 90, 23);
            this.PrzyciskModyfikuj.SetBounds(108, y, 90, 23);
            this.PrzyciskUsun.SetBounds(204, y, 90, 23);
            this.Lista.SetBounds(12, y + 30, 600, 200);
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            string[] pola = { "NazwaCzesci", "RodzajCzesci", "MarkaPojazdu", "ModelPojazdu", "KodKreskowy", "IloscSztuk", "Masa", "CenaNetto", "WartoscNetto" };
            string[] naglowki = { "Nazwa części", "Rodzaj części", "Marka", "Model", "Kod kreskowy", "Ilość [szt.]", "Masa [kg]", "Cena netto", "Wartość netto" };
            for (int i = 0; i < pola.Length; i++)
                this.WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pola[i], Caption = naglowki[i], Visible = true, VisibleIndex = i });
            this.PrzyciskDodaj.Click += new EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskModyfikuj.Click += new EventHandler(this.PrzyciskModyfikuj_Click);
            this.PrzyciskUsun.Click += new EventHandler(this.PrzyciskUsun_Click);
            this.WidokListy.DoubleClick += new EventHandler(this.PrzyciskModyfikuj_Click);
            this.Controls.AddRange(new Control[] { this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.Lista });
            this.PrzyciskOK.Location = new System.Drawing.Point(436, y + 240);
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(524, y + 240);
            this.ClientSize = new System.Drawing.Size(624, y + 276);
            this.AcceptButton = this.PrzyciskOK;
            this.Name = "BO_Czesci_Okno";
            this.Text = "BO części";
            this.Load += new EventHandler(this.BO_Czesci_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}

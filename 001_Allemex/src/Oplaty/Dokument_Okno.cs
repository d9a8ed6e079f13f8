/*
 * Loads one pollution source into a two-column grid of labelled editors and writes it back.
 * InitializeComponent builds the editors and hooks Load and the OK click. Load fills the
 * place-of-use list from the source's own session, then copies each field in. The OK handler
 * copies every field out, saves, and commits when the session is a unit of work. Both handlers
 * read Dokument directly, so it must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Editor of one pollution source (the list's Dokument). The caller sets Dokument before
    /// ShowDialog; OK copies the fields into it and saves it, Cancel leaves it untouched.
    /// </summary>
    public class Dokument_Okno : XtraForm
    {
        private TableLayoutPanel Uklad;
        private ComboBoxEdit MiejsceKorzystania;
        private TextEdit RodzajInstalacji;
        private CheckEdit InstalacjaEnergetyczna;
        private TextEdit RodzajPaliwa;
        private CalcEdit WartoscOpalowa;
        private CalcEdit ZawartoscPopiolu;
        private CalcEdit ZawartoscSiarki;
        private CalcEdit MocCieplna;
        private TextEdit RodzajUrzadzenia;
        private CheckEdit PosiadaPozwolenie;
        private TextEdit NumerPozwolenia;
        private DateEdit TerminObowiazywania;
        private TextEdit ZuzycieSurowcow;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public ZrodloPowstania Dokument { get; set; }

        public Dokument_Okno()
        {
            InitializeComponent();
        }

        private void Dokument_Okno_Load(object sender, EventArgs e)
        {
            // The list is built from the session Dokument lives in, the same one the source is
            // later saved and committed in.
            foreach (MiejsceKorzystania Miejsce in Allemex.Oplaty.MiejsceKorzystania.GenerujListe(Dokument.Session))
                MiejsceKorzystania.Properties.Items.Add(Miejsce);
            // Matching is by Id, not by reference. When the source has no place, nothing is
            // selected, and OK then stores null as its place.
            foreach (MiejsceKorzystania Miejsce in MiejsceKorzystania.Properties.Items)
                if (Dokument.MiejsceKorzystania != null && Miejsce.Id == Dokument.MiejsceKorzystania.Id)
                    MiejsceKorzystania.SelectedItem = Miejsce;
            RodzajInstalacji.Text = Dokument.RodzajInstalacji;
            InstalacjaEnergetyczna.Checked = Dokument.InstalacjaEnergetyczna;
            RodzajPaliwa.Text = Dokument.RodzajPaliwa;
            WartoscOpalowa.Value = Dokument.WartoscOpalowa;
            ZawartoscPopiolu.Value = Dokument.ZawartoscPopiolu;
            ZawartoscSiarki.Value = Dokument.ZawartoscSiarki;
            MocCieplna.Value = Dokument.MocCieplna;
            RodzajUrzadzenia.Text = Dokument.RodzajUrzadzenia;
            PosiadaPozwolenie.Checked = Dokument.PosiadaPozwolenie;
            NumerPozwolenia.Text = Dokument.NumerPozwolenia;
            // DateTime.MinValue stands for "no term", so in that case the editor is left empty
            // instead of showing that date.
            if (Dokument.TerminObowiazywania != DateTime.MinValue)
                TerminObowiazywania.DateTime = Dokument.TerminObowiazywania;
            ZuzycieSurowcow.Text = Dokument.ZuzycieSurowcow;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Dokument.MiejsceKorzystania = MiejsceKorzystania.SelectedItem as MiejsceKorzystania;
            Dokument.RodzajInstalacji = RodzajInstalacji.Text;
            Dokument.InstalacjaEnergetyczna = InstalacjaEnergetyczna.Checked;
            Dokument.RodzajPaliwa = RodzajPaliwa.Text;
            Dokument.WartoscOpalowa = WartoscOpalowa.Value;
            Dokument.ZawartoscPopiolu = ZawartoscPopiolu.Value;
            Dokument.ZawartoscSiarki = ZawartoscSiarki.Value;
            Dokument.MocCieplna = MocCieplna.Value;
            Dokument.RodzajUrzadzenia = RodzajUrzadzenia.Text;
            Dokument.PosiadaPozwolenie = PosiadaPozwolenie.Checked;
            Dokument.NumerPozwolenia = NumerPozwolenia.Text;
            // An empty date editor has no DateTime in EditValue, so it is stored as
            // DateTime.MinValue, the value Load reads back as "no term".
            Dokument.TerminObowiazywania = TerminObowiazywania.EditValue is DateTime ? TerminObowiazywania.DateTime : DateTime.MinValue;
            Dokument.ZuzycieSurowcow = ZuzycieSurowcow.Text;
            Dokument.Save();
            // Only a unit of work gets an explicit commit here; any other session gets just the
            // Save above.
            if (Dokument.Session is UnitOfWork uow)
                uow.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each call fills one row: the label goes in column 0 and the field in column 1 at the
        /// current RowCount, then RowCount++ moves on. For example, the first call fills row 0 and
        /// leaves RowCount at 1.
        /// </summary>
        private void Dodaj(string Etykieta, Control Pole)
        {
            Uklad.Controls.Add(new LabelControl { Text = Etykieta, AutoSize = true }, 0, Uklad.RowCount);
            Pole.Dock = DockStyle.Fill;
            Uklad.Controls.Add(Pole, 1, Uklad.RowCount++);
        }

        private void InitializeComponent()
        {
            this.Uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            this.Uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.Uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.MiejsceKorzystania = new ComboBoxEdit();
            this.RodzajInstalacji = new TextEdit();
            this.InstalacjaEnergetyczna = new CheckEdit();
            this.RodzajPaliwa = new TextEdit();
            this.WartoscOpalowa = new CalcEdit();
            this.ZawartoscPopiolu = new CalcEdit();
            this.ZawartoscSiarki = new CalcEdit();
            this.MocCieplna = new CalcEdit();
            this.RodzajUrzadzenia = new TextEdit();
            this.PosiadaPozwolenie = new CheckEdit();
            this.NumerPozwolenia = new TextEdit();
            this.TerminObowiazywania = new DateEdit();
            this.ZuzycieSurowcow = new TextEdit();
            this.Przycisk_OK = new SimpleButton { Text = "OK" };
            this.Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.MiejsceKorzystania.Name = "MiejsceKorzystania";
            this.MiejsceKorzystania.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RodzajInstalacji.Name = "RodzajInstalacji";
            this.InstalacjaEnergetyczna.Name = "InstalacjaEnergetyczna";
            this.RodzajPaliwa.Name = "RodzajPaliwa";
            this.WartoscOpalowa.Name = "WartoscOpalowa";
            this.ZawartoscPopiolu.Name = "ZawartoscPopiolu";
            this.ZawartoscSiarki.Name = "ZawartoscSiarki";
            this.MocCieplna.Name = "MocCieplna";
            this.RodzajUrzadzenia.Name = "RodzajUrzadzenia";
            this.PosiadaPozwolenie.Name = "PosiadaPozwolenie";
            this.NumerPozwolenia.Name = "NumerPozwolenia";
            this.TerminObowiazywania.Name = "TerminObowiazywania";
            this.ZuzycieSurowcow.Name = "ZuzycieSurowcow";
            Dodaj("Miejsce korzystania:", this.MiejsceKorzystania);
            Dodaj("Rodzaj instalacji:", this.RodzajInstalacji);
            Dodaj("Instalacja energetyczna:", this.InstalacjaEnergetyczna);
            Dodaj("Rodzaj paliwa:", this.RodzajPaliwa);
            Dodaj("Wartość opałowa:", this.WartoscOpalowa);
            Dodaj("Zawartość popiołu:", this.ZawartoscPopiolu);
            Dodaj("Zawartość siarki:", this.ZawartoscSiarki);
            Dodaj("Moc cieplna:", this.MocCieplna);
            Dodaj("Rodzaj urządzenia:", this.RodzajUrzadzenia);
            Dodaj("Posiada pozwolenie:", this.PosiadaPozwolenie);
            Dodaj("Numer pozwolenia:", this.NumerPozwolenia);
            Dodaj("Termin obowiązywania:", this.TerminObowiazywania);
            Dodaj("Zużycie surowców:", this.ZuzycieSurowcow);
            this.Uklad.Controls.Add(this.Przycisk_OK, 0, this.Uklad.RowCount);
            this.Uklad.Controls.Add(this.Przycisk_Anuluj, 1, this.Uklad.RowCount++);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.Controls.Add(this.Uklad);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Źródło powstania zanieczyszczeń";
            this.Load += new EventHandler(this.Dokument_Okno_Load);
        }
    }
}

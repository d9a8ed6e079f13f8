/*
 * Edits one Instalacja in a dialog. Load first checks that Sesja is connected and that xModel is
 * set, and closes the form if either check fails. It then copies the model's fields into the
 * editors on five tabs and fills the branch list from the model's own session. Pressing OK checks
 * the name and the two "other" descriptions, writes the editors back onto xModel and closes with
 * DialogResult.OK, while Anuluj closes with Cancel through the designer's DialogResult. The caller
 * must set Sesja and xModel before showing the form, and nothing in this file saves the object.
 */
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno edycji Instalacji
    /// </summary>
    public partial class Instalacja_Okno : XtraForm
    {
        /// <summary>
        /// Builds the tabs and editors and wires Load to UrzadzenieOkno_Load and the OK button to
        /// PrzyciskOK_Click; no model data is touched until Load runs.
        /// </summary>
        public Instalacja_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The installation being edited. Load rejects null, and OK writes straight into this same
        /// object, so the caller's reference carries every change made here.
        /// </summary>
        public Instalacja xModel { get; set; }

        /// <summary>
        /// Only IsConnected is read from it; the branch list is loaded through xModel.Session,
        /// which need not be this session.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        private void UrzadzenieOkno_Load(object sender, EventArgs e)
        {
            // Sprawdzenie połączenia z bazą danych i obiektu do edycji
            if (!Sesja.IsConnected)
            {
                // Dispose closes the form at once, and the return keeps the rest of Load from
                // filling editors on a disposed form.
                XtraMessageBox.Show("Brak połączenia z główną bazą danych. Zamykam okno.");
                Dispose();
                return;
            }

            if (xModel == null)
            {
                XtraMessageBox.Show("Brak podanego obiektu do edycji. Zamykam okno.");
                Dispose();
                return;
            }

            // The editors show what the installation holds, as OK writes them back.
            nazwa.Text = xModel.Nazwa;
            opis.Text = xModel.Opis;
            moc_przerobowa.Value = xModel.MocPrzerobowa;
            Adres_Ulica.Text = xModel.Adres_Ulica;
            Adres_KodPocztowy.Text = xModel.Adres_KodPocztowy;
            Adres_Miasto.Text = xModel.Adres_Miasto;
            // The branches of Słowniki → Oddziały firmy, the installation's chosen.
            cmbOddzial.Properties.Items.AddRange(new DevExpress.Xpo.XPCollection<Kontrahenci.DefinicjaOddzialu>(xModel.Session).ToArray());
            // When Oddzial is null nothing is selected, and OK then writes null back through its
            // as cast.
            cmbOddzial.SelectedItem = xModel.Oddzial;
            // The stored coordinate strings go in unchanged; OK reparses them as numbers before
            // writing them back.
            Wspolrzedne_X.EditValue = xModel.Wspolrzedne_X;
            Wspolrzedne_Y.EditValue = xModel.Wspolrzedne_Y;
            Decyzja_IloscDopuszczona.Value = xModel.Decyzja_IloscDopuszczona;
            Decyzja_IloscDopuszczona_CzescMechaniczna.Value = xModel.Decyzja_IloscDopuszczona_CzescMechaniczna;
            Decyzja_IloscDopuszczona_CzescBiologiczna.Value = xModel.Decyzja_IloscDopuszczona_CzescBiologiczna;
            Decyzja_MocProjektowana.Value = xModel.Decyzja_MocProjektowana;
            Decyzja_MocProjektowana_CzescMechaniczna.Value = xModel.Decyzja_MocProjektowana_CzescMechaniczna;
            Decyzja_MocProjektowana_CzescBiologiczna.Value = xModel.Decyzja_MocProjektowana_CzescBiologiczna;
            Decyzja_IloscSiarczanowChlorkow.Value = xModel.Decyzja_IloscSiarczanowChlorkow;
            RodzajInstalacji_Kompostowanie.Checked = xModel.RodzajInstalacji_Kompostowanie;
            RodzajInstalacji_FermentacjaOdpadow.Checked = xModel.RodzajInstalacji_FermentacjaOdpadow;
            RodzajInstalacji_MBP.Checked = xModel.RodzajInstalacji_MBP;
            RodzajInstalacji_MPO.Checked = xModel.RodzajInstalacji_MPO;
            RodzajInstalacji_SDP.Checked = xModel.RodzajInstalacji_SDP;
            RodzajInstalacji_PrzetwarzanieSprzetu.Checked = xModel.RodzajInstalacji_PrzetwarzanieSprzetu;
            RodzajInstalacji_PrzetwarzanieBaterii.Checked = xModel.RodzajInstalacji_PrzetwarzanieBaterii;
            InstalacjaKomunalna.Checked = xModel.InstalacjaKomunalna;
            ZakladZbieraniaZSEiE.Checked = xModel.ZakladZbieraniaZSEiE;
            RodzajInstalacji_Inna.Checked = xModel.RodzajInstalacji_Inna;
            RodzajInstalacji_Inna_Opis.Text = xModel.RodzajInstalacji_Inna_Opis;
            TypPrzetwarzania_Biologiczne.Checked = xModel.TypPrzetwarzania_Biologiczne;
            TypPrzetwarzania_FizykoChemiczne.Checked = xModel.TypPrzetwarzania_FizykoChemiczne;
            TypPrzetwarzania_Mechaniczne.Checked = xModel.TypPrzetwarzania_Mechaniczne;
            TypPrzetwarzania_Chemiczne.Checked = xModel.TypPrzetwarzania_Chemiczne;
            TypPrzetwarzania_Inne.Checked = xModel.TypPrzetwarzania_Inne;
            TypPrzetwarzania_Inne_Opis.Text = xModel.TypPrzetwarzania_Inne_Opis;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Tylko puste nazwy nie są dozwolone
            if (string.IsNullOrEmpty(nazwa.Text))
            {
                // Returning here comes before any write, so an empty name leaves xModel untouched.
                // A name of only spaces still passes, because IsNullOrEmpty does not trim.
                XtraMessageBox.Show("Nie podano nazwy!", "Uwaga!");
                return;
            }
            else
            {
                xModel.Nazwa = nazwa.Text;
            }

            // Przypisanie reszty wartości do pól
            xModel.Opis = opis.Text;
            xModel.MocPrzerobowa = moc_przerobowa.Value;
            xModel.Adres_Ulica = Adres_Ulica.Text;
            xModel.Adres_KodPocztowy = Adres_KodPocztowy.Text;
            xModel.Adres_Miasto = Adres_Miasto.Text;
            // The value is parsed and formatted with the current culture, so under a comma-decimal
            // culture "52,50" is stored as "52,5". An empty editor (null EditValue) converts to 0
            // and is stored as "0".
            xModel.Wspolrzedne_X = Convert.ToDouble(Wspolrzedne_X.EditValue).ToString();
            xModel.Wspolrzedne_Y = Convert.ToDouble(Wspolrzedne_Y.EditValue).ToString();
            // With nothing selected the cast yields null, which clears the model's branch.
            xModel.Oddzial = cmbOddzial.SelectedItem as Kontrahenci.DefinicjaOddzialu;
            // SelectedIndex is zero-based and is -1 when nothing is chosen, so the stored codes
            // are 1-based strings: the first item gives "1" and no selection gives "0". Load never
            // selects an item in either combo, so these two values always come from what the user
            // picks in this dialog.
            xModel.RodzajInstalacji = (RodzajInstalacji.SelectedIndex + 1).ToString();
            xModel.TypPrzetwarzania = (cmbTypPrzetwarzania.SelectedIndex + 1).ToString();

            xModel.Decyzja_IloscDopuszczona = Decyzja_IloscDopuszczona.Value;
            xModel.Decyzja_IloscDopuszczona_CzescMechaniczna = Decyzja_IloscDopuszczona_CzescMechaniczna.Value;
            xModel.Decyzja_IloscDopuszczona_CzescBiologiczna = Decyzja_IloscDopuszczona_CzescBiologiczna.Value;
            xModel.Decyzja_MocProjektowana = Decyzja_MocProjektowana.Value;
            xModel.Decyzja_MocProjektowana_CzescMechaniczna = Decyzja_MocProjektowana_CzescMechaniczna.Value;
            xModel.Decyzja_MocProjektowana_CzescBiologiczna = Decyzja_MocProjektowana_CzescBiologiczna.Value;
            xModel.Decyzja_IloscSiarczanowChlorkow = Decyzja_IloscSiarczanowChlorkow.Value;

            // Wprowadzanie informacji o rodzajach instalacji
            xModel.RodzajInstalacji_Kompostowanie = RodzajInstalacji_Kompostowanie.Checked;
            xModel.RodzajInstalacji_FermentacjaOdpadow = RodzajInstalacji_FermentacjaOdpadow.Checked;
            xModel.RodzajInstalacji_MBP = RodzajInstalacji_MBP.Checked;
            xModel.RodzajInstalacji_MPO = RodzajInstalacji_MPO.Checked;
            xModel.RodzajInstalacji_SDP = RodzajInstalacji_SDP.Checked;
            xModel.RodzajInstalacji_PrzetwarzanieSprzetu = RodzajInstalacji_PrzetwarzanieSprzetu.Checked;
            xModel.RodzajInstalacji_PrzetwarzanieBaterii = RodzajInstalacji_PrzetwarzanieBaterii.Checked;
            xModel.InstalacjaKomunalna = InstalacjaKomunalna.Checked;
            xModel.ZakladZbieraniaZSEiE = ZakladZbieraniaZSEiE.Checked;

            // W przypadku wybrania przy rodzaju instalacji "Inna", nie można zostawić pola opisu instalacji pustego
            xModel.RodzajInstalacji_Inna = RodzajInstalacji_Inna.Checked;
            xModel.RodzajInstalacji_Inna_Opis = RodzajInstalacji_Inna_Opis.Text;

            // Every field above, including the Inna flag and text, is already on xModel when this
            // check returns. The dialog stays open so the description can be filled in and OK
            // pressed again.
            if (RodzajInstalacji_Inna.Checked == true && string.IsNullOrEmpty(RodzajInstalacji_Inna_Opis.Text) == true)
            {
                XtraMessageBox.Show("Nie podano opisu rodzaju instalacji o rodzaju \"Inne\"!", "Uwaga");
                return;
            }

            // Wprowadzanie informacji o rodzajach przetwarzania odpadów
            xModel.TypPrzetwarzania_Biologiczne = TypPrzetwarzania_Biologiczne.Checked;
            xModel.TypPrzetwarzania_FizykoChemiczne = TypPrzetwarzania_FizykoChemiczne.Checked;
            xModel.TypPrzetwarzania_Mechaniczne = TypPrzetwarzania_Mechaniczne.Checked;
            xModel.TypPrzetwarzania_Chemiczne = TypPrzetwarzania_Chemiczne.Checked;
            xModel.TypPrzetwarzania_Inne = TypPrzetwarzania_Inne.Checked;
            xModel.TypPrzetwarzania_Inne_Opis = TypPrzetwarzania_Inne_Opis.Text;

            // Gdy typ przetwarzania ustawiony jest na "Inne", opis typu nie może być pusty
            if (TypPrzetwarzania_Inne.Checked == true && string.IsNullOrEmpty(TypPrzetwarzania_Inne_Opis.Text) == true)
            {
                // As with the previous check, all fields down to TypPrzetwarzania_Inne_Opis are
                // already written to xModel when this returns.
                XtraMessageBox.Show("Nie podano opisu rodzaju przetwarzania instalacji o rodzaju \"Inne\"!", "Uwaga");
                return;
            }

            // Zamykanie okna z dialogiem ustawionym na OK
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // DialogResult is set first so that ShowDialog reports OK even though Dispose tears
            // the form down right after.
            Dispose();
        }
    }
}

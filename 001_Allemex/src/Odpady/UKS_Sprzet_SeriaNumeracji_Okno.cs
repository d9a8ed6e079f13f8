/*
 * Edits one UKS_Sprzet_SeriaNumeracji. Load checks xModel and then Sesja, closing the form if
 * either is missing, and copies the series name, numbering method, next number and document series
 * into the editors. OK checks the name, method and series in that order, writes the editors back,
 * saves the model through Sesja and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using System;

namespace Allemex.Odpady
{
    public partial class UKS_Sprzet_SeriaNumeracji_Okno : XtraForm
    {
        public UKS_Sprzet_SeriaNumeracji_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sesja z bazą danych
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Model wyświetlony do edycji w oknie
        /// </summary>
        public UKS_Sprzet_SeriaNumeracji xModel { get; set; }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(NazwaSerii.Text) == true)
            {
                XtraMessageBox.Show("Nie podałeś nazwy obiektu!", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                NazwaSerii.Focus();
                return;
            }

            // The method is checked by its visible caption, exactly and case-sensitively, so only
            // these two captions pass. Its numeric code is taken later from the selected item.
            if (SposobNumeracji.Text != "Centralna" && SposobNumeracji.Text != "Oddziałowa")
            {
                XtraMessageBox.Show("Wprowadzony sposób numeracji jest niepoprawny! Proszę wybrać jeden z dopuszczalnych.", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                SposobNumeracji.Focus();
                return;
            }

            if (string.IsNullOrEmpty(SeriaDokumentow.Text) == true)
            {
                XtraMessageBox.Show("Nie podano serii dokumentów!", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                SeriaDokumentow.Focus();
                return;
            }

            // Przypisanie wartości do modelu
            xModel.Opis = NazwaSerii.Text;
            // The SpinEdit is set to whole numbers, and the cast drops any fraction from its
            // decimal Value.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            xModel.Seria = SeriaDokumentow.Text;
            // The chosen method's Value, the one Load matches against TypNumeracji.
            xModel.TypNumeracji = Convert.ToInt32(((dynamic)SposobNumeracji.SelectedItem).Value);
            // Every model write comes after the three checks, so a rejected OK leaves xModel
            // unchanged.
            Sesja.Save(xModel);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Dispose();
        }

        private void UKS_Sprzet_Seria_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            if (xModel == null)
            {
                XtraMessageBox.Show("Nie podano obiektu do edycji!\n\nPodaj obiekt i spróbuj jeszcze raz.", "Uwaga!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                Dispose();
                return;
            }

            if (Sesja.IsConnected == false)
            {
                XtraMessageBox.Show("Brak połączenia z bazą danych!\n\nPodaj sesję i spróbuj jeszcze raz.", "Uwaga!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                Dispose();
                return;
            }

            // Wpisywanie danych do paneli
            NazwaSerii.Text = xModel.Opis;

            // Items are matched by their string form, so a Value of 2 or "2" matches a stored 2.
            // If several match, the last one wins; if none match, the combo stays empty and OK
            // rejects it until the user picks a method.
            foreach(dynamic i in SposobNumeracji.Properties.Items)
            {
                if(i.Value.ToString() == xModel.TypNumeracji.ToString() == true)
                {
                    SposobNumeracji.SelectedItem = i;
                }
            }

            KolejnyNumer.Value = xModel.KolejnyNumer;
            SeriaDokumentow.Text = xModel.Seria;
        }
    }
}

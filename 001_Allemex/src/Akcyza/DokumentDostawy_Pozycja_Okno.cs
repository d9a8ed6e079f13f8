/*
 * Edits one line of a delivery document in a dialog. Load copies the line into the editors, and
 * PrzyciskZapisz_Click validates the editors and writes them back before saving. The link and
 * check handlers change the line as the user picks a product or an exemption. Several of these
 * handlers call Save on the line at once, not only on OK. Pozycja must be set before the form is
 * shown, because Load and the handlers read it without a null check. Numer is not read anywhere in
 * this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Akcyza
{
    public partial class DokumentDostawy_Pozycja_Okno : XtraForm
    {
        DokumentDostawy_Pozycja model;
        public DokumentDostawy_Pozycja Pozycja { get { return model; } set { model = value; } }

        int numer;
        public int Numer { get { return numer; } set { numer = value; } }

        public DokumentDostawy_Pozycja_Okno()
        {
            InitializeComponent();
        }

        private void DokumentDostawy_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            //assign values
            cmbNazwaWyrobu.EditValue = model.Towar_Id;
            NazwaWyrobu.Text = model.NazwaWyrobu.Trim();
            Kod_CN.Text = model.KodCN.Trim();
            cmb_Jednostka.Text = model.Jednostka.Trim();
            // The exemptions by name, each standing for its Id.
            foreach (ZwolnienieOdAkcyzy z in new DevExpress.Xpo.XPCollection<ZwolnienieOdAkcyzy>(model.Session))
                cmb_Zwolnienie.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(z.Nazwa, z.Id));
            cmb_Zwolnienie.EditValue = model.Zwolnienie_Id;
            Zwolnienie.Checked = model.Zwolnienie;
            
            Ilosc.EditValue = model.Ilosc;
            WartoscBezAkcyzy.EditValue = model.WartoscBezAkcyzy;
            WartoscZAkcyza.EditValue = model.WartoscZAkcyza;
            Cena.EditValue = model.Cena;
            WartoscOpalowa.EditValue = model.WartoscOpalowa;
            GospodarstwoDomowe.EditValue = model.GospodarstwoDomowe;
            Adnotacja.RtfText = model.Adnotacja;
            
            
           

            //Jeżeli istnieje już zapis w bazie danych
            if (model.Id > 0)
            {
                //Zablokuj możliwość zmian w niektórych kontrolkach
                Zwolnienie.Enabled = false;
                cmb_Zwolnienie.Enabled = false;

                // The product fields are locked as well, so quantity, price, the values, the
                // household flag and the note stay editable on a saved line.
                Link_WybierzTowar.Enabled = false;
                NazwaWyrobu.Enabled = false;
                Kod_CN.Enabled = false;
                cmb_Jednostka.Enabled = false;
               
                Ilosc.Select();

            }

            // When a product is set, this refills name, CN code and unit from its lookup row, so
            // the lookup's data replaces the trimmed values copied from the line above.
            cmbNazwaWyrobu_EditValueChanged(null, null);
            // Brings the exemption combo in line with the check box. If the box is clear, this
            // also sets the line's exemption Id to null and saves the line as the form opens.
            Zwolnienie_CheckedChanged(null, null);


            

        // The product lookup's collection is loaded only when it has not been loaded yet.
        if (!Dane_Towary.IsLoaded) Dane_Towary.Reload();
        }

        /// <summary>
        /// The first failing check sets an error text on its editor, focuses it and returns without
        /// saving. The checks need a product from the list or a non-blank typed name, a quantity
        /// above zero, and a chosen exemption whenever the box is ticked.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            //Sprawdzenie poprawności danych
            if (cmbNazwaWyrobu.EditValue == null && (NazwaWyrobu.Text == null || NazwaWyrobu.Text.Trim().Length == 0))
            {
                cmbNazwaWyrobu.ErrorText = "Wybierz towar z listy rozwijanej!";
                cmbNazwaWyrobu.Select();
                return;
            }
            if (Ilosc.EditValue == null || Ilosc.Value <= 0)
            {
                Ilosc.ErrorText = "Podaj ilość!";
                Ilosc.Select();
                return;
            }
            if (cmb_Zwolnienie.EditValue == null && Zwolnienie.Checked == true)
            {
                cmb_Zwolnienie.ErrorText = "Wybierz zwolnienie z listy rozwijanej!";
                cmb_Zwolnienie.Select();
                return;
            }

            //Zapisanie zmian i zamknięcie okna
            // The editors go into the line, as Load read them out of it.
            model.Towar_Id = cmbNazwaWyrobu.EditValue as int?;
            // Towar_Id is null when no list product is selected, so a typed name is stored without
            // a product Id.
            model.NazwaWyrobu = NazwaWyrobu.Text;
            model.KodCN = Kod_CN.Text;
            model.Jednostka = cmb_Jednostka.Text;
            model.Ilosc = Ilosc.Value;
            model.Cena = Cena.Value;
            model.WartoscBezAkcyzy = WartoscBezAkcyzy.Value;
            model.WartoscZAkcyza = WartoscZAkcyza.Value;
            model.WartoscOpalowa = WartoscOpalowa.Value;
            model.GospodarstwoDomowe = GospodarstwoDomowe.Checked;
            // The exemption Id is not written here; the combo's SelectedIndexChanged and the check
            // handler keep it current on the line.
            model.Zwolnienie = Zwolnienie.Checked;
            model.Adnotacja = Adnotacja.RtfText;
            model.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Ticking the box puts the line's stored exemption back into the combo and enables the
        /// combo. Clearing the box nulls the exemption Id and saves the line at once, and it leaves
        /// the model's Zwolnienie flag as it is.
        /// </summary>
        private void Zwolnienie_CheckedChanged(object sender, EventArgs e)
        {
            if (Zwolnienie.Checked == true)
            {
                cmb_Zwolnienie.EditValue = model.Zwolnienie_Id;
                cmb_Zwolnienie.Enabled = true;
            }
            else
            {
                model.Zwolnienie_Id = null;
                model.Save();
                cmb_Zwolnienie.Enabled = false;
            }

        }

        private void DodajZwolnienie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // On OK the chosen Id is stored, and the Zwolnienie flag is true only if that Id
            // resolves to an exemption in the line's session.
            DokumentDostawy_Zwolnienie_Wybor okno = new DokumentDostawy_Zwolnienie_Wybor();
            okno.Sesja = model.Session;
            okno.ShowDialog();
            if (okno.DialogResult == DialogResult.OK)
            {
                model.Zwolnienie_Id = okno.Zwolnienie.Id;

                model.Zwolnienie = model.Session.GetObjectByKey<ZwolnienieOdAkcyzy>(model.Zwolnienie_Id) != null;
                model.Save();

                cmb_Zwolnienie.EditValue = model.Zwolnienie_Id;
                // The check handler reads the check box, not the model flag, so with the box clear
                // it nulls the Id just chosen and saves again.
                Zwolnienie_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Only a selection from the list copies its Name, CN and Jednostka columns into the text
        /// editors; when the lookup is cleared, the typed texts stay.
        /// </summary>
        private void cmbNazwaWyrobu_EditValueChanged(object sender, EventArgs e)
        {

            //Gdy towar wybrany jest z listy rozwijanej
            if (cmbNazwaWyrobu.EditValue != null)
            {
                NazwaWyrobu.Text = this.cmbNazwaWyrobu.GetColumnValue("Name").ToString();
                Kod_CN.Text = this.cmbNazwaWyrobu.GetColumnValue("CN").ToString();
                cmb_Jednostka.Text = this.cmbNazwaWyrobu.GetColumnValue("Jednostka").ToString();
            }
        }

        private void Cena_EditValueChanged(object sender, EventArgs e)
        {
            
        }
        

        /// <summary>
        /// On OK the chosen product's Id, name (into both name fields), CN code and unit are copied
        /// onto the line, and the exemption Id is cleared before saving.
        /// </summary>
        private void Link_WybierzTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            DokumentDostawy_Towar_Wybor okno = new DokumentDostawy_Towar_Wybor();
            okno.Sesja = model.Session;
            okno.ShowDialog();

            if (okno.DialogResult == DialogResult.OK)
            {
                model.Towar_Id = okno.Towar.Id;
                model.NazwaTowaru = okno.Towar.NazwaTowaru;
                model.NazwaWyrobu = okno.Towar.NazwaTowaru;
                model.KodCN = okno.Towar.KodCN;
                model.Jednostka = okno.Towar.Jednostka;
                model.Zwolnienie_Id =  null; 
                
                model.Save();
                // Setting the lookup value fires its EditValueChanged handler, which refills the
                // text editors from the lookup row.
                cmbNazwaWyrobu.EditValue = model.Towar_Id;
            }
        }

        private void cmb_Zwolnienie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // as int? stores null when the combo has no item chosen.
            model.Zwolnienie_Id = cmb_Zwolnienie.EditValue as int?;
        }
    }
}

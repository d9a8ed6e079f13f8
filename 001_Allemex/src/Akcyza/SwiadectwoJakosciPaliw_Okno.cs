/*
 * Edits one certificate passed in from the list form, in that form's session. Load fills in
 * defaults and loads the lookups. For a saved certificate it splits the stored number into series
 * and number and restores the stored date and texts. Choosing an invoice fills series, number and
 * date from it, and choosing quality requirements fills the fuel kind text. Przycisk_OK_Click
 * rebuilds the number, saves the certificate and returns OK. xModel must be set before the form is
 * shown, since Load reads it without a check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using DevExpress.XtraBars;
using Allemex.Faktury;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.Akcyza
{
    public partial class SwiadectwoJakosciPaliw_Okno : XtraForm
    {
        UnitOfWork sesja;
        public UnitOfWork Sesja { get { return sesja; } set { sesja = value; } }

        SwiadectwoJakosciPaliwStalych model;
        public SwiadectwoJakosciPaliwStalych xModel { get { return model; } set { model = value; } }

        public SwiadectwoJakosciPaliw_Okno()
        {
            InitializeComponent();
            // The invoice lookup loads at most the rounded-up product of the two xCore sizes; for
            // example, 1.5 and 15 give 22.5, which is rounded up to 23 invoices.
            Dane_Faktura.TopReturnedObjects = (int)Math.Ceiling(xCore.Rozmiar_Okna_Wyboru_Ilosc * xCore.Rozmiar_Okna_Wyboru);
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // An empty number stops the save with an error box before anything on the certificate
            // changes.
            if (Numer.EditValue == null) { MessageBox.Show("Podaj numer świadectwa!", "Zapisanie zmian niemożliwe", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
           
            try
            {
                // The format depends on the series combo text: with a series shown, "ABC" and
                // "12" give "ABC / 12"; without one, only the number is stored.
                if (!string.IsNullOrWhiteSpace(cmbSeria.Text)) xModel.Numer = cmbSeria.Text + " / " + Numer.Text;
                else
                {
                    xModel.Numer = Numer.Text;
                    // Without series text the stored series reference is cleared; with series text
                    // only the number text changes, and Seria keeps its value.
                    xModel.Seria = null;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Nieprawidłowy numer. Popraw!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An empty date editor saves today's date with no time part.
            if (DataWystawienia.EditValue == null) xModel.DataWystawienia = DateTime.Now.Date;
            else xModel.DataWystawienia = (DateTime)DataWystawienia.EditValue;

            // With no invoice chosen, the stored invoice and its number text are left unchanged.
            if (cmbDokumentDoFaktury.EditValue != null)
            {
                xModel.Faktura = xModel.Session.GetObjectByKey<FakturaVAT>(cmbDokumentDoFaktury.EditValue);
                xModel.NumerFaktury = cmbDokumentDoFaktury.Text.Trim();
            }
            xModel.RodzajPaliwaStalego = RodzajPaliwaStalego.Text.Trim();
            xModel.SystemCertyfikacji = SystemCertyfikacji.Text.Trim();
            xModel.Save();
            // Setting DialogResult closes the modal form and makes the list reload.
            DialogResult = DialogResult.OK;
        }

        


        

        private void SwiadectwoJakosciPaliw_Okno_Load(object sender, EventArgs e)
        {
            
            #region Wyglad barow manipulacyjnych
            // Each print menu keeps only its first link, marked to begin a group, so each menu
            // must have at least one link or ItemLinks[0] throws.
            MenuDrukowanie_Drukuj.LinksPersistInfo.Clear();
            MenuDrukowanie_Drukuj.LinksPersistInfo.Add(new LinkPersistInfo(MenuDrukowanie_Drukuj.ItemLinks[0], true));
            MenuDrukowanie_Podglad.LinksPersistInfo.Clear();
            MenuDrukowanie_Podglad.LinksPersistInfo.Add(new LinkPersistInfo(MenuDrukowanie_Podglad.ItemLinks[0], true));
            #endregion

            #region Wyglad danych w formatkach
            NumerSwiadectwa.Text = "Numer swiadectwa";
            PaliwoiCertyfikacja.Text = "Paliwo i certyfikacja";
            WymaganiaJakosciowe.Text = "Wymagania jakościowe";
            WartoscPrzedsiebiorca.Text = "Wartość przedsiębiorcy";
            DateTime DzisiejszaData = DateTime.Now.Date;
            DataWystawienia.EditValue = DzisiejszaData;
            DataWystawienia.Properties.NullDate = DzisiejszaData;
            RodzajPaliwaStalego.EditValue = "Paliwo do celów specjalnych w rozumieniu przepisów o akcyzie";
            SystemCertyfikacji.EditValue = "Zgodny z Rozporządzeniem Rady Ministrów w sprawie zharmonizowanego systemu oceny zgodności (2010/W/M/MŚ/2027).";
            #endregion

            // This runs before the invoice Id is set, so it returns at once unless the combo
            // already holds a value.
            cmbDokumentDoFaktury_EditValueChanged(null, null);

            Dane_Faktura.Reload();
            Dane_WymaganiaJakosciowe.Reload();
            Dane_WartoscPrzedsiebiorcy.Reload();

            // Setting the stored invoice Id fires the change handler, which overwrites series,
            // number and date from that invoice; for a saved certificate, the blocks below then
            // replace those values.
            cmbDokumentDoFaktury.EditValue = model.Faktura == null ? null : (object)model.Faktura.Id;
            
            

            if (xModel.Id > 0)
            {
                // The last slash-separated part is the number and everything before it is the
                // series. "AB / C / 15" gives series "AB / C" and number "15", and "ABC / 12"
                // gives "ABC" and "12". A number without a slash goes wholly into the series, and
                // the number editor is disabled.
                string[] CzesciNumeru = model.Numer.Split('/');
                if (CzesciNumeru.Length > 2)
                {
                    string NrSeria = "";
                    for (int i = 0; i < CzesciNumeru.Length - 1; i++)
                    {
                        if (NrSeria.Length <= 0) { NrSeria = NrSeria + CzesciNumeru[i].Trim(); continue; }
                        NrSeria = NrSeria + " / " + CzesciNumeru[i].Trim();
                    }
                    cmbSeria.Text = NrSeria;
                    Numer.Text = CzesciNumeru[CzesciNumeru.Length - 1].Trim();
                }
                else if (CzesciNumeru.Length == 2)
                {
                    cmbSeria.Text = CzesciNumeru[0].Trim();
                    Numer.Text = CzesciNumeru[1].Trim();
                }
                else
                {
                    cmbSeria.Text = CzesciNumeru[0].Trim();
                    Numer.Enabled = false;
                }
            }
            else
            {
                // A new certificate starts with the series whose key is 1, or an empty series if
                // there is none, and its print menus stay hidden and disabled until it is saved.
                SwiadectwoJakosciPaliw_SeriaNumeracji xSeriaDomyslna = model.Session.GetObjectByKey<SwiadectwoJakosciPaliw_SeriaNumeracji>(1);
                cmbSeria.Text = xSeriaDomyslna == null ? "" : xSeriaDomyslna.Logo;
                RodzajPaliwaStalego.Text = "Paliwo do celów specjalnych w rozumieniu przepisów o akcyzie";
                SystemCertyfikacji.Text = "Zgodny z Rozporządzeniem Rady Ministrów w sprawie zharmonizowanego systemu oceny zgodności (2010/W/M/MŚ/2027).";
                MenuDrukowanie_Drukuj.Enabled = false;
                MenuDrukowanie_Podglad.Enabled = false;
                MenuDrukowanie_Drukuj.Visibility = BarItemVisibility.Never;
                MenuDrukowanie_Podglad.Visibility = BarItemVisibility.Never;
            }

            // An empty combo takes the Id of its first data row. On the requirements combo this
            // fires its change handler, which sets the fuel kind text.
            if (cmbWartosc_Przedsiebiorcy.EditValue == null) cmbWartosc_Przedsiebiorcy.EditValue = cmbWartosc_Przedsiebiorcy.Properties.GetDataSourceValue("Id", 0);
            if (cmbWymagania_Jakosciowe.EditValue == null) cmbWymagania_Jakosciowe.EditValue = cmbWymagania_Jakosciowe.Properties.GetDataSourceValue("Id", 0);

            // A saved certificate shows its stored date, fuel type and certification text.
            if (xModel.Id > 0)
            {
                // This runs after the combos are defaulted, so the stored values replace the fuel
                // kind text that their handler just set.
                DataWystawienia.EditValue = model.DataWystawienia;
                RodzajPaliwaStalego.Text = model.RodzajPaliwaStalego;
                SystemCertyfikacji.Text = model.SystemCertyfikacji;
            }
        }

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag must name a form type in Allemex.Reports; Type.GetType without an assembly
            // name searches only the calling assembly and mscorlib, and a null type makes
            // CreateInstance throw.
            XtraForm WydrukDokumentu = (XtraForm)Activator.CreateInstance(Type.GetType("Allemex.Reports." + e.Item.Tag));
            WydrukDokumentu.ShowDialog();
        }

        private void cmbDokumentDoFaktury_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbDokumentDoFaktury.EditValue == null) return;
            // The invoice is looked up in the certificate's session; an unknown key leaves the
            // editors as they are.
            FakturaVAT xFaktura = model.Session.GetObjectByKey<FakturaVAT>(cmbDokumentDoFaktury.EditValue);
            if (xFaktura != null)
            {
                try
                {
                    cmbSeria.Text = xFaktura.HistoriaPodmiotu.Seria;
                    // When the invoice number contains the series, the number is the text after
                    // the series and one separator character; for example, series "FV" and number
                    // "FV/15" give "15". Any exception here, such as a null HistoriaPodmiotu,
                    // falls back to an empty series and the full number.
                    if (xFaktura.Numer.Contains(xFaktura.HistoriaPodmiotu.Seria) == false)
                    {
                        Numer.EditValue = xFaktura.Numer;
                    }
                    else
                    {
                        Numer.EditValue = xFaktura.Numer.Substring(xFaktura.HistoriaPodmiotu.Seria.Length + 1);
                    }
                }
                catch (Exception)
                {
                    cmbSeria.Text = "";
                    Numer.EditValue = xFaktura.Numer;
                }

                DataWystawienia.EditValue = xFaktura.DataWystawienia;

                // The null date follows the invoice date, or today when the invoice gives none.
                if (DataWystawienia.EditValue != null) DataWystawienia.Properties.NullDate = (DateTime)DataWystawienia.EditValue;
                else DataWystawienia.Properties.NullDate = DateTime.Now.Date;
            }

        }

        /// <summary>
        /// Requirements with Id 1 and Id 2 each have their own fuel kind text, and any other Id
        /// that is found gets the straw pellet text; when no record matches, the text is cleared.
        /// The OK handler saves this text.
        /// </summary>
        private void cmbWymagania_Jakosciowe_EditValueChanged(object sender, EventArgs e)
        {
            WymaganiaJakosciowePaliwaStalego WymaganiaJakosciowe =
            model.Session.GetObjectByKey<WymaganiaJakosciowePaliwaStalego>(cmbWymagania_Jakosciowe.EditValue);
            if (WymaganiaJakosciowe != null)
            {
                //Docelowe Ustawienia
                if (WymaganiaJakosciowe.Id == 1)
                {
                    RodzajPaliwaStalego.Text = "Paliwo CAŁOROCZNE do celów specjalnych w rozumieniu przepisów o akcyzie";
                }
                else if (WymaganiaJakosciowe.Id == 2)
                {
                    RodzajPaliwaStalego.Text = "Pellet sezonowy do celów specjalnych w rozumieniu przepisów o akcyzie";
                }
                else
                {
                    RodzajPaliwaStalego.Text = "Pellet ze słomy do celów specjalnych w rozumieniu przepisów o akcyzie";
                }
            }
            else
            {
                RodzajPaliwaStalego.Text = "";
            }
        }

        private void cmbWartosc_Przedsiebiorcy_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_Wybierz_Wymagania_Jakosciowe_Click(object sender, EventArgs e)
        {
            SwiadectwoJakosciPaliw_WymaganiaJakosciowe_Lista okno = new SwiadectwoJakosciPaliw_WymaganiaJakosciowe_Lista();
            okno.Sesja = model.Session;
            okno.ShowDialog();

            // The lookup is reloaded after the dialog closes, whatever its result, so added or
            // edited requirements appear in the combo.
            Dane_WymaganiaJakosciowe.Reload();
        }

        private void Przycisk_Wartosc_Przedsiebiorcy_Click(object sender, EventArgs e)
        {
            SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy_Lista okno = new SwiadectwoJakosciPaliw_WartoscPrzedsiebiorcy_Lista();
            okno.Sesja = model.Session;
            okno.ShowDialog();

            // This lookup is reloaded the same way after its list dialog closes.
            Dane_WartoscPrzedsiebiorcy.Reload();
        }
    }
}

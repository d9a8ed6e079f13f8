/*
 * Exercises two cash-voucher windows. KPOkno is expected to store the contractor chosen in its
 * search box. The payout list's Add dialog is expected to show the next number of whichever
 * register is picked, before anything is saved. The first test runs on a NaSesji session inside
 * OnSta; the second uses WOknie and Klik and reads the dialog from a callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Cash vouchers: the receipt's contractor box, and a new payout's number shown before it is stored.</summary>
    public class KasaKontrahentNumerTests
    {
        [Fact]
        public void ReceiptTakesTheContractorPickedInItsBox()
        {
            NaSesji(sesja => OnSta(() =>
            {
                new xRejestrKasowy(sesja) { Nazwa = "Kasa" }.Save();
                var alfa = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                alfa.Save();
                using (var okno = new KPOkno())
                {
                    okno.Show();
                    // The box takes the contractor's Id rather than the object, and the info memo
                    // is then expected to show the contractor's name.
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = alfa.Id;
                    Assert.Equal("Firma Alfa", Field<MemoEdit>(okno, "Kontrahent_Info").Text);
                    Field<CalcEdit>(okno, "Kwota").Value = 40m;
                    Obsluz(okno, "PrzyciskOK_Click");
                }
                // A new Session on XpoDefault.DataLayer reads the stored voucher, so the check
                // fails if OK did not save it there.
                Assert.Equal("Firma Alfa", new XPCollection<DokumentKasowy>(new Session(XpoDefault.DataLayer)).Single().Kontrahent.Nazwa);
            }));
        }

        [Fact]
        public void NewPayoutShowsTheNumberOfTheRegisterPickedBeforeSaving()
        {
            WOknie(() => new ListaKW_Okno(), (lista, widok) =>
            {
                var glowna = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                glowna.Save();
                new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa oddzial" }.Save();
                // The main register already has payout 1 and the branch register has none, so the
                // dialog should show 0002 for the first register and 0001 for the second.
                new DokumentKasowy(XpoDefault.Session) { Kasa = glowna, Numer = "KW/0001/" + DateTime.Now.Year, KolejnyNumer = 1, DataWystawienia = DateTime.Now, TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata }.Save();
                var numery = new System.Collections.Generic.List<string>();
                Klik(lista, "PrzyciskDodaj_ItemClick", d =>
                {
                    // The guard keeps only the first pass's two readings if the callback runs
                    // again.
                    if (numery.Count > 0) return;
                    var kasy = Field<ComboBoxEdit>(d, "cmbKasa");
                    numery.Add(Field<TextEdit>(d, "Numer").Text);
                    // Switching to the second register, which has no payouts, should make the
                    // number start again at 0001.
                    kasy.SelectedIndex = 1;
                    numery.Add(Field<TextEdit>(d, "Numer").Text);
                    // Cancel closes the dialog without storing a payout.
                    d.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "KW/0002/" + DateTime.Now.Year, "KW/0001/" + DateTime.Now.Year }, numery);
            });
        }
    }
}

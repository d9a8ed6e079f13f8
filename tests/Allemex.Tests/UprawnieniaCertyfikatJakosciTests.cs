/*
 * Two windows whose OK must leave their values where other code reads them. The operator window's
 * OK writes the dictionaries lock to the account. Once that account is committed and made the
 * current operator, the main window's WeryfikujUprawnienia hides Słowniki while Ustawienia stays
 * shown. The quality certificate window's OK writes number, supplier and ash content onto its
 * CertyfikatJakosci object.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Members holding their values: the jobs that read back what
    /// a window wrote.
    /// </summary>
    public class UprawnieniaCertyfikatJakosciTests : KeepsXpoDefaults
    {
        [Fact]
        public void UserWindowsOkStoresTheRightsAndTheMainWindowsCheckReadsThem()
        {
            try
            {
                OnSta(() =>
                {
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // The account lives in a unit of work over the main window's default
                        // layer, and it is committed after the edit window closes so
                        // WeryfikujUprawnienia can read it by IdOperatora.
                        var sesja = new UnitOfWork(XpoDefault.DataLayer);
                        var konto = new Allemex.Dodatki.Uzytkownik(sesja) { Nazwa = "ewa", Uprawnienia_BlokujUstawienia = false };
                        using (var edycja = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Okno { Sesja = sesja, xModel = konto })
                        {
                            edycja.Show();
                            Field<DevExpress.XtraEditors.CheckEdit>(edycja, "Uprawnienia_ZablokujSlowniki").Checked = true;
                            Field<DevExpress.XtraEditors.SimpleButton>(edycja, "PrzyciskOK").PerformClick();
                        }
                        sesja.CommitChanges();

                        Allemex.Dodatki.Moduly.IdOperatora = konto.Id;
                        okno.WeryfikujUprawnienia();
                        var menu = All(okno).OfType<MenuStrip>().Single();
                        Assert.False(menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Słowniki").Visible);
                        Assert.True(menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Ustawienia").Visible);
                    }
                });
            }
            finally
            {
                // IdOperatora is static, so it is reset to -1 even when an assertion fails, not
                // left on this test's account.
                Allemex.Dodatki.Moduly.IdOperatora = -1;
            }
        }
            [Fact]
        public void CertificateWindowsOkKeepsWhatItWritesAndPassesTheCheck()
        {
            // Nothing is committed here: the checks read the certificate object the window wrote
            // to, not the store.
            var sesja = new UnitOfWork(NowaWarstwa());
            var dostawca = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Kopalnia" };
            var certyfikat = new Allemex.Akcyza.CertyfikatJakosci(sesja);
            OnSta(() =>
            {
                using (var okno = new Allemex.Akcyza.CertyfikatJakosci_Okno { Sesja = sesja, xModel = certyfikat })
                {
                    okno.Show();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "teNazwaCertyfikatu").Text = "AKPSOSP-KOPALNIA";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "teNumer").Text = "C/1";
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "dtDataUtworzenia").EditValue = new System.DateTime(2026, 12, 1);
                    // The supplier is given as the object, not its Id, and the check below expects
                    // that same instance.
                    Field<DevExpress.XtraEditors.SearchLookUpEdit>(okno, "srcKontrahent").EditValue = dostawca;
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "ceZawartoscPopiolu").EditValue = 12.5m;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            Assert.Equal("C/1", certyfikat.Numer);
            Assert.Same(dostawca, certyfikat.Kontrahent);
            Assert.Equal(12.5m, certyfikat.ZawartoscPopiolu);
        }
    }
}

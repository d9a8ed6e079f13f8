/*
 * Two tests open the RIPOK list without a main window. The first adds a card and answers the
 * contractor chooser through a timer, then checks the picked contractor and carrier, the combo
 * value and the waste kind. It then checks that cancelling the new card leaves no RIPOK entry. The
 * second deletes a RIPOK entry and checks that its KPO and the KEO's lines from it are gone.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card from the RIPOK list, as a new user meets it: picks shown, kind of the code, a cancelled new card gone.</summary>
    public class KpoKartaRipokTests
    {
        [Fact]
        public void PickedContractorAndCarrierShowOnTheCardAndACancelledNewCardLeavesNoEntry()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Odbiorca" }.Save();
                new xKodOdpadu(sesja) { Kod = "16 01 03", Rodzaj = "Zużyte opony" }.Save();
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new KPO_RIPOK_Lista())
                    using (var odpowiedz = new Timer { Interval = 100 })
                    {
                        // The chooser is modal and blocks the test thread, so a 100 ms timer
                        // answers it from the message loop by focusing the first row and
                        // confirming.
                        odpowiedz.Tick += (s, e) =>
                        {
                            // RowCount > 0 makes the timer wait until the chooser's grid has rows
                            // before answering.
                            if (Application.OpenForms.OfType<xKontrahent_Wybierz>().FirstOrDefault() is xKontrahent_Wybierz dialog && dialog.GridView1.RowCount > 0)
                            { dialog.GridView1.FocusedRowHandle = 0; dialog.DialogResult = DialogResult.OK; }
                        };
                        odpowiedz.Start();
                        lista.Show();
                        Application.DoEvents();
                        KontenerOknoTests.Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                        // Last takes the most recently opened card, the one Przycisk_Dodaj opened.
                        var karta = Application.OpenForms.OfType<xKPO_Okno>().Last();
                        Field<TextEdit>(karta, "KodOdpadu_Szukaj").Text = "16 01 03";
                        karta.Sesja.CommitChanges();
                        Field<HyperLinkEdit>(karta, "Link_Kontrahent_Wybierz").ShowBrowser();
                        Field<HyperLinkEdit>(karta, "Link_Transportujacy_Wybierz").ShowBrowser();
                        // "Odbiorca" is the only contractor, so the first-row pick gives it to
                        // both the contractor and the carrier.
                        Assert.Equal(("Odbiorca", "Odbiorca"), (karta.xModel.KontrahentNaDok?.Nazwa, karta.xModel.KontrahentSouD?.Nazwa));
                        // EditValue is read through reflection and should equal the card's
                        // contractor id.
                        Assert.Equal(karta.xModel.IdKontrahenta, Field<Control>(karta, "cmbKontrahent").GetType().GetProperty("EditValue").GetValue(Field<Control>(karta, "cmbKontrahent")));
                        // The kind comes from the dictionary entry for the typed code.
                        Assert.Equal("Zużyte opony", karta.xModel.RodzajOdpadu);
                        karta.DialogResult = DialogResult.Cancel;
                        karta.Close();
                        // Despite the commit above, cancelling must leave no KPO_RIPOK stored.
                        Assert.Empty(new XPCollection<KPO_RIPOK>(new Session(XpoDefault.DataLayer)));
                    }
                }));
            });
        }
            /// <summary>
            /// Sets up a KEO with one KPO line of 1500, wraps the KPO in a RIPOK entry, and deletes
            /// it through the list.
            /// </summary>
            [Fact]
        public void UsunInTheRipokListDeletesTheCardWithItsLinesSoItsRecordCardNoLongerCountsThem()
        {
            NaSesji(sesja =>
            {
                var keo = new xKEO(sesja) { Numer = "1/2026" };
                var kpo = new xKPO(sesja) { Numer = "1/KPO/2026" };
                kpo.Odpady.Add(new xKPO_Odpady(sesja) { KEO = keo, MasaOdpadow = 1500m });
                new KPO_RIPOK(sesja) { KPO = kpo }.Save();
                kpo.Save();
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new KPO_RIPOK_Lista())
                    using (var tak = new Timer { Interval = 100 })
                    {
                        tak.Tick += (s, e) =>
                        {
                            // The timer confirms the delete prompt with Yes and closes it so the
                            // handler can go on.
                            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox")) is Form f1) { f1.DialogResult = DialogResult.Yes; f1.Close(); }
                        };
                        tak.Start();
                        lista.Show();
                        Application.DoEvents();
                        KontenerOknoTests.Obsluz(lista, "Przycisk_Usun_ItemClick");
                    }
                }));
                var odczyt = new Session(XpoDefault.DataLayer);
                Assert.Empty(new XPCollection<xKPO>(odczyt));
                // The KEO is loaded again in a fresh session, so PozycjeKPO reflects the stored
                // state after the delete.
                Assert.Empty(odczyt.GetObjectByKey<xKEO>(keo.Id).PozycjeKPO());
            });
        }
    }
}

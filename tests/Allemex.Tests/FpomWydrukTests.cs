/*
 * Adds an FPOM document from the FPOM list and fills the window that opens with a number, a
 * contractor and two lines. It then captures the text of the standard print preview before the
 * document is stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM window, opened from the FPOM list of the main menu: Wydruki →
    /// Standardowy → Podgląd shows the window's document, not stored yet, with its number,
    /// contractor, lines and their totals.
    /// </summary>
    public class FpomWydrukTests : KeepsXpoDefaults
    {
        [Fact]
        public void StandardPreviewShowsTheWindowsDocumentWithItsLines()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Beta Recykling" };
                kontrahent.Save();
                string tekst = null;
                ListyDodatkiDemontazTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    // The window opened by Dodaj is handled in this callback and closed once the
                    // preview has been read.
                    using (Gdy<xFPOM_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "FPOM/2/2026";
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                        // Each line's value is set as mass × price: 600 × 0.8 = 480 and 100 × 2.5
                        // = 250.
                        foreach (var (towar, masa, cena) in new[] { ("Złom stali", 600m, 0.8m), ("Aluminium", 100m, 2.5m) })
                        {
                            Obsluz(okno, "Przycisk_DodajPozycje_Click");
                            var pozycja = okno.xModel.Pozycje.Last();
                            (pozycja.NazwaTowaru, pozycja.MasaOdpadow, pozycja.CenaNetto, pozycja.WartoscNetto) = (towar, masa, cena, masa * cena);
                        }
                        // The text of the preview's first control is kept, then the preview is
                        // closed.
                        using (Gdy<Form>(podglad => { tekst = podglad.Controls[0].Text; podglad.Close(); }, "Form"))
                            Obsluz(okno, "MenuDrukuj_Standardowy_Podglad_ItemClick");
                        okno.Close();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                // The expected totals are 600 + 100 = 700 of mass and 480 + 250 = 730 of value,
                // both formatted with N2 in the current culture.
                foreach (string czesc in new[] { "FPOM/2/2026", "Beta Recykling", "Złom stali", "Aluminium", "Razem", 700m.ToString("N2"), 730m.ToString("N2") })
                    Assert.Contains(czesc, tekst);
            });
        }
    }
}

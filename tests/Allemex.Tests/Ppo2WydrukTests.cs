/*
 * Checks the PPO 2 list's print preview of the focused document. It stores a document with one
 * processed line and one produced line. It opens the list from the main window's menu, focuses the
 * first row and clicks the single standard preview item under the selected-document submenu. The
 * preview's text must show the document's number, a line name, the produced line's value and the
 * comment.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The PPO 2 list, as the main window's PPO 2 link opens it: Drukuj → Podgląd
    /// wybranego dokumentu → Standardowy previews the focused document with its lines.
    /// </summary>
    public class Ppo2WydrukTests : KeepsXpoDefaults
    {
        [Fact]
        public void PreviewOfTheSelectedDocumentShowsItsProcessedAndProducedLines()
        {
            NaSesji(sesja =>
            {
                var ppo = new xPPO2(sesja) { Numer = "PPO2/7", DataWystawienia = DateTime.Today, Komentarz = "linia B" };
                new xPPO2_PozycjaZrodlowa(sesja) { Dokument = ppo, NazwaTowaru = "Złom mieszany", KodOdpadu = "170407", Masa = 1000m, Jednostka = "kg" }.Save();
                new xPPO2_PozycjaDocelowa(sesja) { Dokument = ppo, NazwaTowaru = "Stal", KodOdpadu = "170405", Masa = 800m, Jednostka = "kg", CenaNetto = 1.5m, WartoscNetto = 1200m }.Save();
                // Przelicz runs before Save, so whatever it derives from the two lines is stored
                // with the document.
                ppo.Przelicz();
                ppo.Save();
                string tekst = null;
                ListyDodatkiDemontazTests.ZMenu<ListaPPO2_Okno>("GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked", lista =>
                {
                    lista.Show();
                    // Row 0 is the only document, so the preview targets PPO2/7.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    // The submenu holds exactly one link, the standard preview; Single fails if
                    // that changes.
                    Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuPodglad_WybranyDokument").ItemLinks.Single().Item.PerformClick();
                    // The preview is taken to be the most recently opened form.
                    var podglad = Application.OpenForms.Cast<Form>().Last();
                    // The report text is read from the preview's first control.
                    tekst = podglad.Controls[0].Text;
                    podglad.Close();
                });
                Assert.Contains("PPO 2 PPO2/7", tekst);
                Assert.Contains("Złom mieszany", tekst);
                // N2 uses the current culture, so the expected 1200.00 carries whatever separators
                // the machine formats with.
                Assert.Contains(1200m.ToString("N2"), tekst);
                Assert.Contains("linia B", tekst);
            });
        }
    }
}

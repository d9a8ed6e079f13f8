using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM window (issue 43), opened from the FPOM list of the main menu: Wydruki →
    /// Standardowy → Podgląd shows the document with its contractor's name.
    /// </summary>
    public class Area43p_FpomWydrukTests : KeepsXpoDefaults
    {
        [Fact]
        public void StandardPreviewShowsTheDocumentsContractor()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Beta Recykling" };
                kontrahent.Save();
                var dokument = new xFPOM(sesja) { Numer = "FPOM/2/2026", DataWystawienia = DateTime.Today, Kontrahent = kontrahent, UUID = Guid.NewGuid().ToString() };
                new xFPOMPozycja(sesja) { Dokument = dokument, DataWystawienia = DateTime.Today, NazwaTowaru = "Złom stali", MasaOdpadow = 500 };
                dokument.Save();
                dokument.Pozycje.Single().Save();
                string tekst = null;
                ReachdodTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    using (Gdy<xFPOM_Okno>(okno =>
                    {
                        using (Gdy<Form>(podglad => { tekst = podglad.Controls[0].Text; podglad.Close(); }, "Form"))
                            Obsluz(okno, "MenuDrukuj_Standardowy_Podglad_ItemClick");
                        okno.Close();
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                Assert.Contains("FPOM/2/2026", tekst);
                Assert.Contains("Beta Recykling", tekst);
            });
        }
    }
}

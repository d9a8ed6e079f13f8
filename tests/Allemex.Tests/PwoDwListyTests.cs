/*
 * Tests Specjalne actions of the PWO and DW waste lists, each opened from a main-window menu entry
 * by ZMenu over the store that NaSesji provides. Documents are saved on the test session, and the
 * list's handlers are run by name through Obsluz. W then reads the outcome through a new Session
 * on the same data layer.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PWO and DW Odpady lists, opened from the main window over a store of their
    /// own: their Specjalne items over the selected documents.
    /// </summary>
    public class PwoDwListyTests : KeepsXpoDefaults
    {
        /// <summary>
        /// A new Session per call skips objects the test session already holds, so the results come
        /// from the store.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void PwoCopyOpensTheFocusedDocumentsWasteAndTakesTheWarehouseEffect()
        {
            NaSesji(sesja =>
            {
                // The source PWO starts with BezMagazynu true, so the warehouse-effect action can
                // be seen to clear it.
                new xPWO(sesja) { Numer = "PWO/1", KodOdpadu = "170405", RodzajOdpadu = "Żelazo i stal", CenaNetto = 0.5m, BezMagazynu = true, DataWystawienia = DateTime.Today }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaPWO_Okno>("GrupaEwidencjaOdpadow_PWO_LinkClicked", lista =>
                {
                    Obsluz(lista, "MenuSpecjalne_Magazyn_WywolajSkutek_ItemClick");
                    // The copy window opened by Przycisk_Dodaj_Kopia is renamed PWO/2 and
                    // confirmed; disposing the timer that Gdy returns ends the wait for it.
                    using (Gdy<xPWO_Okno>(okno =>
                    {
                        Field<TextEdit>(okno, "Numer").Text = "PWO/2";
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_Kopia_ItemClick");
                });
                // Both documents end with code 170405 and BezMagazynu false. The original gets
                // this from the warehouse effect, and the copy, made after it, from its source.
                Assert.Equal(new[] { ("PWO/1", "170405", false), ("PWO/2", "170405", false) }, W<xPWO>(sesja).OrderBy(d => d.Numer).Select(d => (d.Numer, d.KodOdpadu, d.BezMagazynu)));
            });
        }

        [Fact]
        public void DwOdwolajSkutekMarksTheSelectedDocumentWithoutWarehouse()
        {
            NaSesji(sesja =>
            {
                var dw = new xDWOdpady(sesja) { Numer = "DW/1", DataWystawienia = DateTime.Today };
                new xDWOdpady_Pozycja(sesja) { Dokument = dw, DataWystawienia = DateTime.Today, KodOdpadu = "170405", IloscTowaru = 50 };
                // The document and its line are each saved explicitly before the list opens.
                dw.Save();
                dw.Pozycje.Single().Save();
                ListyDodatkiDemontazTests.ZMenu<ListaDWOdpady_Okno>("MenuMagazyn_DWOdpady_ItemClick", lista =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    Obsluz(lista, "MenuSpecjalne_OdwolajSkutek_ItemClick");
                });
                // Odwołaj skutek is expected to mark both the document and its single line.
                Assert.True(W<xDWOdpady>(sesja).Single().BezMagazynu);
                Assert.True(W<xDWOdpady_Pozycja>(sesja).Single().BezMagazynu);
            });
        }
    }
}

/*
 * Issues a KW cash document from the FPOM list for a stored purchase. It checks, through the
 * message shown and the stored record, that a second attempt is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kasa;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The FPOM list's Specjalne → Generuj KW, opened from the main menu over a store of its own:
    /// the cash payout of the selected document, once a document.
    /// </summary>
    public class FpomKasaTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Runs the action while a handler answers the message box it opens: the box's text is read
        /// from its private msgbox_text field, and the box is closed with OK; null comes back if no
        /// box appears.
        /// </summary>
        static string Komunikat(Action akcja)
        {
            string tekst = null;
            using (Gdy<Form>(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }, "MessageBox"))
                akcja();
            return tekst;
        }

        [Fact]
        public void GenerujKWPaysTheDocumentsValueFromItsRegisterOnce()
        {
            NaSesji(sesja =>
            {
                var kasa = new xRejestrKasowy(sesja) { Nazwa = "Kasa główna" };
                kasa.Save();
                // The value of 720 differs from the line's mass of 480, so the final check shows
                // that the payout takes the document's value.
                var dokument = new xFPOM(sesja) { Numer = "FPOM/1", DataWystawienia = DateTime.Today, Kasa = kasa, WartoscOdpadow = 720m, Bufor = true };
                new xFPOMPozycja(sesja) { Dokument = dokument, DataWystawienia = DateTime.Today, NazwaTowaru = "Złom", MasaOdpadow = 480 };
                dokument.Save();
                dokument.Pozycje.Single().Save();
                ListyDodatkiDemontazTests.ZMenu<xFPOM_Lista>("MenuMagazyn_FPOM_ItemClick", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    Assert.Equal("Wystawiono: KW/0001/" + DateTime.Today.Year, Komunikat(() => Obsluz(lista, "MenuSpecjalne_GenerujKW_ItemClick")));
                    Assert.Equal("Dokument FPOM/1 ma już dokument KW.", Komunikat(() => Obsluz(lista, "MenuSpecjalne_GenerujKW_ItemClick")));
                });
                // A fresh Session on the same data layer reads only what was committed, and Single
                // proves that the second click added no KW.
                var kw = new XPCollection<DokumentKasowy>(new Session(sesja.DataLayer)).Single();
                Assert.Equal((720m, (int)DokumentKasowyTypWpisuEnum.dktwWyplata, dokument.Id, "Kasa główna"), (kw.Wyplata, kw.TypWpisu, kw.IdDokumentu, kw.Kasa.Nazwa));
            });
        }
    }
}

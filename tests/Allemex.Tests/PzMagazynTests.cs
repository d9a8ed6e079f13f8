/*
 * Tests the stock receipt made when a PZ waste receipt is stored from the main window's Magazyn
 * entry. A default warehouse and a contractor are saved first. In the opened window a line is
 * typed through the line window and the document is stored; the line's quantity is then changed
 * and the document stored again. A new Session finally checks that there is exactly one receipt
 * and that it carries the latest values.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PZ waste receipt's stock effect, from the main window's Magazyn → PZ Odpady over a store of its
    /// own: each stored line is one receipt in the document's warehouse at its net price, kept (not doubled) on re-save.
    /// </summary>
    public class PzMagazynTests : KeepsXpoDefaults
    {
        [Fact]
        public void StoredPzReceivesItsLineOnceAtItsPriceAndAResaveUpdatesThatReceipt()
        {
            NaSesji(sesja =>
            {
                // Domyslny makes Plac A the warehouse the new document is expected to take; the
                // assert compares against pz.Magazyn rather than naming the warehouse.
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true }.Save();
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Recykling" };
                kontrahent.Save();
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Okno>("GrupaMagazyn_PZOdpady_LinkClicked", okno =>
                {
                    // The contractor is chosen by its Oid, which is the lookup's value.
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                    using (Gdy<xPZOdpadyPozycja_Okno>(linia =>
                    {
                        Field<TextEdit>(linia, "NazwaTowaru").Text = "Złom stali";
                        Field<TextEdit>(linia, "KodOdpadu").Text = "170405";
                        Field<CalcEdit>(linia, "IloscTowaru").Value = 1000;
                        Field<CalcEdit>(linia, "CenaNetto").Value = 2;
                        Obsluz(linia, "PrzyciskOK_Click");
                    }))
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                    Assert.True(okno.ZapiszDokument());
                    // The quantity changes from 1000 to 900 and the document is stored again;
                    // Single then fails on a duplicate receipt, and the mass must read 900.
                    okno.xModel.Pozycje.Single().IloscTowaru = 900;
                    Assert.True(okno.ZapiszDokument());
                    // DialogResult OK closes the window so that ZMenu can continue.
                    okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                });
                var odczyt = new Session(sesja.DataLayer);
                var pz = new XPCollection<xPZOdpady>(odczyt).Single();
                var przyjecie = new XPCollection<MagazynOdpady_Przyjecie>(odczyt).Single();
                Assert.Equal((900m, 2m, "Złom stali", "170405", pz.Magazyn.Id), (przyjecie.Masa, przyjecie.CenaNetto, przyjecie.NazwaTowaru, przyjecie.KodOdpadu, przyjecie.IdMagazynu));
                // The receipt is tied to the PZ document type, the document's Id and its line's
                // Id.
                Assert.Equal(((int)TypDokumentu.PZOdpady, pz.Id, pz.Pozycje.Single().Id), (przyjecie.TypDokumentu, przyjecie.DokumentId, przyjecie.IdPozycjiDokumentu));
            });
        }
    }
}

/*
 * Tests the equipment records: the PPOF protocol list and its PPS_2 editor, the PPS-2 pivot
 * report, and the copy of a posted WZ Sprzęt. The editor's controls are private fields of
 * PPS_2_Okno, so Pole reads them by reflection, and a private link handler is invoked the same
 * way. The calls pass a PPS_2_Edytor as a PPS_2_Okno. Masses are entered in kilograms and checked
 * in Mg by dividing by 1000: 120 + 80 = 200 kg, which is 0.2 Mg.
 */
using System;
using System.Linq;
using Allemex.Dokumenty.ZSEiE;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>Equipment records: PPOF's protocols, the PPS-2 pivot report, WZ Sprzęt's copy.</summary>
    public class ZSEiETests : KeepsXpoDefaults
    {
        /// <summary>
        /// Instance and non-public members only, because the fields and handlers reached here are
        /// private members of PPS_2_Okno.
        /// </summary>
        const System.Reflection.BindingFlags Prywatne = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        /// <summary>
        /// The field is looked up on PPS_2_Okno itself and its value cast to T; with a wrong name,
        /// GetField returns null and the call throws.
        /// </summary>
        static T Pole<T>(PPS_2_Okno okno, string nazwa) => (T)typeof(PPS_2_Okno).GetField(nazwa, Prywatne).GetValue(okno);

        [Fact]
        public void PpofStoresTheProtocolWithItsSummaryAndModyfikujOpensIt()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Elektro Recykling" }.Save();
                ZMenu<ProtokolPrzekazania_OF_Lista>("GrupaEwidencjaOdpadow_PPOF_LinkClicked", lista =>
                {
                    using (Gdy<PPS_2_Edytor>(okno =>
                    {
                        var kontrahent = Pole<GridLookUpEdit>(okno, "Kontrahent_Szukaj");
                        // The lookup's single row is the contractor saved above, and its key value
                        // becomes the edit value.
                        kontrahent.EditValue = kontrahent.Properties.GetKeyValue(kontrahent.Properties.GetRows().Cast<object>().Single());
                        Pole<TextEdit>(okno, "Numer").Text = "PPS/1";
                        foreach (decimal kg in new[] { 120m, 80m })
                        {
                            // Each invocation adds an equipment line through the private link
                            // handler, with a null sender and null arguments; the new last line
                            // then gets its mass in kg.
                            typeof(PPS_2_Okno).GetMethod("Link_Sprzet_Dodaj_OpenLink", Prywatne).Invoke(okno, new object[] { null, null });
                            var linia = okno.Podglad.Sprzet.Last();
                            (linia.Ilosc, linia.Jednostka) = (kg, "kg");
                        }
                        Pole<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    // The stored protocol's total is 120 + 80 = 200 kg, read from the store
                    // through a fresh session.
                    Assert.Equal(200m, new XPCollection<PPS_2>(new Session(sesja.DataLayer)).Single().MasaRazemKg);

                    Field<GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    PPS_2_PozycjaPodsumowania podsumowanie = null;
                    // Reopening through Modyfikuj must rebuild the summary as a single entry: 200
                    // kg, which is 0.2 Mg.
                    using (Gdy<PPS_2_Edytor>(okno => { podsumowanie = okno.Podglad.Podsumowanie.Single(); okno.Close(); }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    Assert.Equal((200m, 0.2m), (podsumowanie.Masa, podsumowanie.MasaMg));
                });
            });
        }

        [Fact]
        public void Pps2PivotReportShowsTheLinesMassInMg()
        {
            NaSesji(sesja =>
            {
                var pps = new PPS_2(sesja) { Numer = "PPS/1", DataWystawienia = DateTime.Today };
                pps.Sprzet.Add(new PPS_2_Sprzet(sesja) { Ilosc = 120m });
                pps.Sprzet.Add(new PPS_2_Sprzet(sesja) { Ilosc = 80m });
                pps.Zapisz();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.PPS_2_PozycjeDokumentow_Przestawna>())
                    {
                        Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var wiersze = Field<System.Collections.IEnumerable>(okno, "Raport").Cast<object>();
                        // The report rows expose Ilosc only through reflection; their sum is the
                        // two lines' 200 expressed in Mg, 0.2.
                        Assert.Equal(0.2m, wiersze.Sum(w => (decimal)w.GetType().GetProperty("Ilosc").GetValue(w)));
                    }
                });
            });
        }

        [Fact]
        public void CopyOfAPostedEquipmentReleaseIsStoredOffStock()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A" };
                var wz = new xWZSprzet(sesja) { Numer = "WZS/1", DataWystawienia = DateTime.Today, Magazyn = plac };
                wz.Pozycje.Add(new xWZSprzetPozycja(sesja) { NazwaSprzetu = "Lodowka A", IloscTowaru = 2m, CenaNetto = 40m, WartoscNetto = 80m, ZrodlowaCenaNetto = 12.5m });
                wz.Save();
                ZMenu<ListaWZSprzet_Okno>("MenuMagazyn_WZSprzet_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    // Posting sets the storage cost to quantity times stock price, 2 × 12.5 = 25,
                    // not the sale price of 40.
                    Obsluz(lista, "MenuSpecjalne_SkutekMagazynowy_Wywolaj_ItemClick");
                    // The copy window is given a new number and confirmed; the copy is then read
                    // from the store together with the original.
                    using (Gdy<WZSprzet_Okno>(okno => { Field<TextEdit>(okno, "Numer").Text = "WZS/2"; Obsluz(okno, "PrzyciskOk_Click"); }))
                        Obsluz(lista, "Przycisk_Dodaj_Kopia_ItemClick");
                });
                var zapisane = new XPCollection<xWZSprzet>(new Session(sesja.DataLayer)).ToDictionary(d => d.Numer);
                Assert.Equal((true, 25m), (zapisane["WZS/1"].Zaksiegowano, zapisane["WZS/1"].KosztMagazynowy));
                var kopia = zapisane["WZS/2"];
                // The copy keeps the sale value of 80 but is not posted: its line has no warehouse
                // and zero storage cost.
                Assert.Equal((false, 80m, null, 0m), (kopia.Zaksiegowano, kopia.WartoscNetto, kopia.Pozycje.Single().Magazyn, kopia.Pozycje.Single().KosztMagazynowy));
            });
        }
    }
}

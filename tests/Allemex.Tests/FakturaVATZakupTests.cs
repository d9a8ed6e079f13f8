/*
 * Tests a purchase invoice added from the purchase invoice list. The supplier, cash register, bank
 * register, JPK procedure and cost group are saved first through a separate session. Each dialog
 * that a button opens is then answered by a Gdy handler, all within the single window that Dodaj
 * opens. A new session checks the invoice, the cash payout document and the bank transfer.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Kasa;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The purchase invoice's window (Faktury → Faktura VAT zakup lista → Dodaj): settlement by cash and bank, JPK procedures.</summary>
    public class FakturaVATZakupTests : KeepsXpoDefaults
    {
        [Fact]
        public void PurchaseInvoiceIsSettledByAPayoutAndATransferAndTakesAJpkProcedure()
        {
            NaSesji(sesja =>
            {
                // These records go through a separate session, so the windows read them from the
                // data layer.
                var inna = new Session(sesja.DataLayer);
                new xKontrahent(inna) { Nazwa = "Dostawca Beta" }.Save();
                new xRejestrKasowy(inna) { Nazwa = "Kasa glowna" }.Save();
                new RejestrBankowy(inna) { Nazwa = "Bank" }.Save();
                new Allemex.Dodatki.Slowniki.Model.JPK_ProceduraVAT(inna) { Skrot = "TP" }.Save();
                new Allemex.Dodatki.GrupaKosztow(inna) { Nazwa = "Paliwo" }.Save();
                ListyDodatkiDemontazTests.ZMenu<FakturaVATZakup_Lista>("MenuFaktury_FakturaVATZakup_Lista_ItemClick", lista =>
                {
                    using (Gdy<FakturaVATZakup_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "NumerFVAT").Text = "ZK 1";
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        var pozycje = Field<GridView>(okno, "PozycjeWidokListy");
                        // The only line is priced at 100 net. The expected settled total of 123
                        // shows that 123 is the gross being settled.
                        pozycje.SetRowCellValue(0, pozycje.Columns["CenaNetto"], 100m);
                        // The amount dialog settles 50 of it in cash.
                        using (Gdy<KwotaOkno>(k => { k.kwota.Value = 50; Obsluz(k, "PrzyciskOK_Click"); }))
                            Obsluz(okno, "PrzyciskRozliczKasa_Click");
                        // The transfer dialog is accepted with the amount it offers, and the
                        // stored transfer of 73 is what remained after the 50.
                        using (Gdy<PrzelewBankowy_Okno>(p => Field<DevExpress.XtraEditors.SimpleButton>(p, "Przycisk_OK").PerformClick()))
                            Obsluz(okno, "PrzyciskRozliczBank_Click");
                        Assert.Equal(0m, Field<DevExpress.XtraEditors.CalcEdit>(okno, "WartoscPozostala").Value);
                        // The first procedure in the list is chosen, and "TP" is the only one
                        // saved.
                        using (Gdy<Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista>(l => { Field<GridView>(l, "WidokListy").FocusedRowHandle = 0; Obsluz(l, "Przycisk_Wybierz_ItemClick"); }))
                            Obsluz(okno, "JPK_Procedury_Wybierz_Click");
                        using (Gdy<Allemex.Dodatki.GrupaKosztow_Wybor>(g =>
                        {
                            var drzewo = Field<DevExpress.XtraTreeList.TreeList>(g, "Drzewo");
                            // The tree's first node is chosen, and the stored group is expected to
                            // be "Paliwo".
                            drzewo.FocusedNode = drzewo.Nodes[0];
                            Field<DevExpress.XtraEditors.SimpleButton>(g, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(okno, "Grupa_Wybierz_OpenLink");
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                var odczyt = new Session(sesja.DataLayer);
                var zakup = new XPCollection<FakturaVATZakup>(odczyt).Single();
                Assert.Equal((123m, "TP", "Paliwo"), (zakup.KwotaRozliczona, zakup.JPK_Procedury, zakup.GrupaKosztow?.Nazwa));
                var kw = new XPCollection<DokumentKasowy>(odczyt).Single();
                // The cash document points at the invoice by Id and is expected to be numbered
                // KW/0001 with the current year.
                Assert.Equal((zakup.Id, 50m, "KW/0001/" + DateTime.Today.Year), (kw.IdDokumentu, kw.Wyplata, kw.Numer));
                var przelew = new XPCollection<PrzelewBankowy>(odczyt).Single();
                Assert.Equal((zakup.Id, 73m), (przelew.DokumentId, przelew.Kwota));
            });
        }
    }
}

/*
 * Walks the PPS-3 intake protocol list through its whole life. A protocol is entered through the
 * window after one refused add, then copied and flagged. One copy is deleted, a collective KPO
 * card is built from the remaining protocol, and the equipment stock history is opened. Each step
 * reads stored state through a fresh Session. Later steps depend on the rows left by earlier ones,
 * so the steps must run in this order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PPS-3 intake protocols' list (opened by nothing in the program, so built here as its code
    /// builds it) with its document window, over a new database.
    /// </summary>
    public class PPS3Tests : KeepsXpoDefaults
    {
        [Fact]
        public void IntakeProtocolIsEnteredNumberedCopiedFlaggedAndDeleted()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Pralka B", KodOdpadu = "20 01 36", Jednostka = "kg" }.Save();
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" }.Save();
                // This 80 kg receipt of the same equipment is the stock history checked in the
                // last step.
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = 1, Opis = "Pralka B", KodOdpadu = "20 01 36", Masa = 80m, DataPrzyjecia = new DateTime(2026, 3, 2) }.Save();
                OnSta(() =>
                {
                    using (var lista = new PPS_3_Lista())
                    {
                        lista.Show();
                        string brak = null;
                        using (Gdy<PPS_3_Okno>(okno =>
                        {
                            // Adding before any equipment is picked must show a message, and brak
                            // ?? t keeps only the first message.
                            using (KpoOknoTests.ZamykajKomunikaty(t => brak = brak ?? t)) Obsluz(okno, "PrzyciskDodaj_Click");
                            Field<ComboBoxEdit>(okno, "cmbKontrahent").SelectedIndex = 0;
                            Field<LookUpEdit>(okno, "cmbSprzet").ItemIndex = 0;
                            Field<SpinEdit>(okno, "Ilosc").Value = 60m;
                            Obsluz(okno, "PrzyciskDodaj_Click");
                            Obsluz(okno, "PrzyciskOk_Click");
                        }))
                            Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                        Assert.Equal("Wybierz sprzęt, który chcesz dodać.", brak);
                        var pps = new XPCollection<PPS_3>(new Session(sesja.DataLayer)).Single();
                        // The expected number is PPS/current year/two-digit month/three-digit
                        // counter, taken from the machine's clock, so the first document of a
                        // month gets 001.
                        Assert.Equal(($"PPS/{DateTime.Now.Year}/{DateTime.Now.Month:D2}/001", "Eko", "Pralka B", 60m), (pps.Numer, pps.Kontrahent.Nazwa, pps.Sprzet.Single().NazwaTowaru, pps.IloscTowaru_ZSEiE));

                        var widok = Field<GridView>(lista, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        widok.FocusedRowHandle = 0;
                        // The copy window opens filled from the focused protocol. OK alone stores
                        // the copy with the next counter, 002.
                        using (Gdy<PPS_3_Okno>(okno => Obsluz(okno, "PrzyciskOk_Click")))
                            Obsluz(lista, "Przycisk_WystawKopie_ItemClick");
                        var dokumenty = new XPCollection<PPS_3>(new Session(sesja.DataLayer)).OrderBy(d => d.Id).ToList();
                        Assert.Equal(($"PPS/{DateTime.Now.Year}/{DateTime.Now.Month:D2}/002", "Eko", "Pralka B"), (dokumenty[1].Numer, dokumenty[1].Kontrahent.Nazwa, dokumenty[1].Sprzet.Single().NazwaTowaru));

                        widok.SelectAll();
                        // With all rows selected, every stored protocol gets Flaga 1.
                        Obsluz(lista, "Przycisk_UstawFlage_ItemClick");
                        Assert.All(new XPCollection<PPS_3>(new Session(sesja.DataLayer)), d => Assert.Equal(1, d.Flaga));
                        widok.ClearSelection();
                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        // The Yes answer confirms deleting the single selected row, which leaves
                        // one of the two protocols.
                        using (Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                            Obsluz(lista, "Przycisk_Usun_ItemClick");
                        Assert.Single(new XPCollection<PPS_3>(new Session(sesja.DataLayer)));

                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        // Builds one KPO card from the selected protocol. Its equipment line
                        // carries the protocol's 60 kg, it takes the protocol's contractor, and
                        // the protocol is marked as used for a KPO.
                        Obsluz(lista, "MenuSpecjalne_ZbiorczaKPO_Wybrane_ItemClick");
                        var karta = new XPCollection<xKPO>(new Session(sesja.DataLayer)).Single();
                        Assert.Equal(("Pralka B", 60m), (karta.Sprzet.Single().NazwaSprzetu, karta.Sprzet.Single().MasaKg));
                        Assert.Equal("Eko", karta.KontrahentSouD.Nazwa);
                        Assert.True(new XPCollection<PPS_3>(new Session(sesja.DataLayer)).Single().UtworzonoKPO);

                        DevExpress.XtraTreeList.TreeList drzewo = null;
                        using (Gdy<Allemex.Dodatki.OknoOperacjeMagazynoweSprzet>(okno => { drzewo = Field<DevExpress.XtraTreeList.TreeList>(okno, "drzewo"); okno.Close(); }))
                            Obsluz(lista, "MenuWyswietl_HistoriaMagazynu_Sprzet_ItemClick");
                        // The history shows the seeded 80 kg receipt, not the 60 kg on the
                        // protocol.
                        Assert.Equal(80m, drzewo.Nodes.Single().GetValue("Przyjeto"));
                    }
                });
            });
        }
    }
}

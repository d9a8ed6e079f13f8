/*
 * Drives the VAT invoice list over two invoices for one buyer. PF/1 is a pro forma with nothing
 * settled and a due date five days after today. FV/2 is dated in March, its due date has already
 * passed, and 50 of its 200 gross is settled. ZFakturami stores both through a second Session,
 * opens the list through its main-window handler and passes the session, the window and its
 * GridView to each test. Shown rows are read through Numery, and stored values through a new
 * Session on the same data layer.
 */
using System;
using System.Linq;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The VAT invoice list (Faktury → Faktury VAT) as the main window opens it: its filters, bank settlement and envelopes.</summary>
    public class ListaFVATTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Numbers are sorted so the assertions do not depend on the grid's row order.
        /// </summary>
        static string[] Numery(GridView widok) => Enumerable.Range(0, widok.RowCount).Select(i => ((FakturaVAT)widok.GetRow(i)).Numer).OrderBy(n => n).ToArray();

        static void ZFakturami(Action<Session, ListaFVAT_Okno, GridView> body) => NaSesji(sesja =>
        {
            var inna = new Session(sesja.DataLayer);
            var alfa = new xKontrahent(inna) { Nazwa = "Firma Alfa", Ulica = "Polna", KodPocztowy = "90-001", Miasto = "Lodz" };
            alfa.Save();
            // The due date is counted from today so PF/1 stays not yet due on any day the tests
            // run, while FV/2's fixed date is in the past.
            new FakturaVAT(inna) { Numer = "PF/1", TytulDokumentu = "Faktura pro forma", DataWystawienia = new DateTime(2025, 1, 10), TerminPlatnosci = DateTime.Today.AddDays(5), RazemBrutto = 100, Nabywca = alfa }.Save();
            // KwotaRozliczona of 50 is set directly with no settlement row, and the
            // settled-without-document command is expected to show this invoice.
            new FakturaVAT(inna) { Numer = "FV/2", DataWystawienia = new DateTime(2025, 3, 5), TerminPlatnosci = new DateTime(2025, 3, 20), RazemBrutto = 200, KwotaRozliczona = 50, Nabywca = alfa }.Save();
            ListyDodatkiDemontazTests.ZMenu<ListaFVAT_Okno>("MenuFaktury_FakturyVAT_ItemClick", lista => body(sesja, lista, Field<GridView>(lista, "WidokListy")));
        });

        [Fact]
        public void FiltersShowThePeriodProFormaNotOverdueAndSettledWithoutDocument()
        {
            ZFakturami((sesja, lista, widok) =>
            {
                // The lambda fills the period dialog with the whole of March 2025 and accepts it
                // with OK while the filter command runs.
                using (Gdy<Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu>(o =>
                {
                    Field<DevExpress.XtraEditors.DateEdit>(o, "DataOd").DateTime = new DateTime(2025, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(o, "DataDo").DateTime = new DateTime(2025, 3, 31);
                    o.DialogResult = System.Windows.Forms.DialogResult.OK;
                }))
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_OkresCzasu").PerformClick();
                // Only FV/2 is dated in March; PF/1 falls in January.
                Assert.Equal(new[] { "FV/2" }, Numery(widok));
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone_Nieprzekroczone").PerformClick();
                // FV/2's due date has passed, so the not-overdue unsettled filter leaves PF/1
                // alone.
                Assert.Equal(new[] { "PF/1" }, Numery(widok));
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_PokazRozliczoneBezDokumentu").PerformClick();
                Assert.Equal(new[] { "FV/2" }, Numery(widok));
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_ProForma").PerformClick();
                // PF/1 alone carries the pro forma title.
                Assert.Equal(new[] { "PF/1" }, Numery(widok));
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                // The bank tests find FV/2 under the all-unsettled command on the same data, so
                // expecting PF/1 alone here means the pro forma choice still holds after that
                // command.
                Assert.Equal(new[] { "PF/1" }, Numery(widok));
            });
        }

        [Fact]
        public void BankSettlementStoresTheTransferAndTheSettlementAndEnvelopesShowTheBuyer()
        {
            ZFakturami((sesja, lista, widok) =>
            {
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((FakturaVAT)widok.GetRow(i)).Numer == "FV/2");
                // FV/2 is both focused and selected before the bank settlement runs.
                widok.SelectRow(widok.FocusedRowHandle);
                // The transfer dialog is accepted with its OK button as it opens, without edits.
                using (Gdy<PrzelewBankowy_Okno>(o => Field<DevExpress.XtraEditors.SimpleButton>(o, "Przycisk_OK").PerformClick()))
                    Obsluz(lista, "MenuSpecjalne_RozliczBank_ItemClick");
                var faktura = new XPCollection<FakturaVAT>(new Session(sesja.DataLayer)).Single(f => f.Numer == "FV/2");
                // Worked example: FV/2 had 50 of 200 settled, so the settlement row takes the
                // remaining 150 and the settled amount reaches 200.
                Assert.Equal(200m, faktura.KwotaRozliczona);
                Assert.Equal(150m, faktura.Faktura_Rozliczenia.Single().Kwota);
                // The single stored transfer points at the invoice through DokumentId.
                Assert.Equal(faktura.Id, new XPCollection<PrzelewBankowy>(faktura.Session).Single().DokumentId);
                // Now fully settled, FV/2 leaves the unsettled view and only PF/1 remains.
                Assert.Equal(new[] { "PF/1" }, Numery(widok));
                widok.FocusedRowHandle = 0;
                widok.SelectRow(0);
                // Row 0 is then PF/1, so the envelope preview must show buyer Firma Alfa with
                // street, postal code and city separated by two spaces.
                Assert.Contains("Firma Alfa  Polna  90-001 Lodz", FakturyAkcyzaTests.Podglad(() => Obsluz(lista, "MenuDrukuj_Koperty_DL_ItemClick")));
            });
        }

        [Fact]
        public void BankRegisterSettlementClosesThePickerShowingTheServersErrorAndSettlesWithThePickedTransfer()
        {
            ZFakturami((sesja, lista, widok) =>
            {
                // This stored transfer of 80 is the one the picker offers at its first row.
                new PrzelewBankowy(new Session(sesja.DataLayer)) { Tytulem = "Zaplata FV/2", Kwota = 80m, DataWyciagu = DateTime.Today }.Save();
                Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuFiltry_WszystkieNierozliczone").PerformClick();
                widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((FakturaVAT)widok.GetRow(i)).Numer == "FV/2");
                string blad = null;
                using (Gdy<ListaPrzelewowBankowych_Okno>(o =>
                {
                    Field<GridView>(o, "WidokListy").FocusedRowHandle = 0;
                    // Komunikat captures the message shown while OK runs in the picker.
                    blad = FakturyAkcyzaTests.Komunikat(() => Field<DevExpress.XtraEditors.SimpleButton>(o, "Przycisk_OK").PerformClick());
                }))
                    Obsluz(lista, "MenuSpecjalne_RozliczBank_Rejestr_ItemClick");
                Assert.Contains("Unable to open database", blad);
                var faktura = new XPCollection<FakturaVAT>(new Session(sesja.DataLayer)).Single(f => f.Numer == "FV/2");
                // Worked example: despite the message, the 50 already settled plus the picked 80
                // gives 130, and the single settlement row holds 80.
                Assert.Equal((130m, 80m), (faktura.KwotaRozliczona, faktura.Faktura_Rozliczenia.Single().Kwota));
            });
        }
    }
}

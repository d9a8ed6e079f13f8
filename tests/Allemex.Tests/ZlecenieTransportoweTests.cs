/*
 * Drives the transport orders' list window on a session set up by NaSesji, checking what its
 * Generuj PPS button and its sorting by number produce, and then checks the list of pick-up order
 * numbering series. Each UI test saves its records first and then runs the window inside OnSta. It
 * asserts afterwards by reading through a new Session on the same data layer, so the checks see
 * what was stored rather than objects held by the test's own session.
 */
using System;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The transport orders' list (ZlecenieTransportowe_Lista): Generuj PPS makes the focused order's protocol.</summary>
    public class ZlecenieTransportoweTests : KeepsXpoDefaults
    {
        [Fact]
        public void GenerujPpsMakesTheOrdersProtocolFromItsPickUpOnceAndLinksBoth()
        {
            NaSesji(sesja =>
            {
                // The carrier and the client are separate contractors so the assertions can tell
                // which one goes where: the carrier's name must appear in the window, and the
                // client's must land on the protocol.
                var przewoznik = new xKontrahent(sesja) { Nazwa = "Trans Sp. z o.o." };
                var klient = new xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                var zlecenie = new ZlecenieTransportowe(sesja) { Numer = "ZT/4/2026", DataRealizacji = new DateTime(2026, 3, 9), Przewoznik = przewoznik, NumerRejestracyjny = "WA12345" };
                zlecenie.Save();
                // The pick-up order ties the client to the transport order, and its Protokol is
                // checked at the end to point at the same protocol as the order's.
                new ZlecenieOdbioru(sesja) { Zlecenie = zlecenie, Kontrahent = klient }.Save();
                // Stays null unless the PPS_3_Okno handler runs, so the equality check below also
                // fails when no window was opened.
                string pokazany = null;
                OnSta(() =>
                {
                    using (var lista = new ZlecenieTransportowe_Lista())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").MainView;
                        // Generuj PPS works on the focused order, and row 0 is the only order
                        // saved here.
                        widok.FocusedRowHandle = 0;
                        using (Gdy<PPS_3_Okno>(okno => { pokazany = okno.xModel.Transportujacy?.Nazwa; Obsluz(okno, "PrzyciskOk_Click"); }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Generuj_PPS").PerformClick();
                        // The second click, made under ListyDodatkiDemontazTests.Tak, must not add
                        // a protocol, because Single below throws if two exist.
                        using (ListyDodatkiDemontazTests.Tak())
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Generuj_PPS").PerformClick();
                    }
                });
                var odczyt = new Session(sesja.DataLayer);
                var protokol = new XPCollection<PPS_3>(odczyt).Single();
                Assert.Equal("Trans Sp. z o.o.", pokazany);
                // The protocol's number, contractor and issue date are expected to come from the
                // order's Numer, the pick-up order's client and the order's DataRealizacji.
                Assert.Equal("ZT/4/2026", protokol.NumerZlecenia);
                Assert.Equal("Firma Alfa", protokol.Kontrahent.Nazwa);
                Assert.Equal(new DateTime(2026, 3, 9), protokol.DataWystawienia);
                Assert.Equal(protokol.Id, new XPCollection<ZlecenieTransportowe>(odczyt).Single().Protokol.Id);
                Assert.Equal(protokol.Id, new XPCollection<ZlecenieOdbioru>(odczyt).Single().Protokol.Id);
            });
        }

        [Fact]
        public void SortingByNumberOrdersTheFourthPartAsANumberAndKeepsShorterNumbers()
        {
            NaSesji(sesja =>
            {
                // The numbers are saved out of order, so the sort and not the insertion order
                // decides the grid rows.
                foreach (var numer in new[] { "ZT/1/2026/10", "ZT/7/2026", "ZT/1/2026/2" })
                    new ZlecenieTransportowe(sesja) { Numer = numer }.Save();
                OnSta(() =>
                {
                    using (var lista = new ZlecenieTransportowe_Lista())
                    {
                        lista.Show();
                        System.Windows.Forms.Application.DoEvents();
                        var widok = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").MainView;
                        Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, "colNumer").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        // A plain string sort would put "ZT/1/2026/10" before "ZT/1/2026/2" and
                        // both before "ZT/7/2026". The expected order instead puts the three-part
                        // number first and compares the fourth parts as the numbers 2 and 10.
                        Assert.Equal(new[] { "ZT/7/2026", "ZT/1/2026/2", "ZT/1/2026/10" }, Enumerable.Range(0, widok.RowCount).Select(w => (string)widok.GetRowCellValue(w, "Numer")));
                    }
                });
            });
        }

        [Fact]
        public void PickUpOrderSeriesListMakesTheDefaultSeriesOnceAndKeepsIt()
        {
            NaSesji(sesja =>
            {
                // Whatever the call with null does, the next call must still return just one
                // series, Domyślna with series ZO and next number 1, so the two calls together
                // must not leave a second one.
                ZlecenieOdbioru_SeriaNumeracji.GenerujListe(null);
                var serie = ZlecenieOdbioru_SeriaNumeracji.GenerujListe(new Session(sesja.DataLayer));
                Assert.Equal(new[] { ("Domyślna", "ZO", 1) }, serie.Select(s => (s.Nazwa, s.Seria, s.KolejnyNumer)).ToArray());
            });
        }
    }
}

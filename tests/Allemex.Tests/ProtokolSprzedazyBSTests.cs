/*
 * Checks the sale protocol window and its correction list, each on a fresh database given by
 * NaSesji. The first test follows a sale from start to end: adding a line without goods must give
 * a message, a goods line is added and its stock checked, the issue is confirmed, an RW is made,
 * and the protocol is saved and previewed. Saved fields are then read back through a new session.
 * The second test prints a selected correction from the list and triggers its stock effect. The
 * stored flag is then read again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The sale protocol window, opened (as nothing in the program opens its list) by the list's
    /// Dodaj over a new database: lines from the goods, stock check, issue confirmation, RW and save.
    /// </summary>
    public class ProtokolSprzedazyBSTests
    {
        [Fact]
        public void SaleProtocolTakesGoodsLinesConfirmsTheIssueMakesItsRwAndIsStoredNumbered()
        {
            NaSesji(sesja =>
            {
                // The goods is tied to warehouse Plac, and an intake of 10 Mg yesterday gives that
                // warehouse stock for the check below.
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac" }; magazyn.Save();
                new Towar(sesja) { NazwaTowaru = "Złom stalowy", KodTowaru = "ZS", KodOdpadu = "17 04 05", Jednostka = "Mg", CenaSprzedazy = 800, Magazyn = magazyn }.Save();
                new Allemex.Dodatki.MagazynOdpady_Przyjecie(sesja) { IdMagazynu = magazyn.Id, NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05", Jednostka = "Mg", Masa = 10, DataPrzyjecia = DateTime.Today.AddDays(-1) }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        var przed = Application.OpenForms.Cast<Form>().ToList();
                        Field<BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                        var okno = (ProtokolSprzedazyBS_Okno)Application.OpenForms.Cast<Form>().Except(przed).Single();
                        string komunikat = null;
                        // Adding a line before any goods is picked must only give this message.
                        using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = komunikat ?? t)) Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        Assert.Equal("Wybierz towar, który chcesz dodać.", komunikat);

                        Field<LookUpEdit>(okno, "cmbTowar").ItemIndex = 0;
                        Field<SpinEdit>(okno, "Ilosc").Value = 2.5m;
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        Obsluz(okno, "PrzyciskSprawdzStanMagazynowy_Click");
                        var linia = okno.xModel.PozycjeKW.Single();
                        // The net value 2000 is the quantity times the goods' sale price: 2.5 ×
                        // 800. Plac and the 10 Mg available come from the warehouse check against
                        // the seeded intake.
                        Assert.Equal(("Złom stalowy", 2.5m, 2000m, "Plac", 10m), (linia.NazwaTowaru, linia.MasaTowaru, linia.WartoscNetto, linia.NazwaMagazynu, linia.DostepnaMasaTowaru));

                        Obsluz(okno, "PrzyciskZatwierdzRozchod_Click");
                        // Confirming the issue sets the confirmed mass to the line's 2.5 and turns
                        // off adding lines.
                        Assert.Equal(2.5m, linia.ZatwierdzonaMasaTowaru);
                        Assert.False(Field<SimpleButton>(okno, "PrzyciskDodajPozycje").Enabled);
                        Obsluz(okno, "PrzyciskGenerujRW_Click");
                        Obsluz(okno, "PrzyciskZapisz_Click");
                        string wydruk = FakturyAkcyzaTests.Podglad(() => Obsluz(okno, "PrzyciskPodgladWydruku_ItemClick"));
                        // The number PS/1 appears only after saving; no number is given to the
                        // protocol before this point.
                        Assert.Contains("Protokół sprzedaży PS/1", wydruk);
                        Assert.Contains("Złom stalowy", wydruk);
                    }
                });
                var zapisany = new XPCollection<ProtokolSprzedazyBS>(new Session(XpoDefault.DataLayer)).Single();
                // The protocol is saved with number PS/1, with its issue confirmed and with an RW
                // marked.
                Assert.Equal(("PS/1", true, true), (zapisany.Numer, zapisany.Rozchod_Zatwierdzony, zapisany.JestRW));
                var rw = zapisany.PozycjeKW.Single().DokumentRW;
                // The RW made for the line has one position with the same goods and the same 2.5
                // quantity.
                Assert.Equal(("Złom stalowy", 2.5m), (rw.Pozycje.Single().NazwaTowaru, rw.IloscTowaru));
            });
        }

        [Fact]
        public void CorrectionListPrintsTheSelectedCorrectionsLinesAndPostsItsStockEffect()
        {
            NaSesji(sesja =>
            {
                // The original protocol PS/4 exists only so the correction can name it as the
                // corrected document.
                var p = new ProtokolSprzedazyBS(sesja) { Numer = "PS/4" }; p.Save();
                // The stock effect starts off false so that the action at the end of the test can
                // be seen to set it.
                var k = new ProtokolSprzedazyBS_Korekta(sesja) { Numer = "KPS/1", Oryginal = p, DataWystawienia = DateTime.Today, SkutekMagazynowy = false }; k.Save();
                new ProtokolSprzedazyBS_Korekta_Pozycja(sesja) { Dokument = k, NazwaTowaru = "Złom stalowy", MasaTowaru = 2.5m, MasaTowaru_Nowa = 2m }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Korekta_Lista())
                    {
                        lista.Show();
                        var widok = Field<GridView>(lista, "WidokListy");
                        // Row 0 is both focused and selected before the "print selected" preview
                        // is requested.
                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        string wydruk = FakturyAkcyzaTests.Podglad(() => Field<BarButtonItem>(lista, "MenuDrukuj_Wybrany_Podglad").PerformClick());
                        Assert.Contains("Korekta protokołu sprzedaży KPS/1", wydruk);
                        Assert.Contains("Dokument korygowany: PS/4", wydruk);
                        Assert.Contains("Złom stalowy", wydruk);
                        Field<BarButtonItem>(lista, "Specjalne_WywolajSkutekMagazynowy").PerformClick();
                    }
                });
                // A new Session reads the flag from the database by the correction's key, rather
                // than from the object cached in sesja.
                Assert.True(new Session(XpoDefault.DataLayer).GetObjectByKey<ProtokolSprzedazyBS_Korekta>(k.Id).SkutekMagazynowy);
            });
        }
    }
}

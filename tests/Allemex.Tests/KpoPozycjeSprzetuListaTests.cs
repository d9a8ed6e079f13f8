/*
 * Checks the list of KPO equipment lines, opened directly. The default period view, the wrong
 * record-card filter and the show-all view decide which rows appear in the grid. The KEZSEiE
 * action assigns a picked card to the selected lines, and OK returns the focused line as xModel.
 * Three cards give one matching line, one line whose record card has another code, and one older
 * line with no card.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KPO equipment lines list (PozycjeKPOSprzetOkno, opened by nothing): period, wrong record cards and all; KEZSEiE card and flag on the selected lines; OK picks the focused line.</summary>
    public class KpoPozycjeSprzetuListaTests
    {
        [Fact]
        public void FiltersShowTheLinesAndTheSelectedTakeTheRecordCardAndOkPicksOne()
        {
            NaSesji(sesja =>
            {
                // One KEZSEiE card, for code 160214, is shared by two lines.
                var karta160214 = new KEZSEiE(sesja) { Numer = "KEZSEiE/1", KodOdpadu = "160214" };
                karta160214.Save();
                // Pralka's code matches the card, Lodówka's 160211 does not, and Telewizor is
                // three months old with no card.
                foreach (var (numer, data, sprzet, kod, kartaSprzetu) in new[] { ("KPO/1", DateTime.Today, "Pralka", "160214", karta160214), ("KPO/1b", DateTime.Today, "Lodówka", "160211", karta160214), ("KPO/2", DateTime.Today.AddMonths(-3), "Telewizor", "160213", (KEZSEiE)null) })
                {
                    var karta = new xKPO(sesja) { Numer = numer, DataWystawienia = data };
                    karta.Sprzet.Add(new xKPO_Sprzet(sesja) { NazwaSprzetu = sprzet, KodOdpadu = kod, KEZSEiE = kartaSprzetu, Masa = 30m });
                    karta.Save();
                }
                OnSta(() =>
                {
                    using (var lista = new PozycjeKPOSprzetOkno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        string[] Sprzet() => Enumerable.Range(0, widok.RowCount).Select(i => (string)widok.GetRowCellValue(i, "NazwaSprzetu")).OrderBy(t => t).ToArray();
                        void Kliknij(string przycisk) => Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                        // The default view shows only today's lines.
                        Assert.Equal(new[] { "Lodówka", "Pralka" }, Sprzet());
                        Kliknij("MenuWyswietl_BledneKartyEwidencji");
                        // The wrong-card filter keeps only the line whose code differs from its
                        // record card's code.
                        Assert.Equal(new[] { "Lodówka" }, Sprzet());
                        Kliknij("MenuWidok_Wszystko");
                        Assert.Equal(new[] { "Lodówka", "Pralka", "Telewizor" }, Sprzet());
                        // The row is found by name because grid order is not fixed.
                        var wiersz = Enumerable.Range(0, widok.RowCount).Single(i => (string)widok.GetRowCellValue(i, "NazwaSprzetu") == "Telewizor");
                        widok.FocusedRowHandle = wiersz;
                        // The row is both focused and selected, since the card is assigned to the
                        // selected rows and OK takes the focused one.
                        widok.SelectRow(wiersz);
                        // The picker's first entry is the only card, KEZSEiE/1, which the new
                        // session then finds on Telewizor.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; }, () => Kliknij("MenuEwidencja_PrzypiszKEZSEiE"));
                        Field<DevExpress.XtraEditors.SimpleButton>(lista, "Przycisk_OK").PerformClick();
                        Assert.Equal("Telewizor", lista.xModel?.NazwaSprzetu);
                    }
                });
                Assert.Equal("KEZSEiE/1", new XPCollection<xKPO_Sprzet>(new Session(sesja.DataLayer)).Single(p => p.NazwaSprzetu == "Telewizor").KEZSEiE?.Numer);
            });
        }
    }
}

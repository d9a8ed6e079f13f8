/*
 * Checks the list of KPO waste lines, opened directly. Its refresh, no-invoice and show-all
 * filters decide which rows appear in the grid. Its invoice action writes a number onto the
 * selected lines through an input form. Cards from today and from three months back separate the
 * period filter from the show-all view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KPO waste lines list (KPOLista_PozycjeKPOOdpady_Okno, opened by nothing): period, all and no-invoice filters; Przypisz FVAT on the selected lines.</summary>
    public class KpoPozycjeOdpadowListaTests
    {
        [Fact]
        public void FiltersShowTheLinesAndPrzypiszFvatStoresTheNumberOnTheSelected()
        {
            NaSesji(sesja =>
            {
                // KPO/1 is dated today, with one invoiced line and one without an invoice. KPO/2
                // is three months old, so it falls outside the default period.
                foreach (var (numer, data, linie) in new[] { ("KPO/1", DateTime.Today, new[] { ("Tektura", "FV/1"), ("Folia", (string)null) }), ("KPO/2", DateTime.Today.AddMonths(-3), new[] { ("Złom", (string)null) }) })
                {
                    var karta = new xKPO(sesja) { Numer = numer, DataWystawienia = data };
                    foreach (var (towar, faktura) in linie) karta.Odpady.Add(new xKPO_Odpady(sesja) { NazwaTowaru = towar, NumerFVAT = faktura, MasaOdpadow = 10m });
                    karta.Save();
                }
                OnSta(() =>
                {
                    using (var lista = new KPOLista_PozycjeKPOOdpady_Okno())
                    {
                        lista.Otworz();
                        lista.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // Rows are sorted by goods name, so the checks do not depend on grid
                        // order.
                        string[] Towary() => Enumerable.Range(0, widok.RowCount).Select(i => (string)widok.GetRowCellValue(i, "NazwaTowaru")).OrderBy(t => t).ToArray();
                        void Kliknij(string przycisk) => Field<DevExpress.XtraBars.BarButtonItem>(lista, przycisk).PerformClick();
                        Kliknij("PrzyciskOdswiez");
                        // The default period shows only today's card lines.
                        Assert.Equal(new[] { "Folia", "Tektura" }, Towary());
                        Kliknij("PrzyciskPokaz_BezNumeruFVAT");
                        Assert.Equal(new[] { "Folia" }, Towary());
                        widok.SelectRow(0);
                        // Gdy answers the input form by putting "FV/9" in its first TextEdit and
                        // confirming, while the button stores it on the selected row.
                        using (KontenerOknoTests.Gdy<XtraForm>(f => { f.Controls.OfType<TextEdit>().First().EditValue = "FV/9"; f.DialogResult = DialogResult.OK; }))
                            Kliknij("barButtonItem1");
                        Kliknij("PrzyciskPokazWszystkie");
                        // Show-all also brings in the older card's line.
                        Assert.Equal(new[] { "Folia", "Tektura", "Złom" }, Towary());
                    }
                });
                Assert.Equal("FV/9", new XPCollection<xKPO_Odpady>(new Session(sesja.DataLayer)).Single(p => p.NazwaTowaru == "Folia").NumerFVAT);
            });
        }
    }
}

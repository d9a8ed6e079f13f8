using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Daily turnover by documents: its vertical lists caption the lines of a PZ line as the
    /// library captions rows it makes from the fields (words, not the field names glued).
    /// </summary>
    public class DziennyRaportObrotowTests
    {
        [Fact]
        public void DailyTurnoverByDocumentsCaptionsItsRowsInWords()
        {
            NaSesji(sesja =>
            {
                var pz = new Allemex.Odpady.xPZOdpady(sesja) { DataWystawienia = DateTime.Today };
                pz.Pozycje.Add(new Allemex.Odpady.xPZOdpadyPozycja(sesja) { NazwaTowaru = "Złom", Jednostka = "kg", IloscTowaru = 1200m, CenaNetto = 0.8m });
                pz.Save();
                OnSta(() =>
                {
                    using (var okno = DrzewoRaportowTests.OtworzZDrzewa<Allemex.Raporty.DziennyRaportObrotow_Dokumenty_Okno>())
                    {
                        KontenerOknoTests.Obsluz(okno, "Przycisk_Odswiez_ItemClick");
                        var tabela = All(Field<DevExpress.XtraVerticalGrid.VGridControl>(okno, "ZakupyKontrahentow_Lista")).OfType<DataGridView>().Single();
                        Assert.Equal(new object[] { "Nazwa Towaru", "Jednostka", "Ilosc Towaru", "Cena Netto" }, tabela.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                    }
                });
            });
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ReachdodTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The vehicle and parts jobs of the main window's Pojazdy/Części groups (issue 34), each list
    /// opened by its main-window link over a store of its own.
    /// </summary>
    public class DemontazCzesciTests
    {
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void PartsSalesListRefreshShowsASaleStoredSinceItOpened()
        {
            NaSesji(sesja =>
                ZMenu<SprzedazCzesci_Lista>("GrupaCzesci_SprzedazCzesci_Lista_LinkClicked", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(0, widok.RowCount);
                    new SprzedazCzesci(new Session(sesja.DataLayer)) { CzescNazwa = "Lusterko lewe", CzescIloscSztuk = 2 }.Save();
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    Assert.Equal("Lusterko lewe", ((SprzedazCzesci)widok.GetRow(0)).CzescNazwa);
                }));
        }

        [Fact]
        public void ZprListSaysSoWhenTheNewReportCannotBeStored()
        {
            string komunikat = null;
            NaSesji(sesja =>
                ZMenu<ZPR_PojazdyLista_Okno>("GrupaZPO_ZPR_ListaZPR_LinkClicked", lista =>
                {
                    Assert.Contains("ZPR", lista.Text);
                    using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                    using (Gdy<ZPR_PojazdyPozycja_Okno>(okno => Obsluz(okno, "PrzyciskOK_Click")))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                }));
            Assert.Equal("Nie można dodać dokumentu.", komunikat);
        }
    }
}

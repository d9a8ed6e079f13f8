/*
 * Exercises UKS_Sprzet_Pozycja_Okno on a UKS_Sprzet_Pozycja model. The tests cover typing a line
 * and confirming it, being refused without an origin, picking an equipment card to add a sub-line,
 * the order of the card list, and refusing a card whose group and kind a sub-line already has. The
 * tests add items to the origin and unit combos themselves after Show, and a timer closes message
 * boxes. What the window wrote is checked on the model, or through a new unit of work over the
 * same layer after the model's own is committed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The equipment line window (UKS_Sprzet_Pozycja_Okno) over a store of its own.</summary>
    public class UksSprzetPozycjaTests
    {
        [Fact]
        public void OkWritesTheLinesNameMassUnitAndOriginAndTheCallerSavesThem()
        {
            var warstwa = NowaWarstwa();
            var uow = new UnitOfWork(warstwa);
            var linia = new UKS_Sprzet_Pozycja(uow);
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    Application.DoEvents();
                    var zrodlo = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_ZrodloPochodzenia");
                    // ComboBoxPozycja carries the value 2, which the line must get as
                    // ZrodloPochodzenia, and SelectedIndex 0 picks this only item.
                    zrodlo.Properties.Items.Add(new ComboBoxPozycja(2, "Magazyn sprzętu (PUNKT)"));
                    zrodlo.SelectedIndex = 0;
                    var jednostka = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Jednostka");
                    jednostka.Properties.Items.Add("kg");
                    jednostka.SelectedIndex = 0;
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaSprzetu").Text = "Pralka";
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "KodOdpadu").Text = "20 01 36";
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "CenaNetto").Value = 2.5m;
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "Masa").Value = 20m;
                    // The window fills WartoscNetto from price and mass: 2.5 × 20 = 50.
                    Assert.Equal(50m, Field<DevExpress.XtraEditors.CalcEdit>(okno, "WartoscNetto").Value);
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
            });
            // Committing here stands for the caller; a new unit of work over warstwa then reads
            // the stored row, so a field the window did not write to linia would come back unset.
            linia.MyUnitOfWork.CommitChanges();
            var zapisana = new UnitOfWork(warstwa).Query<UKS_Sprzet_Pozycja>().Single();
            Assert.Equal("Pralka", zapisana.NazwaSprzetu);
            Assert.Equal(20m, zapisana.Masa);
            Assert.Equal("kg", zapisana.Jednostka);
            Assert.Equal(2, zapisana.ZrodloPochodzenia);
            // SposobPrzetwarzaniaOdpadu is never set by the test, so the N comes from the window.
            Assert.Equal("N", zapisana.SposobPrzetwarzaniaOdpadu);
        }

        [Fact]
        public void OkWithoutAnOriginKeepsTheWindowOpenAndWritesNothing()
        {
            var linia = new UKS_Sprzet_Pozycja(new UnitOfWork(NowaWarstwa()));
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    Application.DoEvents();
                    Field<DevExpress.XtraEditors.TextEdit>(okno, "NazwaSprzetu").Text = "Pralka";
                    // The timer closes any message box the refused OK opens, so PerformClick
                    // returns; DialogResult None shows the window stayed open.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                    zegar.Start();
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    zegar.Dispose();
                    Assert.Equal(DialogResult.None, okno.DialogResult);
                }
            });
            // The name typed into the window was not written to the line.
            Assert.Null(linia.NazwaSprzetu);
        }

        [Fact]
        public void WybierzAddsALineForThePickedCardWithItsYearlyQuantities()
        {
            // This unit of work is given no layer, so it works over XPO's default data layer.
            var uow = new UnitOfWork();
            var karta = new UKS_Sprzet(uow) { NazwaSprzetu = "Pralka", KodTowaru = "7", KodCPV = "39711000", Waluta = "default", DataOd = DateTime.Today.AddYears(-1), Ilosc = 2m, Brutto = 1.5m, Netto = 0.5m, Cena = 3m, Koszty = 4m };
            var linia = new UKS_Sprzet_Pozycja(uow);
            uow.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    Application.DoEvents();
                    var zrodlo = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_ZrodloPochodzenia");
                    zrodlo.Properties.Items.AddRange(new[] { new ComboBoxPozycja(0, "Gospodarstwa domowe"), new ComboBoxPozycja(2, "Magazyn sprzętu (PUNKT)") });
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").EditValue = karta.Id;
                    // Wybierz acts on the card whose Id is the lookup's EditValue; Single below
                    // proves it added exactly one sub-line.
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Wybierz").PerformClick();
                }
            });
            // EditNr 1 is the first sub-line's number; Wydano, Masa and WartoscNetto are what the
            // window derives from the card set up above, dated a year back.
            var nowa = linia.Pozycja.Single();
            Assert.Same(karta, nowa.Sprzet);
            Assert.Equal(1, nowa.EditNr);
            Assert.Equal(36m, nowa.Wydano);
            Assert.Equal(2.4m, nowa.Masa);
            Assert.Equal(7.2m, nowa.WartoscNetto);
        }

        [Fact]
        public void TheCardListOpensWithSeveralCardsTheLatestFirst()
        {
            var uow = new UnitOfWork();
            // The default store is shared with other tests, so a fresh Guid code marks this test's
            // two cards and the check filters on it.
            string kod = Guid.NewGuid().ToString("N");
            foreach (var (nazwa, lat) in new[] { ("Pralka", 2), ("Lodówka", 1) })
                new UKS_Sprzet(uow) { NazwaSprzetu = nazwa, KodTowaru = kod, KodCPV = "39711000", Waluta = "default", DataOd = DateTime.Today.AddYears(-lat) };
            var linia = new UKS_Sprzet_Pozycja(uow);
            uow.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    Application.DoEvents();
                    var karty = (XPCollection)Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").Properties.DataSource;
                    // Lodówka, dated one year back, comes before Pralka, two years back, so the
                    // newest DataOd is listed first.
                    Assert.Equal(new[] { "Lodówka", "Pralka" }, karty.Cast<UKS_Sprzet>().Where(k => k.KodTowaru == kod).Select(k => k.NazwaSprzetu));
                }
            });
        }

        [Fact]
        public void WybierzRefusesACardOfTheGroupAndKindOfALineAlreadyAdded()
        {
            var uow = new UnitOfWork();
            var grupa = new UKS_Sprzet_Grupa(uow) { NrGrupy = "1" };
            var rodzaj = new UKS_Sprzet_Grupa_Rodzaj(uow) { NrRodzaju = "2", Grupa = grupa };
            UKS_Sprzet Karta(string nazwa) => new UKS_Sprzet(uow) { NazwaSprzetu = nazwa, Grupa = grupa, Grupa_Rodzaj = rodzaj, KodTowaru = "7", KodCPV = "39711000", Waluta = "default", DataOd = DateTime.Today.AddYears(-1), Ilosc = 2m, Brutto = 1.5m, Netto = 0.5m, Cena = 3m };
            var linia = new UKS_Sprzet_Pozycja(uow);
            // A sub-line for Pralka already hangs on linia with EditNr 1; both cards share group 1
            // and kind 2.
            new UKS_Sprzet_Pozycja(uow) { Sprzet = Karta("Pralka"), xModel = linia, EditNr = 1 };
            var lodowka = Karta("Lodówka");
            uow.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_Pozycja_Okno { xModel = linia })
                {
                    okno.Show();
                    Application.DoEvents();
                    var karty = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar");
                    var widok = (DevExpress.XtraGrid.Views.Grid.GridView)karty.Properties.View;
                    // Focuses Lodówka's row in the lookup's grid, found by Id among its rows, and
                    // sets its Id as the value; Single fails if the card is not listed.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((UKS_Sprzet)widok.GetRow(i)).Id == lodowka.Id);
                    karty.EditValue = lodowka.Id;
                    using (var zegar = new Timer { Interval = 100 })
                    {
                        zegar.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                        zegar.Start();
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Wybierz").PerformClick();
                    }
                }
            });
            // The refusal is a message box the timer closes; linia keeps only the Pralka sub-line.
            Assert.Equal("Pralka", linia.Pozycja.Single().Sprzet.NazwaSprzetu);
        }
    }
}

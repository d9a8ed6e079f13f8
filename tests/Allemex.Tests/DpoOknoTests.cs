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
    /// <summary>The equipment intake line window (PZSprzetPozycja_Okno) and the DPO window (DPOOkno).</summary>
    public class DpoOknoTests
    {
        static void Pokaz(PZSprzetPozycja linia, Action<PZSprzetPozycja_Okno> Dzialaj) => OnSta(() =>
        {
            using (var okno = new PZSprzetPozycja_Okno { xModel = linia })
            {
                okno.Show();
                Application.DoEvents();
                Dzialaj(okno);
            }
        });

        [Fact]
        public void PickingEquipmentWithoutItsOwnCodeTakesTheCodeOfItsKindFromTheGeneralDefinitions()
        {
            string rodzaj = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var uow = new UnitOfWork();
            new PoleDefinicji(uow) { Indeks = 14, Opis = rodzaj, Wartosc = "20 01 35*" };
            var sprzet = new Sprzet(uow) { Nazwa = "Lodówka " + rodzaj, NumerGrupy = "1", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = rodzaj, NazwaRodzaju = "Chłodziarki", RodzajOdpadu = "Zużyte urządzenia" };
            uow.CommitChanges();
            Pokaz(new PZSprzetPozycja(new UnitOfWork()), okno =>
            {
                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").Wybierz(sprzet);
                Assert.Equal("Wielkogabarytowe", Field<TextEdit>(okno, "NazwaGrupy").Text);
                Assert.Equal(rodzaj, Field<TextEdit>(okno, "NumerRodzaju").Text);
                Assert.Equal("20 01 35*", Field<TextEdit>(okno, "KodOdpadu_Info").Text);
                Assert.Equal("Zużyte urządzenia", Field<MemoEdit>(okno, "RodzajOdpadu_Info").Text);
            });
        }

        [Fact]
        public void OkStoresTheChosenOriginAndAnEuOriginHidesTheCommission()
        {
            var uow = new UnitOfWork();
            var linia = new PZSprzetPozycja(uow) { NazwaSprzetu = "Pralka" };
            Pokaz(linia, okno =>
            {
                Field<ComboBoxEdit>(okno, "ZrodloPochodzenia").SelectedIndex = (int)ZrodloPochodzenia.UE;
                Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
            });
            uow.CommitChanges();
            var zapisana = new UnitOfWork().GetObjectByKey<PZSprzetPozycja>(linia.Id);
            Assert.Equal((int)ZrodloPochodzenia.UE, zapisana.ZrodloPochodzenia);
            Pokaz(zapisana, okno =>
                Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Field<DevExpress.XtraLayout.LayoutControlItem>(okno, "layoutControlItem21").Visibility));
        }

        [Fact]
        public void TheKezseieItemLinksAVerifiedMarkingOfTheLinesEquipment()
        {
            var uow = new UnitOfWork();
            var sprzet = new Sprzet(uow) { Nazwa = "Telewizor " + Guid.NewGuid().ToString("N") };
            new OznaczenieSprzetu(uow) { NazwaSkrocona = "Niezweryfikowana", Towar = sprzet };
            var karta = new OznaczenieSprzetu(uow) { NazwaSkrocona = "KEZSEiE 4/2026", Towar = sprzet, Zweryfikowane = true };
            uow.CommitChanges();
            var linia = new PZSprzetPozycja(uow);
            Pokaz(linia, okno =>
            {
                Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").Wybierz(sprzet);
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var wybor = Application.OpenForms.OfType<SprzetElektryczny_WybierzOznaczenie_Okno>().FirstOrDefault();
                    if (wybor == null) return;
                    zegar.Stop();
                    ((Button)wybor.Controls.Find("Przycisk_OK", true).Single()).PerformClick();
                };
                zegar.Start();
                Field<DevExpress.XtraBars.BarButtonItem>(okno, "Menu_KEZSEiE").PerformClick();
                zegar.Dispose();
                Assert.Equal("KEZSEiE 4/2026", Field<TextEdit>(okno, "KartaEwidencji").Text);
            });
            Assert.Same(karta, linia.Oznaczenie);
        }
    }
}

/*
 * Runs the municipal KPOK generator on a store holding one contractor, one vehicle and one waste
 * code, and checks the card that OK stores. The test sets only the receiver, the mass and the
 * approval box. The vehicle and code come out as the single ones stored. The stored card is read
 * back in a new session.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.GUI.Komunalne;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Municipal KPOK generator (KPOK_Generator, opened by no menu): OK stores a card of the chosen receiver, focused vehicle and code, planned date and mass.</summary>
    public class KPOKGeneratorTests
    {
        [Fact]
        public void OkStoresACardOfTheChoices()
        {
            NaSesji(sesja =>
            {
                // The records are committed through a unit of work so the generator's own lists
                // can load them from the store.
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new xKontrahent(uow) { Nazwa = "Gmina Testowa" };
                    new Pojazd_Tabor(uow) { NumerRejestracyjny = "WA 12345" };
                    new xKodOdpadu(uow) { Kod = "20 03 01", Rodzaj = "Niesegregowane odpady komunalne" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    using (var okno = new KPOK_Generator())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var odbiorca = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent");
                        // The data source is cast to the contractor collection, and Single
                        // requires it to hold exactly the one contractor.
                        odbiorca.EditValue = ((XPCollection<xKontrahent>)odbiorca.Properties.DataSource).Single();
                        Field<CalcEdit>(okno, "MasaOdpadow").Value = 2.5m;
                        // With Ustawienia_Zatwierdz checked, the card gets an approval date, which
                        // is asserted below as not MinValue.
                        Field<CheckEdit>(okno, "Ustawienia_Zatwierdz").Checked = true;
                        KontenerOknoTests.Obsluz(okno, "Przycisk_OK_Click");
                    }
                });
                var karta = new XPCollection<KPOK>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("Gmina Testowa", "20 03 01", "WA 12345", 2.5m, Allemex.Dodatki.TypKPO.Przekazanie), (karta.Przejmujacy.Nazwa, karta.Kod_Odpadu.Kod, karta.NumerRejestracyjny, karta.MasaOdpadow, karta.Typ));
                Assert.NotEqual(System.DateTime.MinValue, karta.DataZatwierdzenia);
            });
        }
    }
}

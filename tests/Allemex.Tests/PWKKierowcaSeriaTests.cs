using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PWK window: the picked contractor shows in its data box and the picked driver in
    /// the driver's box, the registration number typed is kept; the Seria box lists the series the
    /// first confirmation made, and the next one is numbered in it.
    /// </summary>
    public class PWKKierowcaSeriaTests
    {
        [Fact]
        public void ContractorAndDriverFillTheirBoxesAndTheSeriesIsListed()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                var alfa = new xKontrahent(XpoDefault.Session) { Nazwa = "Alfa", Miasto = "Marki" };
                alfa.Save();
                var jan = new xKontrahent(XpoDefault.Session) { Nazwa = "Jan Kowalski" };
                jan.Save();
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = alfa.Id;
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKierowca").EditValue = jan.Id;
                    Field<TextEdit>(okno, "Pojazd_NumerRejestracyjny").Text = "KR 12345";
                    Assert.StartsWith("Alfa", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").Text);
                    Assert.StartsWith("Jan Kowalski", Field<TextEdit>(okno, "Kierowca").Text);
                    Obsluz(okno, "PrzyciskOK_Click");
                }))
                    Obsluz(lista, "PrzyciskDodaj_ItemClick");
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    Assert.Equal("PWK/", Field<ComboBoxEdit>(okno, "cmbSeria").Text);
                    Obsluz(okno, "PrzyciskOK_Click");
                }))
                    Obsluz(lista, "PrzyciskDodaj_ItemClick");
                var pwk = new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(XpoDefault.DataLayer)).OrderBy(p => p.Numer).ToList();
                Assert.Equal(("KR 12345", "PWK/1", "PWK/2"), (pwk[0].NumerRejestracyjny, pwk[0].Numer, pwk[1].Numer));
                Assert.StartsWith("Jan Kowalski", pwk[0].DaneKierowcy);
            });
        }
    }
}

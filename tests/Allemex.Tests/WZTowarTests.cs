/*
 * Checks that the WZ waste line window offers the goods stored as Towar, since its waste code box
 * and its goods picker both read the one saved record. Picking the goods fills in the name. The
 * saved line, read through a fresh session, keeps the goods' code, VAT rate, sale price and link.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The WZ waste line window, from Magazyn → WZ Odpady: its goods picker and waste
    /// code list read the goods entered in Słowniki → Definicje towarów.
    /// </summary>
    public class WZTowarTests : KeepsXpoDefaults
    {
        [Fact]
        public void LinePicksTheGoodsOfTheGoodsDefinitions()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true }.Save();
                // This code and kind appear, joined by a comma, as the only entry of the waste
                // code box.
                var towar = new Towar(sesja) { NazwaTowaru = "Zlom stali", KodTowaru = "ZS", KodOdpadu = "170405", RodzajOdpadu = "Zelazo i stal", Jednostka = "kg", WartoscStawkiVAT = 23m, CenaSprzedazy = 3m };
                towar.Save();
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                        {
                            var kody = Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu");
                            Assert.Equal(new object[] { "170405,Zelazo i stal" }, kody.Properties.Items.Cast<object>());
                            var wybor = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(pozycja, "cmbTowar");
                            // Single fails unless the picker's source holds exactly one
                            // xTOWMaster, the saved goods.
                            wybor.EditValue = ((System.Collections.IEnumerable)wybor.DataSource).Cast<xTOWMaster>().Single();
                            Assert.Equal("Zlom stali", Field<TextEdit>(pozycja, "NazwaTowaru").Text);
                            kody.SelectedIndex = 0;
                            Field<CalcEdit>(pozycja, "IloscTowaru").Value = 100;
                            Field<CalcEdit>(pozycja, "CenaNetto").Value = 3m;
                            Obsluz(pozycja, "PrzyciskZapisz_Click");
                        }))
                            Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                var linia = new XPCollection<xWZOdpady>(new Session(sesja.DataLayer)).Single().Pozycje.Single();
                // CenaZrodlowa 3 is the goods' CenaSprzedazy and 23 is its WartoscStawkiVAT, while
                // the line's own price was typed. The link's oid equals the saved Towar's Id.
                Assert.Equal(("Zlom stali", "170405", 23m, 3m, towar.Id), (linia.NazwaTowaru, linia.KodOdpadu, linia.WartoscStawkiVAT, linia.CenaZrodlowa, linia.Towar.oid));
            });
        }
    }
}

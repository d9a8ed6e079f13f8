/*
 * Checks the WZ waste line window for a new line and again through Modyfikuj. A unit saved in the
 * unit dictionary must be offered in the unit box. A line typed with a VAT rate of 0.23 is added,
 * reopened, changed from 300 to 250 and saved with the document. The quantity shown on reopening
 * is captured in pokazana and checked only after the windows close, next to the stored line read
 * through a fresh session.
 */
using System;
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
    /// The WZ waste line window, from Magazyn → WZ Odpady over a store of its own: a new line lists the
    /// units of Słowniki and keeps the VAT rate typed; Modyfikuj shows the stored line, whose change is kept.
    /// </summary>
    public class WZPozycjaTests : KeepsXpoDefaults
    {
        [Fact]
        public void TypedLineKeepsItsVatRateAndModyfikujShowsAndChangesIt()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true }.Save();
                new Allemex.Dodatki.Slownik_Jednostka(sesja) { Nazwa = "Mg" }.Save();
                // This is set inside the second line window's action and asserted after every
                // window has closed.
                decimal pokazana = 0;
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                        {
                            Assert.Contains("Mg", Field<ComboBoxEdit>(pozycja, "cmbJednostka").Properties.Items.Cast<object>());
                            Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu").EditValue = "170405,Żelazo i stal";
                            Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Złom stali";
                            Field<CalcEdit>(pozycja, "IloscTowaru").Value = 300;
                            Field<CalcEdit>(pozycja, "CenaNetto").Value = 3m;
                            // The rate is typed as a fraction, and the stored line carries it as
                            // 23 and as "23%".
                            Field<CalcEdit>(pozycja, "StawkaVAT").Value = 0.23m;
                            Field<CheckEdit>(pozycja, "PlaciNabywca").Checked = true;
                            Field<CalcEdit>(pozycja, "CenaZrodlowa").Value = 1m;
                            Obsluz(pozycja, "PrzyciskZapisz_Click");
                        }))
                            Obsluz(okno, "PrzyciskDodaj_Click");
                        using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                        {
                            pokazana = Field<CalcEdit>(pozycja, "IloscTowaru").Value;
                            Field<CalcEdit>(pozycja, "IloscTowaru").Value = 250;
                            Obsluz(pozycja, "PrzyciskZapisz_Click");
                        }))
                            Obsluz(okno, "PrzyciskModyfikuj_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                var wz = new XPCollection<xWZOdpady>(new Session(sesja.DataLayer)).Single();
                var linia = wz.Pozycje.Single();
                // For example, the VAT of the changed line is 250 × 3 = 750 net × 0.23 = 172.5, so
                // the document's VAT follows the modified quantity and not the first 300.
                Assert.Equal((300m, 250m, 23m, "23%", 172.5m), (pokazana, linia.IloscTowaru, linia.WartoscStawkiVAT, linia.NazwaStawkiVAT, wz.WartoscVAT));
            });
        }
    }
}

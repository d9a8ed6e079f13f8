/*
 * Opens the FPOM window on a new document in its own unit of work and adds two lines. It spreads a
 * transport cost over their prices, then picks a contractor and loads that contractor's deferred
 * document into the window.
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
    /// The FPOM window, as its list opens a new document over a store of its own: the
    /// transport cost spread over the line prices, and the contractor's deferred document loaded.
    /// </summary>
    public class FpomOknoDodatkiTests : KeepsXpoDefaults
    {
        [Fact]
        public void PrzeliczCenySpreadsTheTransportCostAndZaladujOdroczonyLoadsTheContractorsDeferredDocument()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Firma Alfa" };
                kontrahent.Save();
                // Bufor is set and the contractor is the same one, which makes this the document
                // the window is to load later.
                var odroczony = new xFPOM(sesja) { Numer = "FPOM/7", DataWystawienia = DateTime.Today, Kontrahent = kontrahent, Bufor = true };
                odroczony.Save();
                OnSta(() =>
                {
                    // The window uses the same data layer as sesja, but through a unit of work of
                    // its own.
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new xFPOM_Okno { Sesja = uow, xModel = new xFPOM(uow), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy })
                    {
                        okno.Show();
                        System.Windows.Forms.Application.DoEvents();
                        foreach (var (masa, cena) in new[] { (300m, 2m), (100m, 1m) })
                        {
                            Obsluz(okno, "Przycisk_DodajPozycje_Click");
                            var pozycja = okno.xModel.Pozycje.Last();
                            pozycja.MasaOdpadow = masa;
                            pozycja.CenaNetto = cena;
                        }
                        // With masses 300 and 100 and a cost of 40, each price drops by 40 / 400 =
                        // 0.1, so 2 → 1.9 and 1 → 0.9. The values become 300 × 1.9 = 570 and 100 ×
                        // 0.9 = 90.
                        Field<CalcEdit>(okno, "KosztTransportu").Value = 40m;
                        Obsluz(okno, "KosztTransportu_PrzeliczCeny_OpenLink");
                        Assert.Equal(new[] { (1.9m, 570m), (0.9m, 90m) }, okno.xModel.Pozycje.Select(p => (p.CenaNetto, p.WartoscNetto)));
                        var przycisk = Field<SimpleButton>(okno, "PrzyciskZaladujOdroczony");
                        // Loading stays disabled until a contractor is picked by setting the
                        // lookup to its Oid.
                        Assert.False(przycisk.Enabled);
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahent.Oid;
                        Assert.True(przycisk.Enabled);
                        Obsluz(okno, "PrzyciskZaladujOdroczony_Click");
                        // The loaded number must reach both the model and the Numer editor.
                        Assert.Equal(("FPOM/7", "FPOM/7"), (okno.xModel.Numer, Field<TextEdit>(okno, "Numer").Text));
                    }
                });
            });
        }
    }
}

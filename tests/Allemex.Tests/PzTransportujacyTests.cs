/*
 * Tests that the carrier chosen in the PZ window's Transportujący lookup is stored and shown
 * again. Two contractors are saved and their Oids kept by name, and the list is opened from the
 * Magazyn menu. Dodaj's window is filled and stored; Modyfikuj's window then copies the lookup's
 * value into pokazany. That value is checked, together with the stored receipt, once the list has
 * closed.
 */
using System;
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PZ waste receipt, from Magazyn → PZ Odpady's Dodaj: the carrier picked in
    /// Transportujący among the contractors is stored with the receipt and shown when it is reopened.
    /// </summary>
    public class PzTransportujacyTests : KeepsXpoDefaults
    {
        [Fact]
        public void CarrierPickedAmongTheContractorsIsStoredAndShownAgain()
        {
            NaSesji(sesja =>
            {
                foreach (string nazwa in new[] { "Firma Alfa", "Trans-Pol" }) new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = nazwa }.Save();
                // Each name maps to its Oid, the value that both lookups take.
                var kontrahenci = new XPCollection<Allemex.Kontrahenci.xKontrahent>(sesja).ToDictionary(k => k.Nazwa, k => k.Oid);
                object pokazany = null;
                ListyDodatkiDemontazTests.ZMenu<xPZOdpady_Lista>("MenuMagazyn_PZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xPZOdpady_Okno>(okno =>
                    {
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = kontrahenci["Firma Alfa"];
                        Field<DevExpress.XtraEditors.SearchLookUpEdit>(okno, "TransportujacySzukaj").EditValue = kontrahenci["Trans-Pol"];
                        // A line is added straight to the model, in the model's own session, so
                        // the receipt has something to store.
                        okno.xModel.Pozycje.Add(new xPZOdpadyPozycja(okno.xModel.Session) { NazwaTowaru = "Złom stali", KodOdpadu = "170405", IloscTowaru = 100, Jednostka = "kg" });
                        Assert.True(okno.ZapiszDokument());
                        okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // Focusing row 0 makes Modyfikuj open the single stored receipt.
                    lista.WidokListy.FocusedRowHandle = 0;
                    using (Gdy<xPZOdpady_Okno>(okno =>
                    {
                        // The value is only copied out here and is asserted after the list has
                        // closed.
                        pokazany = Field<DevExpress.XtraEditors.SearchLookUpEdit>(okno, "TransportujacySzukaj").EditValue;
                        okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                // The carrier is read back from the store through a new Session.
                Assert.Equal("Trans-Pol", new XPCollection<xPZOdpady>(new Session(sesja.DataLayer)).Single().Transportujacy.Nazwa);
                Assert.Equal(kontrahenci["Trans-Pol"], pokazany);
            });
        }
    }
}

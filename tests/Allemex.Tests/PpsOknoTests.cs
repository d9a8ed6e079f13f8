/*
 * Tests the PPS 2 protocol window on a data layer from NowaWarstwa. EdytujIZatwierdz creates a
 * protocol in a unit of work and lets the test adjust it. It then shows the window modally, runs
 * the test's actions once the window is shown and presses OK. Each test then reads the layer
 * through a new Session to see what OK stored or left out.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty.ZSEiE;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The PPS 2 protocol window (PPS_2_Okno) on a fresh in-memory store.</summary>
    public class PpsOknoTests
    {
        static IDataLayer NowyMagazyn() => NowaWarstwa();

        /// <summary>Opens the window on the protocol as a dialog, runs the actions once it is shown, then presses OK.</summary>
        static void EdytujIZatwierdz(IDataLayer warstwa, Action<PPS_2> dokument, Action<PPS_2_Okno> akcje)
        {
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                var pps = new PPS_2(sesja) { Numer = "PPS/1", DataWystawienia = new DateTime(2024, 5, 6), Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" } };
                dokument(pps);
                using (var okno = new PPS_2_Okno { Sesja = sesja, xModel = pps })
                {
                    // The actions run in Shown because ShowDialog blocks until the window closes.
                    // Pressing OK there ends the dialog, and the assert expects DialogResult.OK.
                    okno.Shown += (s, e) =>
                    {
                        akcje(okno);
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    };
                    Assert.Equal(DialogResult.OK, okno.ShowDialog());
                }
            });
        }

        [Fact]
        public void OkStoresTheProtocolWithTheLinesAddedInTheWindow()
        {
            var warstwa = NowyMagazyn();
            EdytujIZatwierdz(warstwa, pps => { }, okno =>
            {
                // ShowBrowser fires each add link as a click would, and each link is expected to
                // add one line whose record has waste code XYZ.
                Field<HyperLinkEdit>(okno, "Link_Sprzet_Dodaj").ShowBrowser();
                Field<HyperLinkEdit>(okno, "Link_Odpady_Dodaj").ShowBrowser();
                Field<TextEdit>(okno, "Komentarz").EditValue = "Odbiór z punktu";
            });

            var zapisany = new XPCollection<PPS_2>(new Session(warstwa)).Single();
            Assert.Equal("Odbiór z punktu", zapisany.Komentarz);
            Assert.Equal("XYZ", zapisany.Sprzet.Single().Ewidencja.KodOdpadu);
            Assert.Equal("XYZ", zapisany.Odpady.Single().Ewidencja.KodOdpadu);
            // The test never sets the numbering methods, yet the stored protocol is expected to
            // carry formats 1, 2 and 3 for PPS, KPO and KPK.
            Assert.Equal((1, 2, 3), (zapisany.Sposob_NumeracjiPPS.Numeracja_Format, zapisany.Sposob_NumeracjiKPO.Numeracja_Format, zapisany.Sposob_NumeracjiKPK.Numeracja_Format));
        }

        [Fact]
        public void AnArchivedProtocolTakesNoLinesAndIsNotSavedOnClosing()
        {
            var warstwa = NowyMagazyn();
            // Archiwum is set before the window opens. Even after the add link and OK, neither the
            // protocol nor any equipment line may be stored.
            EdytujIZatwierdz(warstwa, pps => pps.Archiwum = true, okno =>
                Field<HyperLinkEdit>(okno, "Link_Sprzet_Dodaj").ShowBrowser());

            Assert.Empty(new XPCollection<PPS_2>(new Session(warstwa)));
            Assert.Empty(new XPCollection<PPS_2_Sprzet>(new Session(warstwa)));
        }
    }
}

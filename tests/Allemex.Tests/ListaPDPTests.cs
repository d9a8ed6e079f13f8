/*
 * Runs three PDP list commands in turn on the focused and selected entry: dropping zero-mass waste
 * lines, dropping zero-mass part lines and clearing both BDO ids. The entry starts with waste
 * masses of 0 and 120 and one part of mass 0.
 */
using System.Linq;
using DevExpress.Xpo;
using Allemex.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list's Specjalne / BDO items, on the selected entry.</summary>
    public class ListaPDPTests
    {
        [Fact]
        public void PdpListDropsZeroMassLinesAndTheBdoIdsOfTheSelectedEntry()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pdp = new xPDPPojazdy(XpoDefault.Session) { BDO_UUID = "karta-1", BDO_UUID_Czesci = "karta-2" };
                new xPDPPojazdy_Odpad(XpoDefault.Session) { Dokument = pdp, MasaOdpadow = 0 };
                new xPDPPojazdy_Odpad(XpoDefault.Session) { Dokument = pdp, MasaOdpadow = 120 };
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, MasaCzesci = 0 };
                pdp.Save();
                foreach (var l in pdp.Odpady.Cast<XPBaseObject>().Concat(pdp.Czesci)) l.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                widok.SelectRow(0);
                foreach (string Pozycja in new[] { "MenuSpecjalne_UsunPozycjeZerowe_ItemClick", "MenuBDO_UsunZerowe_Czesci_ItemClick", "MenuBDO_UsunIdentyfikatory_ItemClick" })
                    Obsluz(lista, Pozycja);
                var zapisany = new XPCollection<xPDPPojazdy>(new Session(XpoDefault.DataLayer)).Single();
                // Only the 120 waste line remains, no part line is left, and both ids become null
                // rather than empty.
                Assert.Equal(("120", 0, (string)null, (string)null), (string.Join(";", zapisany.Odpady.Select(o => o.MasaOdpadow.ToString("0"))), zapisany.Czesci.Count, zapisany.BDO_UUID, zapisany.BDO_UUID_Czesci));
            });
        }
    }
}

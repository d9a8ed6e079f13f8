/*
 * Assigns a processing method, then the act flag, across the lines of the focused and selected PDP
 * entry, and reads the result back from a new Session. The entry and its waste line have
 * PodlegajacyUstawie set, while the part line keeps its default. The "różne" command must
 * therefore make the differing line match the entry.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.DemontazPojazdow;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PDP list's Przypisz metodę and Podlegający ustawie – różne, on the selected entry.</summary>
    public class ListaPDPMetodaTests
    {
        [Fact]
        public void PdpListAssignsThePickedMethodAndTheEntrysActFlagToItsDifferingLines()
        {
            WOknie(() => new ListaPDP_Okno(), (lista, widok) =>
            {
                var pdp = new xPDPPojazdy(XpoDefault.Session) { PodlegajacyUstawie = true };
                new xPDPPojazdy_Odpad(XpoDefault.Session) { Dokument = pdp, MasaOdpadow = 120, PodlegajacyUstawie = true };
                new xPDPPojazdy_Czesc(XpoDefault.Session) { Dokument = pdp, MasaCzesci = 15 };
                pdp.Save();
                // Lines are saved after the entry they reference; the two typed collections are
                // joined as XPBaseObject.
                foreach (var l in pdp.Odpady.Cast<XPBaseObject>().Concat(pdp.Czesci)) l.Save();
                Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                widok.SelectRow(0);
                Klik(lista, "MenuSpecjalne_PrzypiszMetode_ItemClick", d =>
                {
                    var metody = All(d).OfType<ImageComboBoxEdit>().Single();
                    // The method is chosen by its Recykling description, and that item's Value is
                    // written rather than an index.
                    metody.EditValue = metody.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Single(i => i.Description == "Recykling").Value;
                    d.DialogResult = DialogResult.OK;
                });
                Obsluz(lista, "MenuSpecjalne_PodlegajacyUstawie_Rozne_ItemClick");
                var zapisany = new XPCollection<xPDPPojazdy>(new Session(XpoDefault.DataLayer)).Single();
                // The method is stored as the integer of MetodaPrzetwarzania.Recykling, and the
                // act flag is described as Tak.
                Assert.Equal(((int)Allemex.Dodatki.MetodaPrzetwarzania.Recykling, "Tak", true, true), (zapisany.MetodaPrzetwarzania, zapisany.PodlegajacyUstawie_Opis, zapisany.Odpady.Single().PodlegajacyUstawie, zapisany.Czesci.Single().PodlegajacyUstawie));
            });
        }
    }
}

/*
 * Stores three communes, two with a BDO identifier and one without, plus a waste code. It then
 * opens a new KPO card in its own unit of work and checks that the commune lookup lists only the
 * registered communes, sorted by name. Picking one by identifier and pressing OK should leave the
 * stored card with both that identifier and the commune's name.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Slowniki;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card (xKPO_Okno): the commune served (Gmina) is one of the dictionary's communes the register knows; the card keeps its identifier and name.</summary>
    public class KpoGminaTests
    {
        [Fact]
        public void GminaListsTheRegisteredCommunesAndTheCardKeepsTheChosenOne()
        {
            NaSesji(sesja =>
            {
                var warstwa = sesja.DataLayer;
                using (var uow = new UnitOfWork(warstwa))
                {
                    // "Bez rejestru" has a null identifier and is expected to be missing from the
                    // lookup below.
                    foreach (var (nazwa, identyfikator) in new[] { ("Zielonka", "G-1"), ("Marki", "G-2"), ("Bez rejestru", (string)null) })
                        new Gmina(uow) { Nazwa = nazwa, BDO_Identyfikator = identyfikator };
                    // The waste code is stored so that the card's code 200301 exists in the
                    // dictionary.
                    new xKodOdpadu(uow) { Kod = "200301", Rodzaj = "Niesegregowane odpady komunalne" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var sesjaKarty = new UnitOfWork(warstwa);
                    var karta = KpoOknoTests.NowaKarta(sesjaKarty);
                    karta.KodOdpadu = "200301";
                    karta.NazwaMetody = "R12";
                    // ZamykajKomunikaty closes any message boxes the card raises while it is open.
                    using (KpoOknoTests.ZamykajKomunikaty())
                    using (var okno = new xKPO_Okno { Sesja = sesjaKarty, xModel = karta })
                    {
                        okno.Show();
                        // DoEvents lets the shown form finish loading and bind its lookup before
                        // the test reads the data source.
                        Application.DoEvents();
                        var gmina = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "SwiadczenieUslug_Gmina");
                        var lista = ((System.ComponentModel.IListSource)gmina.Properties.DataSource).GetList().Cast<Gmina>().Select(g => g.Nazwa).ToArray();
                        // The expected order, Marki before Zielonka, is alphabetical and not the
                        // order of insertion.
                        Assert.Equal(new[] { "Marki", "Zielonka" }, lista);
                        // The lookup's value is the BDO identifier, so "G-2" selects Marki.
                        gmina.EditValue = "G-2";
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }
                });
                // The card is read only after the window has closed, through a fresh session, so
                // the OK button must have stored it.
                var zapisana = new XPCollection<xKPO>(new Session(warstwa)).Single();
                Assert.Equal(("G-2", "Marki"), (zapisana.SwiadczenieUslug_Gmina_Id, zapisana.SwiadczenieUslug_Gmina_Nazwa));
            });
        }
    }
}

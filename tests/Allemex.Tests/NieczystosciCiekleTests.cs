/*
 * Opens the quarterly liquid-waste report window with Zielonka preset and follows its commune
 * link. It checks that the commune dictionary list opened, that the combo then holds the saved
 * communes, and that the preset stays chosen.
 */
using System.Linq;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The quarterly liquid-waste report's dialog (opened by nothing): its commune link.</summary>
    public class NieczystosciCiekleTests
    {
        [Fact]
        public void LiquidWasteReportsCommuneLinkOpensTheDictionaryThenOffersItsCommunesKeepingTheChosenOne()
        {
            NaSesji(sesja =>
            {
                // The communes are saved Zielonka first, so the combo's Marki-first order does not
                // come from the order in which they were inserted.
                foreach (var nazwa in new[] { "Zielonka", "Marki" }) new Allemex.Dodatki.Slowniki.Gmina(sesja) { Nazwa = nazwa }.Save();
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.SprawozdanieKwartalne_NieczystosciCiekle_Okno { Gmina = "Zielonka" })
                    {
                        okno.Show();
                        bool otwarty = false;
                        // Gdy answers the Gmina_Lista window by recording that it appeared and
                        // closing it at once.
                        using (KontenerOknoTests.Gdy<Allemex.Dodatki.Slowniki.Gmina_Lista>(lista => { otwarty = true; lista.Close(); }))
                            Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Link_WybierzGmine").ShowBrowser();
                        var gminy = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Gmina");
                        Assert.True(otwarty);
                        Assert.Equal(new object[] { "Marki", "Zielonka" }, gminy.Properties.Items.Cast<object>());
                        Assert.Equal("Zielonka", gminy.Text);
                    }
                });
            });
        }
    }
}

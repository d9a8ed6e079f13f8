/*
 * Checks that "Pokaż operacje magazynowe", used on two BO Sprzęt documents one after the other,
 * reuses a single operations window whose tab then names the second document. The test builds the
 * real main window, connects it, stores two BO documents through XpoDefault.Session and opens
 * their list from the menu. It then focuses each document in turn and reads the texts of the main
 * window's tab strip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>BO Sprzęt → Specjalne → Pokaż operacje magazynowe, for one document and then another: the window is reused on its tab.</summary>
    public class OperacjeBOSprzetTests
    {
        [Fact]
        public void ReusedOperationsTabNamesTheDocumentShownNow()
        {
            // The global main window is restored in finally so the window built by this test does
            // not remain visible to other tests.
            var poprzednie = Allemex.Program.OknoGlowne;
            try
            {
                OnSta(() =>
                {
                    using (var glowne = new StacjaDemontazu.OknoGlowne())
                    {
                        glowne.Show();
                        Application.DoEvents();
                        // The server name is made unique with a new Guid; the documents below are
                        // saved through XpoDefault.Session after this call.
                        StacjaDemontazu.OknoGlowne.Polacz(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Allemex"));
                        foreach (var numer in new[] { "BO/1", "BO/2" })
                            new BOSprzet(XpoDefault.Session) { Numer = numer, DataWystawienia = new DateTime(2026, 1, 2), BezMagazynu = true }.Save();
                        Obsluz(glowne, "MenuMagazyn_BOSprzet_ItemClick");
                        Application.DoEvents();
                        var lista = glowne.MdiChildren.OfType<ListaBOMSprzet_Okno>().Single();
                        var widok = Field<GridView>(lista, "WidokListy");
                        foreach (var numer in new[] { "BO/1", "BO/2" })
                        {
                            // LocateByValue finds the grid row handle whose Numer matches, so the
                            // operations command runs for that document.
                            widok.FocusedRowHandle = widok.LocateByValue("Numer", numer);
                            Obsluz(lista, "MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick");
                            Application.DoEvents();
                        }
                        // The tab strip is recognised as the ToolStrip whose buttons carry a Form
                        // in their Tag; the texts of its items are collected.
                        var karty = glowne.Controls.OfType<ToolStrip>().Where(t => t.Items.OfType<ToolStripButton>().Any(b => b.Tag is Form)).Single().Items.Cast<ToolStripItem>().Select(b => b.Text).ToList();
                        // A reused tab must be renamed for BO/2, and no tab may still name BO/1.
                        Assert.Contains(karty, k => k.StartsWith("Operacje magazynowe - Dokument: BO/2"));
                        Assert.DoesNotContain(karty, k => k.Contains("BO/1"));
                        // The list is closed before the main window is disposed.
                        lista.Close();
                    }
                });
            }
            finally { Allemex.Program.OknoGlowne = poprzednie; }
        }
    }
}

/*
 * Tests a waste transfer card report filled in code. Each test takes a fresh card from FilledCard
 * and runs inside OnSta, then checks one path of the report: document creation and its print
 * events, controls dropped by cancelling or hiding, the preview window, saving through the print
 * template designer, printing through its printing system, and a layout round trip through a file.
 * The designer and layout tests write into temporary places and remove them in finally blocks. The
 * designer test also switches the current directory and restores it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Allemex.Wydruki._2011;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports built in code: the waste transfer card (WydrukKPO2) creates its document with the
    /// values the code put into it, raises its controls' print events, previews, prints and keeps
    /// its layout.
    /// </summary>
    [Collection("Reports UI")]
    public class ReportsTests
    {
        /// <summary>
        /// Builds a card with the values the tests look for. The tests expect the card number,
        /// waste code and sender name as whole texts of the created document, and the checked
        /// Wniosek_Tak box as a text starting with "[x]".
        /// </summary>
        private static WydrukKPO2 FilledCard()
        {
            var card = new WydrukKPO2();
            card.NumerKarty.Text = "KPO/7/2024";
            card.KodOdpadu.Text = "16 01 04*";
            card.RodzajOdpadu.Text = "Zużyte lub nienadające się do użytkowania pojazdy";
            card.NazwaPrzekazujacego.Text = "Stacja Demontażu Sp. z o.o.";
            card.Wniosek_Tak.Checked = true;
            card.Komentarz.Text = "Odbiór własnym transportem";
            return card;
        }

        [Fact]
        public void WasteCardDocumentHoldsTheValuesTheCodeSet()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                // Counters for the KodOdpadu control's print events. One CreateDocument run must
                // raise each event exactly once, so a count of 2 would mean the control printed
                // twice.
                int beforePrint = 0, afterPrint = 0;
                card.KodOdpadu.BeforePrint += (s, e) => beforePrint++;
                card.KodOdpadu.AfterPrint += (s, e) => afterPrint++;

                card.CreateDocument();

                // Flattens the texts of every page in page order, so the IndexOf comparison below
                // tells which of two texts comes first in the whole document.
                var texts = card.Pages.SelectMany(p => p.Texts).ToList();
                Assert.Contains("KPO/7/2024", texts);
                Assert.Contains("16 01 04*", texts);
                Assert.Contains("Stacja Demontażu Sp. z o.o.", texts);
                Assert.Contains(texts, t => t.StartsWith("[x]"));
                Assert.Equal(1, beforePrint);
                Assert.Equal(1, afterPrint);
                // the comment is in the level-1 group footer, printed after the card's table
                Assert.True(texts.IndexOf("Odbiór własnym transportem") > texts.IndexOf("16 01 04*"));
            });
        }

        [Fact]
        public void ControlCancelledInBeforePrintIsLeftOutOfTheDocument()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                // Two ways of leaving a control out: cancelling it in BeforePrint, and hiding it
                // with Visible. The sender name is touched by neither and must still print, which
                // shows the document was built at all.
                card.KodOdpadu.BeforePrint += (s, e) => e.Cancel = true;
                card.NumerKarty.Visible = false;
                card.CreateDocument();
                var texts = card.Pages.SelectMany(p => p.Texts).ToList();
                Assert.DoesNotContain("16 01 04*", texts);
                Assert.DoesNotContain("KPO/7/2024", texts);
                Assert.Contains("Stacja Demontażu Sp. z o.o.", texts);
            });
        }

        [Fact]
        public void WasteCardPreviewReturnsWithAWindowNamingTheCard()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                card.Name = "KartaPrzekazaniaOdpadow";
                // ShowPreview must return rather than block. DoEvents then lets the window be
                // created, so it can be found in OpenForms by a title equal to the report's Name.
                card.ShowPreview();
                Application.DoEvents();
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "KartaPrzekazaniaOdpadow");
                Assert.NotNull(form);
                // The preview window must hold exactly one TextBox; Single fails on none or
                // several, and that box's text must contain the waste code.
                Assert.Contains("16 01 04*", form.Controls.OfType<TextBox>().Single().Text);
                // The window is closed and disposed here so no preview form stays in OpenForms for
                // later tests.
                form.Close();
                form.Dispose();
            });
        }

        [Fact]
        public void PrintTemplateDesignerSavesTheOpenedCardUnderItsName()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                card.Name = "KPO_Szablon_Test";
                // A fresh folder for each run under the temp path, so a .repx found there can only
                // come from this test.
                var dir = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                var cwd = Environment.CurrentDirectory;
                try
                {
                    // The test looks for the saved file in its own folder, so the current
                    // directory points there while the designer saves. The finally block sets it
                    // back before deleting the folder.
                    Environment.CurrentDirectory = dir;
                    using (var designer = new Allemex.Dodatki.MagazynWydrukow_Projektowanie { Szablon = card })
                    {
                        designer.Show();
                        Application.DoEvents();
                        // Opening the designer must hand this same card object to the design
                        // panel, checked by reference.
                        Assert.Same(card, designer.DesignPanel.ActiveReport);
                        // the user picks File > Save: the program's save handler writes <name>.repx
                        var save = designer.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "SaveFile");
                        save.PerformClick();
                        designer.Close();
                    }
                    var path = Path.Combine(dir, "KPO_Szablon_Test.repx");
                    Assert.True(File.Exists(path));
                    // Loading the saved file into a new card shows that both the card number text
                    // and the report name were written into it.
                    var loaded = new WydrukKPO2();
                    loaded.LoadLayout(path);
                    Assert.Equal("KPO/7/2024", loaded.NumerKarty.Text);
                    Assert.Equal("KPO_Szablon_Test", loaded.Name);
                }
                finally
                {
                    Environment.CurrentDirectory = cwd;
                    Directory.Delete(dir, true);
                }
            });
        }

        [Fact]
        public void WasteCardPrintRaisesThePrintingSystemEvents()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                // Print must raise both StartPrint and EndPrint. Afterwards the printing system's
                // document must still hold the card's waste code.
                bool started = false, ended = false;
                card.PrintingSystem.StartPrint += (s, e) => started = true;
                card.PrintingSystem.EndPrint += (s, e) => ended = true;
                card.Print();
                Assert.True(started && ended);
                Assert.Contains("16 01 04*", card.PrintingSystem.Document.GetText());
            });
        }

        [Fact]
        public void SavedWasteCardLayoutLoadsBack()
        {
            OnSta(() =>
            {
                var card = FilledCard();
                // The parameter is set to the number 2 but is expected back as the string "2"
                // after the layout is saved and loaded.
                card.Parameters["IloscKopii"].Value = 2;
                var path = Path.GetTempFileName();
                try
                {
                    card.SaveLayout(path);
                    var loaded = new WydrukKPO2();
                    loaded.LoadLayout(path);
                    Assert.Equal("KPO/7/2024", loaded.NumerKarty.Text);
                    Assert.Equal("16 01 04*", loaded.KodOdpadu.Text);
                    Assert.Equal("2", loaded.Parameters["IloscKopii"].Value);
                    // LayoutBytes of the loaded card must match the file it came from byte for
                    // byte.
                    Assert.Equal(File.ReadAllBytes(path), loaded.LayoutBytes);

                    // a layout of another format is kept as its bytes and saved back unchanged
                    File.WriteAllText(path, "<XtraReportsLayoutSerializer Name=\"obcy\" />");
                    // The other-format file is loaded into a new card and saved to memory. Byte
                    // equality with the file shows it passed through unchanged.
                    var foreign = new WydrukKPO2();
                    foreign.LoadLayout(path);
                    using (var ms = new MemoryStream())
                    {
                        foreign.SaveLayout(ms);
                        Assert.Equal(File.ReadAllBytes(path), ms.ToArray());
                    }
                }
                finally { File.Delete(path); }
            });
        }
    }

    /// <summary>These tests show a preview window: they run alone, not beside other windows' tests.</summary>
    [CollectionDefinition("Reports UI", DisableParallelization = true)]
    public class ReportsUiCollection { }
}

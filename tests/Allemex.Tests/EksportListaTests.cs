/*
 * Tests that the PPO 2 list's CSV export writes the listed documents to the file chosen in its
 * save dialog. One PPO 2 record is saved in the test session, and the list window is opened
 * through the main window's menu handler. Clicking the export item blocks on a modal save dialog,
 * so a timer started beforehand finds that dialog, fills in the file name and presses Save. The
 * file is read once the session has ended and is then deleted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraBars;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Eksportuj → Lista of the PPO 2 list, opened from the main window over a store of its own:
    /// the list as shown goes to the file picked in the save dialog.
    /// </summary>
    public class EksportListaTests : KeepsXpoDefaults
    {
        [Fact]
        public void EksportujListaCsvWritesTheListedDocumentsToThePickedFile()
        {
            // A fresh GUID name in the temp folder keeps parallel or repeated runs from reading an
            // older export.
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            NaSesji(sesja =>
            {
                new xPPO2(sesja) { Numer = "PPO2/7", DataWystawienia = DateTime.Today }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaPPO2_Okno>("GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked", lista =>
                {
                    var pozycje = Field<BarSubItem>(lista, "MenuEksportuj_Lista").ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
                    // PerformClick does not return until the modal dialog closes. The timer's
                    // ticks run inside the dialog's own message loop, which is the only point
                    // where the test can reach the dialog.
                    var zegar = new Timer { Interval = 200 };
                    zegar.Tick += (s, e) =>
                    {
                        // The tick runs before the dialog is shown as well, so it returns until
                        // some modal form other than the list is open.
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lista && f.Modal);
                        if (dialog == null) return;
                        // The timer is stopped first so that a later tick cannot fill or click the
                        // dialog a second time.
                        zegar.Stop();
                        // The file-name box is matched by its name or, failing that, as the first
                        // editable drop-down combo.
                        All(dialog).OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                        // Removing "&" lets a "&Save" caption match. The lookup depends on the
                        // dialog showing English captions.
                        All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    };
                    zegar.Start();
                    ((BarButtonItem)pozycje.Single(p => p.Caption.Contains("CSV"))).PerformClick();
                    zegar.Dispose();
                });
            });
            // The read comes after NaSesji returns, by which time the export has written the file.
            Assert.Contains("PPO2/7", System.IO.File.ReadAllText(plik));
            System.IO.File.Delete(plik);
        }
    }
}

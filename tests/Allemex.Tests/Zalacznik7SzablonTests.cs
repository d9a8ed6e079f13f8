/*
 * Builds a report with one detail band holding a label and saves its layout as a user template of
 * the annex 7 type, beside an invoice-type template. It then opens a new annex window from the
 * list. The window's Drukuj → Wydruki użytkownika submenu must list only the annex template.
 * Clicking that entry must bring up a preview whose title starts with the report's DisplayName.
 * The window is closed by hand before the list is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 window (Zalacznik7_Okno): Drukuj → Wydruki użytkownika lists the user's annex templates and previews the annex on the one clicked.</summary>
    public class Zalacznik7SzablonTests
    {
        [Fact]
        public void UserTemplateOfTheAnnexTypeIsListedAndPreviewsTheAnnexOnItsLayout()
        {
            NaSesji(sesja =>
            {
                var wzor = new XtraReport { DisplayName = "Układ Z7 firmy" };
                var pasmo = new DetailBand();
                // The label gives the detail band content. The preview's text box is captured
                // after the title, though only the title is checked.
                pasmo.Controls.Add(new XRLabel { Name = "Napis", Text = "Załącznik VII" });
                wzor.Bands.Add(pasmo);
                byte[] uklad;
                using (var strumien = new MemoryStream()) { wzor.SaveLayout(strumien); uklad = strumien.ToArray(); }
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Allemex.Dodatki.MagazynWydrukow(uow) { Nazwa = "Wzór firmy", Typ = Allemex.Dodatki.TypDokumentu.Zalacznik7, UUID = "z7-wzor", Dane = uklad };
                    new Allemex.Dodatki.MagazynWydrukow(uow) { Nazwa = "Faktura", Typ = Allemex.Dodatki.TypDokumentu.FVAT_Zakup, UUID = "fv" };
                    uow.CommitChanges();
                }
                string[] pozycje = null;
                string podglad = null;
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        var menu = Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuDrukuj_WydrukiUzytkownika_Podglad");
                        pozycje = menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item.Caption).ToArray();
                        // A modal form with a single text box is taken as the preview. Its title
                        // and text are joined with " | " and the form is closed, so the click
                        // returns.
                        PpoOknoTests.ZDialogiem<Form>(f => { if (f.Modal && f.Controls.Count == 1 && f.Controls[0] is TextBox tekst) { podglad = f.Text + " | " + tekst.Text; f.Close(); } },
                            () => menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single().Item.PerformClick());
                        okno.Close();
                    }
                }));
                Assert.Equal(new[] { "Wzór firmy" }, pozycje);
                Assert.StartsWith("Układ Z7 firmy", podglad);
            });
        }
    }
}

/*
 * Stores a user template of the annex 7 type, holding a layout saved from an XtraReport, along
 * with a second template of an invoice type and one annex. It opens the list, reads the captions
 * under Drukuj → Szablony, clicks the single entry and catches the preview dialog to read its
 * title. Only the annex template is expected in the menu, and the preview's title must start with
 * the layout's DisplayName.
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
    /// <summary>Annex 7 list (Zalacznik7_Lista): Drukuj → Szablony lists the user's annex templates and previews the focused annex on the one clicked.</summary>
    public class Zalacznik7ListaSzablonyTests
    {
        [Fact]
        public void ListsTheAnnexTemplatesAndPreviewsTheFocusedAnnexOnTheOneClicked()
        {
            NaSesji(sesja =>
            {
                var wzor = new XtraReport { DisplayName = "Układ Z7 firmy" };
                byte[] uklad;
                // SaveLayout serializes the report into bytes, which become the template's Dane.
                using (var strumien = new MemoryStream()) { wzor.SaveLayout(strumien); uklad = strumien.ToArray(); }
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Allemex.Dodatki.MagazynWydrukow(uow) { Nazwa = "Wzór firmy", Typ = Allemex.Dodatki.TypDokumentu.Zalacznik7, UUID = "z7-wzor", Dane = uklad };
                    new Allemex.Dodatki.MagazynWydrukow(uow) { Nazwa = "Faktura", Typ = Allemex.Dodatki.TypDokumentu.FVAT_Zakup, UUID = "fv" };
                    new Zalacznik7(uow) { Numer = "Z7/1/2026" };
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
                        var menu = Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuDrukuj_Szablony");
                        pozycje = menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item.Caption).ToArray();
                        // The preview is recognised as a modal form whose only control is a text
                        // box. Its title is kept and the form closed, so the click returns.
                        PpoOknoTests.ZDialogiem<Form>(f => { if (f.Modal && f.Controls.Count == 1 && f.Controls[0] is TextBox) { podglad = f.Text; f.Close(); } },
                            () => menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single().Item.PerformClick());
                    }
                }));
                Assert.Equal(new[] { "Wzór firmy" }, pozycje);
                Assert.StartsWith("Układ Z7 firmy", podglad);
            });
        }
    }
}

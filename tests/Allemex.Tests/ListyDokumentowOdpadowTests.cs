/*
 * Runs waste warehouse list and editor windows through their handlers and reads the stored results
 * back through a fresh session. The tests cover: adding a waste with its share to goods, marking
 * municipal and biodegradable catalogue codes, the PWO list's Specjalne actions and layout reset,
 * and print previews from the DW list. Two PPO and WZ line windows are also exercised, for the
 * quantity taken from the card and the price agreed with the contractor. Nested Gdy scopes are
 * registered before the click that starts the chain of dialogs. The windows then open one inside
 * another, in the order the program shows them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Waste warehouse windows other than FPOM: the goods window's wastes, the catalogue's municipal and
    /// biodegradable codes, the PWO list's Specjalne and Resetuj, the DW list's printout of the
    /// selected documents, the PPO line's quantity from its card and the WZ line's code without kind and contractor's price.
    /// </summary>
    public class ListyDokumentowOdpadowTests : KeepsXpoDefaults
    {
        /// <summary>
        /// Reads through a new Session on the shared data layer, so only saved data counts towards
        /// the result.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void GoodsWindowAddsAWasteWithItsShareFromTheCatalogue()
        {
            NaSesji(sesja =>
            {
                // These are the only goods and the only waste code, so Modyfikuj opens these goods
                // and row 0 of the catalogue is this code.
                new Towar(sesja) { NazwaTowaru = "Kable miedziane", Jednostka = "kg" }.Save();
                new xKodOdpadu(sesja) { Kod = "170411", Rodzaj = "Kable" }.Save();
                ListyDodatkiDemontazTests.ZMenu<KatalogTowarow_Okno>("MenuSlowniki_DefinicjeTowarow_ItemClick", lista =>
                {
                    // Three dialogs are chained: the goods editor adds a waste, which opens the
                    // catalogue, and the chosen code then asks for a share. All three scopes are
                    // registered before Modyfikuj.
                    using (Gdy<KatalogOdpadow_Okno>(katalog =>
                    {
                        Field<DevExpress.XtraGrid.Views.Grid.GridView>(katalog, "WidokListy").FocusedRowHandle = 0;
                        Obsluz(katalog, "PrzyciskOK_Click");
                    }))
                    using (Gdy<XtraForm>(udzial =>
                    {
                        // The share is typed as the text "60" into the first editor of the dialog
                        // and stored as the decimal 60m.
                        udzial.Controls.OfType<BaseEdit>().First().EditValue = "60";
                        ((Button)udzial.AcceptButton).PerformClick();
                    }, "XtraForm"))
                    using (Gdy<DefinicjaTowaruOkno>(okno =>
                    {
                        Obsluz(okno, "Przycisk_Dodaj_Odpad_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        lista.Modyfikuj();
                });
                var odpad = W<Towar_Odpad>(sesja).Single();
                // The waste takes its code and kind from the catalogue entry, its share from the
                // dialog, and is linked back to the edited goods.
                Assert.Equal(("170411", "Kable", 60m, "Kable miedziane"), (odpad.KodOdpadu, odpad.RodzajOdpadu, odpad.IloscProcentowa, odpad.Towar.NazwaTowaru));
            });
        }

        [Fact]
        public void MunicipalCodesMarkGroup20AndItsBiodegradableKinds()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "200201", Rodzaj = "Odpady ulegające biodegradacji" }.Save();
                new xKodOdpadu(sesja) { Kod = "200202", Rodzaj = "Gleba i ziemia, w tym kamienie" }.Save();
                new xKodOdpadu(sesja) { Kod = "020103", Rodzaj = "Odpadowa masa roślinna ulegające biodegradacji" }.Save();
                ListyDodatkiDemontazTests.ZMenu<KatalogOdpadow_Okno>("MenuSlowniki_KatalogOdpadow_ItemClick", katalog => Obsluz(katalog, "MenuSpecjalne_KodyKomunalne_ItemClick"));
                // The expected rows show the rule: both codes starting with 20 are municipal. Only
                // 200201 is also biodegradable. 020103 has "biodegradacji" in its kind but is
                // outside group 20, so it stays false on both.
                Assert.Equal(new[] { ("020103", false, false), ("200201", true, true), ("200202", true, false) },
                    W<xKodOdpadu>(sesja).OrderBy(k => k.Kod).Select(k => (k.Kod, k.Komunalne, k.Biodegradowalne)));
            });
        }

        [Fact]
        public void PwoListGivesTheGroupAndTheWarehouseBranchAndResetsItsLayout()
        {
            NaSesji(sesja =>
            {
                var oddzial = new Allemex.Kontrahenci.DefinicjaOddzialu(sesja) { Nazwa = "Oddział Kraków" };
                oddzial.Save();
                var magazyn = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Oddzial = oddzial };
                magazyn.Save();
                new GrupaTowaru(sesja) { Nazwa = "Metale" }.Save();
                // The document names a warehouse but has no group or branch of its own; both are
                // filled in by the Specjalne actions.
                new xPWO(sesja) { Numer = "PWO/1", Magazyn = magazyn, KodOdpadu = "170405", DataWystawienia = DateTime.Today }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaPWO_Okno>("GrupaEwidencjaOdpadow_PWO_LinkClicked", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    // The row is both focused and selected, so the Specjalne actions find the
                    // document whichever of the two they use.
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    // The picker's first entry is "Metale", the only group saved. Setting
                    // DialogResult to OK confirms it without clicking.
                    using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(wybor => { Field<ListBox>(wybor, "Lista").SelectedIndex = 0; wybor.DialogResult = DialogResult.OK; }))
                        Obsluz(lista, "MenuSpecjalne_PrzyspiszGrupe_ItemClick");
                    // The branch is expected to come from the document's warehouse, "Plac A",
                    // which belongs to "Oddział Kraków".
                    Obsluz(lista, "MenuSpecjalne_AktualizujOddzialy_ItemClick");
                    int kolumny = widok.VisibleColumns.Count;
                    // Hiding one column and then resetting must bring the visible column count
                    // back to what it was before.
                    widok.VisibleColumns[0].Visible = false;
                    Obsluz(lista, "MenuUstawienia_Resetuj_ItemClick");
                    Assert.Equal(kolumny, widok.VisibleColumns.Count);
                });
                var pwo = W<xPWO>(sesja).Single();
                // The ?. makes a missing branch fail the assertion rather than throw.
                Assert.Equal(("Metale", "Oddział Kraków"), (pwo.NazwaGrupy, pwo.Oddzial?.Nazwa));
            });
        }

        [Fact]
        public void DwListPrintsTheCardsOfTheSelectedDocument()
        {
            NaSesji(sesja =>
            {
                var dw = new xDWOdpady(sesja) { Numer = "DW/1", DataWystawienia = DateTime.Today };
                // The line is attached through Dokument, and each object is then saved on its own,
                // document first.
                new xDWOdpady_Pozycja(sesja) { Dokument = dw, DataWystawienia = DateTime.Today, KodOdpadu = "170405", IloscTowaru = 50 };
                dw.Save();
                dw.Pozycje.Single().Save();
                string podglady = null;
                ListyDodatkiDemontazTests.ZMenu<ListaDWOdpady_Okno>("MenuMagazyn_DWOdpady_ItemClick", lista =>
                {
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    // Forms open before the print are recorded, so that Except leaves only the
                    // preview windows the click opened.
                    var przed = Application.OpenForms.Cast<Form>().ToList();
                    // The "Podgląd" item is looked up by caption in the print-selected submenu;
                    // Single() fails if it is missing or appears twice.
                    Field<DevExpress.XtraBars.BarSubItem>(lista, "MenuDrukuj_Wybrany").ItemLinks.Select(l => l.Item).Single(i => i.Caption == "Podgląd").PerformClick();
                    var nowe = Application.OpenForms.Cast<Form>().Except(przed).ToList();
                    // The text of each preview's first control is joined with "|", so one string
                    // can be searched for both card titles and the waste code.
                    podglady = string.Join("|", nowe.Select(f => f.Controls[0].Text));
                    // The previews are closed here so that they do not stay open after the list is
                    // disposed.
                    nowe.ForEach(f => f.Close());
                });
                Assert.Contains("Karta załadunku odpadów", podglady);
                Assert.Contains("Karta przekazania odpadów", podglady);
                Assert.Contains("170405", podglady);
            });
        }

        [Fact]
        public void PpoLineTakesTheQuantityIssuedFromItsCard()
        {
            NaSesji(sesja =>
            {
                var linia = new xPPO_Pozycja(sesja) { NazwaTowaru = "Złom stalowy", IloscTowaru = 3m, Jednostka = "Mg", Proces = "R4" };
                OnSta(() =>
                {
                    // The window is built directly on an unsaved line; that line starts with a
                    // quantity of 3.
                    using (var okno = new xPPO_Pozycja_Okno { xModel = linia })
                    {
                        okno.Show();
                        Field<CalcEdit>(okno, "IloscWydana").Value = 7.5m;
                        // The private link handler is called through reflection with a null sender
                        // and empty link arguments.
                        okno.GetType().GetMethod("IloscTowaru_Pobierz_OpenLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(okno, new object[] { null, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(null) });
                        // The quantity must be replaced by the 7.5 entered as issued, not added to
                        // the 3 that was already there.
                        Assert.Equal(7.5m, Field<CalcEdit>(okno, "IloscTowaru").Value);
                    }
                });
            });
        }

        [Fact]
        public void WzLineTakesACodeTypedWithoutItsKind()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                    {
                        // Only the bare code is entered, without the ",kind" part the other WZ
                        // test uses. The stored line must still keep "170405".
                        Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu").EditValue = "170405";
                        Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Złom stali";
                        Field<CalcEdit>(pozycja, "IloscTowaru").Value = 100;
                        Field<CalcEdit>(pozycja, "CenaNetto").Value = 1m;
                        Field<CheckEdit>(pozycja, "PlaciNabywca").Checked = true;
                        Field<CalcEdit>(pozycja, "CenaZrodlowa").Value = 1m;
                        Obsluz(pozycja, "PrzyciskZapisz_Click");
                    }))
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        Obsluz(okno, "PrzyciskOK_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                Assert.Equal("170405", W<xWZOdpady>(sesja).Single().Pozycje.Single().KodOdpadu);
            });
        }

        [Fact]
        public void WzLineTakesThePriceAgreedWithTheDocumentsContractor()
        {
            NaSesji(sesja =>
            {
                var kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Huta Beta" };
                kontrahent.Save();
                // The goods' own price is 0.5, and the contractor's agreed price is 0.9. The test
                // expects the contractor's price to win.
                var towar = new Towar(sesja) { NazwaTowaru = "Złom stali", KodOdpadu = "170405", CenaNetto = 0.5m };
                towar.Save();
                new Towar_CenaKontrahenta(sesja) { Towar = towar, Kontrahent = kontrahent, Cena = 0.9m, OpisCeny = "Umowa" }.Save();
                decimal cena = 0;
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                    {
                        Field<TextEdit>(pozycja, "NazwaTowaru").Text = "Złom stali";
                        // The CenaNetto value is read straight after the contractor-price action,
                        // and the line window is then closed without saving.
                        Obsluz(pozycja, "MenuTowar_CenyKontrahenta_ItemClick");
                        cena = Field<CalcEdit>(pozycja, "CenaNetto").Value;
                        pozycja.Close();
                    }))
                    using (Gdy<xWZOdpady_Okno>(okno =>
                    {
                        var wybor = Field<ComboBoxEdit>(okno, "cmbKontrahent");
                        // The contractor must be chosen before the line is added, so that the line
                        // window knows whose prices to use. Single() relies on this being the only
                        // contractor.
                        wybor.SelectedItem = wybor.Properties.Items.Cast<Allemex.Kontrahenci.xKontrahent>().Single();
                        Obsluz(okno, "PrzyciskDodaj_Click");
                        okno.Close();
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                Assert.Equal(0.9m, cena);
            });
        }
    }
}

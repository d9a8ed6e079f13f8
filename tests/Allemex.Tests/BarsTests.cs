/*
 * Opens real program windows and a hand-built form, and checks how their bar, layout,
 * navigation-bar and dock-panel objects appear as WinForms controls. The checks cover strips,
 * menus, tab pages, hosted editors, buttons and link labels. Each test finds the resulting
 * controls with All and compares their text, placement, visibility or state. It then clicks or
 * edits them to check that the change reaches the bar item, layout item, editor or panel behind
 * them, and the other way round.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Program windows built on the bar manager, layout, navigation bar and dock panel stand-ins: their
    /// bars show as strips, their editors are placed, and the user's clicks reach the window's handlers.
    /// </summary>
    public class BarsTests : KeepsXpoDefaults
    {
        [Fact]
        public void ReportWindowShowsItsBarsAndGridsAndAClickReachesTheWindow()
        {
            // Every window test runs its body inside OnSta.
            OnSta(() =>
            {
                using (var okno = new Allemex.Raporty.RaportZakupowSkupuGrupyCeny_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The report window's bars appear as exactly two ToolStrips.
                    var strips = All(okno).OfType<ToolStrip>().ToList();
                    Assert.Equal(2, strips.Count);
                    var items = strips.SelectMany(s => Items(s.Items)).ToList();
                    foreach (var caption in new[] { "Generuj raport", "Drukuj", "Podgląd wydruku", "Ustawienia", "Dzienny", "Okresowy" })
                        Assert.Contains(items, i => i.Text == caption && i.Available);
                    // the date and store editors sit on the second bar, each after its caption
                    Assert.Equal(3, items.OfType<ToolStripControlHost>().Count());
                    Assert.Contains(items, i => i is ToolStripLabel && i.Text == "Data od");

                    // both grids are placed by the layout control, on the pages of its tabbed group
                    var tabs = All(okno).OfType<TabControl>().Single();
                    // The layout's tabbed group becomes one TabControl, with one page per group in
                    // this order.
                    Assert.Equal(new[] { "Zakupy", "Kasy" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Same(tabs.TabPages[0], Field<Control>(okno, "ListaOdpady").Parent);
                    // More than 20 pixels tall shows that the layout gave the grid real space, not
                    // just a place.
                    Assert.True(Field<Control>(okno, "ListaOdpady").Height > 20);

                    var manager = Field<BarManager>(okno, "PaskiNarzedzi");
                    BarItem clicked = null;
                    // The manager's ItemClick records which bar item a strip click reached.
                    manager.ItemClick += (s, e) => clicked = e.Item;
                    items.First(i => i.Text == "Okresowy").PerformClick();
                    Assert.Same(Field<BarItem>(okno, "PrzyciskTypRaportuOkresowy"), clicked);
                    // Clicking the strip item also checks the BarCheckItem.
                    Assert.True(Field<BarCheckItem>(okno, "PrzyciskTypRaportuOkresowy").Checked);

                    // a caption change shows at once; a hidden item leaves its bar
                    var drukuj = Field<BarButtonItem>(okno, "PrzyciskDrukuj");
                    drukuj.Caption = "Drukuj teraz";
                    drukuj.Visibility = BarItemVisibility.Never;
                    // The strip item is found by its new caption, so the rename showed up at once.
                    var view = items.First(i => i.Text == "Drukuj teraz");
                    Assert.False(view.Available);
                }
            });
        }
            [Fact]
        public void UnitListPlacesItsGridAboveTheButtonsPushedRightByTheEmptySpace()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.DefinicjaJednostki_ListaOkno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var lista = Field<Control>(okno, "Lista");
                    var ok = Field<Control>(okno, "PrzyciskOK");
                    var anuluj = Field<Control>(okno, "PrzyciskAnuluj");
                    Assert.True(lista.Visible && ok.Visible && anuluj.Visible);
                    // The buttons sit below the grid, side by side, with Anuluj to the right of
                    // OK.
                    Assert.True(ok.Top >= lista.Bottom, "OK is under the grid");
                    Assert.Equal(ok.Top, anuluj.Top);
                    Assert.True(anuluj.Left >= ok.Right, "Anuluj is right of OK");
                    // OK starts past a quarter of the width because the empty item takes the space
                    // to its left.
                    Assert.True(ok.Left > okno.ClientSize.Width / 4, "the empty space keeps the buttons right");
                    // the grid takes the height the buttons leave
                    Assert.True(lista.Height > okno.ClientSize.Height / 2);
                    // disabling a layout item disables its button at once
                    Field<DevExpress.XtraLayout.LayoutControlItem>(okno, "Kontener_OK").Enabled = false;
                    Assert.False(ok.Enabled);
                    var strip = All(okno).OfType<ToolStrip>().Single();
                    // Items with empty text are dropped, so only the captions are compared, in
                    // order.
                    Assert.Equal(new[] { "Odśwież", "Dodaj", "Modyfikuj", "Usuń", "Importuj" },
                        strip.Items.Cast<ToolStripItem>().Select(i => i.Text).Where(t => t != "").ToArray());
                }
            });
        }

        [Fact]
        public void VoucherListTooNarrowForItsMenuOnOneRowShowsItsToolbarUnderTheWrappedMenu()
        {
            // This window needs a session as well as OnSta.
            NaSesji(_ => OnSta(() =>
            {
                using (var okno = new Allemex.Kasa.ListaKW_Okno())
                {
                    okno.Show();
                    // At 300 pixels the menu cannot fit on one row.
                    okno.Width = 300;
                    Application.DoEvents();
                    var menu = All(okno).OfType<MenuStrip>().Single();
                    var pasek = All(okno).OfType<ToolStrip>().Single(s => s.Items.Cast<ToolStripItem>().Any(i => i.Text == "Dodaj"));
                    Assert.True(menu.Height > pasek.Height, "the menu takes more than one row");
                    // The toolbar starts at or below the menu's bottom and stays inside its
                    // parent.
                    Assert.True(pasek.Top >= menu.Bottom && pasek.Bottom <= pasek.Parent.Height, "the toolbar is under the menu, inside its dock");
                }
            }));
        }

        [Fact]
        public void ElementMenuAddsAClickableCommandUnderTheNamedSubMenu()
        {
            OnSta(() =>
            {
                using (var okno = new Form())
                {
                    // A minimal bar setup: a main menu bar holding one sub-menu named MenuRaporty,
                    // attached to a bare form.
                    var manager = new BarManager();
                    var bar = new Bar(manager, "Menu");
                    var raporty = new BarSubItem(manager, "Raporty") { Name = "MenuRaporty" };
                    bar.AddItem(raporty);
                    manager.MainMenu = bar;
                    manager.Form = okno;
                    okno.Show();
                    var nowy = new Allemex.Dodatki.Interfejs.ElementMenu { Etykieta = "Zestawienie roczne" };
                    object klikniety = null;

                    // DodajElement returns true. The click handler stores e.Item.Tag, which the
                    // test expects to be the ElementMenu itself.
                    Assert.True(Allemex.Dodatki.Interfejs.ElementMenu.DodajElement(manager, nowy, "MenuRaporty", null, (s, e) => klikniety = e.Item.Tag));

                    var menu = All(okno).OfType<MenuStrip>().Single();
                    var pozycja = Items(menu.Items).Single(i => i.Text == "Zestawienie roczne");
                    // The new command is the only drop-down item under Raporty.
                    Assert.Same(pozycja, ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Single());
                    pozycja.PerformClick();
                    Assert.Same(nowy, klikniety);
                    // a name that is not a sub-menu fails the cast
                    Assert.Throws<InvalidCastException>(() =>
                        Allemex.Dodatki.Interfejs.ElementMenu.DodajElement(manager, new Allemex.Dodatki.Interfejs.ElementMenu { Etykieta = "X" }, "Zestawienie roczne", null, null));
                }
            });
        }

        [Fact]
        public void WylaczKontrolkiSetsEveryTaggedControlInGroupsAndTabsFromItsTag()
        {
            OnSta(() =>
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                var wGrupie = new TextBox { Tag = false };
                var naZakladce = new TextBox { Tag = true, Enabled = false };
                var wykluczona = new TextBox { Tag = false, Name = "Uwagi_Edit" };
                var bezTagu = new TextBox();
                // Controls are spread over a group, a tab page and the root, to show that all
                // three are reached.
                var grupa = layout.Root.AddGroup("Dane");
                grupa.AddItem("Nazwa", wGrupie);
                grupa.AddItem("Inne", bezTagu);
                var zakladki = layout.Root.AddTabbedGroup();
                zakladki.AddTabPage("Strona").AddItem("Opis", naZakladce);
                layout.Root.AddItem("Uwagi", wykluczona);

                // "X" matches no control, so every control with a Tag is set from it: Tag false
                // turns a control off, Tag true turns it on, and an untagged control is left
                // alone.
                Allemex.Dodatki.Interfejs.dsLayout.WylaczKontrolki(layout, new List<string> { "X" });
                Assert.False(wGrupie.Enabled);
                Assert.True(naZakladce.Enabled);
                Assert.True(bezTagu.Enabled);
                Assert.False(wykluczona.Enabled);

                wykluczona.Enabled = true;
                // Wykluczone names controls: the control named Uwagi_Edit is left alone
                Allemex.Dodatki.Interfejs.dsLayout.WylaczKontrolki(layout, new List<string> { "Uwagi_Edit" });
                // With Uwagi_Edit in the list, its Enabled stays as the test set it.
                Assert.True(wykluczona.Enabled);
            });
        }
            [Fact]
        public void ReportWindowStoreEditorOnTheBarListsItemsAddedLaterAndHandsBackThePick()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Raporty.RaportZakupowSkupuGrupyCeny_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    var magazyny = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(okno, "Edytor_Magazyn");
                    var cmbMagazyn = Field<BarEditItem>(okno, "cmbMagazyn");
                    // The repository items are replaced after the window is shown, so the hosted
                    // combo must pick up items added later.
                    magazyny.Items.Clear();
                    magazyny.Items.AddRange(new object[] { "Główny", "Oddział" });
                    var combo = All(okno).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripControlHost>())
                        .Select(h => h.Control).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single();
                    Assert.Equal(2, combo.Properties.Items.Count);

                    combo.SelectedIndex = 1;
                    // Picking in the combo sets the bar item's EditValue, and setting EditValue
                    // moves the combo, so both directions are checked.
                    Assert.Equal("Oddział", cmbMagazyn.EditValue);
                    cmbMagazyn.EditValue = "Główny";
                    Assert.Equal("Główny", combo.EditValue);
                }
            });
        }
            [Fact]
        public void MainWindowLeftPanelCheckHidesTheCommandsPanelAndItsGroupsFold()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    var panel = Field<DockPanel>(okno, "PanelPolecenia");
                    var zmiany = new List<DockVisibility>();
                    // Records each visibility change so that its count and order can be checked.
                    panel.VisibilityChanged += (s, e) => zmiany.Add(e.Visibility);
                    Assert.True(panel.Visible);

                    // the "Lewy panel" check sits in the Ustawienia menu, on the line of its caption
                    var menu = All(okno).OfType<MenuStrip>().Single();
                    var ustawienia = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Ustawienia");
                    var check = ustawienia.DropDownItems.OfType<ToolStripControlHost>().Select(h => All(h.Control).OfType<DevExpress.XtraEditors.CheckEdit>().SingleOrDefault()).Single(c => c != null);
                    // Clearing the check hides the panel and raises exactly one change, to Hidden;
                    // setting it again shows the panel.
                    check.EditValue = false;
                    Assert.False(panel.Visible);
                    Assert.Equal(DockVisibility.Hidden, Assert.Single(zmiany));
                    check.EditValue = true;
                    Assert.True(panel.Visible);
                    Assert.Equal(DockVisibility.Visible, zmiany.Last());

                    // a group header folds its links away and brings them back
                    var lewyPanel = Field<DevExpress.XtraNavBar.NavBarControl>(okno, "LewyPanel");
                    // The navigation bar's group header appears as a Button, and its links as
                    // LinkLabels.
                    var naglowek = All(lewyPanel).OfType<Button>().Single(b => b.Text == "Kontrahenci");
                    var lista = All(lewyPanel).OfType<LinkLabel>().Single(l => l.Text == "Lista grup");
                    Assert.True(lista.Visible);
                    naglowek.PerformClick();
                    Assert.False(lista.Visible);
                    naglowek.PerformClick();
                    Assert.True(lista.Visible);
                    // After unfolding, the link lies below the header again.
                    Assert.True(lista.Top > naglowek.Bottom - 1);
                }
            });
        }
    }
}

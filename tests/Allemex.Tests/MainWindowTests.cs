/*
 * Drives the main window StacjaDemontazu.OknoGlowne through real instances. Each test builds the
 * window inside OnSta, shows it and lets pending messages run with Application.DoEvents. It then
 * reaches private controls by name through Field and private handlers through reflection. A modal
 * dialog blocks the code that opened it, so several tests first start a WinForms Timer whose Tick
 * runs inside the dialog's message loop, finds the modal form and fills or closes it. Results are
 * read through a new Session on XpoDefault.DataLayer, so only committed data counts. Static state
 * a test changes, such as IdOperatora, Zalogowany or StacjaDemontazu, is put back in finally
 * blocks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The main window: its start-up connects and makes that connection XPO's default, and its menu
    /// items and navigation links open their windows as its tabs.
    /// </summary>
    public class MainWindowTests : KeepsXpoDefaults
    {
        [Fact]
        public void StartUpMakesItsConnectionTheDefaultThatWindowsReach()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    // The assertions come after Show and DoEvents, so whatever the window does
                    // when it is first shown has already run.
                    okno.Show();
                    Application.DoEvents();
                    Assert.True(okno.IsMdiContainer);
                    Assert.NotNull(XpoDefault.Session);
                    // A window's own unit of work, made without arguments, reaches the same store.
                    var komentarz = new Allemex.Dodatki.Slowniki.Komentarz(new UnitOfWork());
                    komentarz.Tresc = "z okna";
                    ((UnitOfWork)komentarz.Session).CommitChanges();
                    // A separate Session on the default data layer sees only committed rows.
                    // Finding the text therefore proves that CommitChanges reached the store, not
                    // just the unit of work's cache.
                    Assert.NotNull(new Session(XpoDefault.DataLayer).FindObject<Allemex.Dodatki.Slowniki.Komentarz>(
                        DevExpress.Data.Filtering.CriteriaOperator.Parse("Tresc = ?", "z okna")));
                    // The status bar caption must contain the value held in
                    // BazaDanychPolaczenie.xpo_baza.
                    Assert.Contains(Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza, Field<DevExpress.XtraBars.BarStaticItem>(okno, "PasekStanu_BazaDanych").Caption);
                }
            });
        }
        [Fact]
        public void TasksPanelListsTheStoredTasksAndADoubleClickOpensTheFocusedOne()
        {
            OnSta(() =>
            {
                // The GUID suffix keeps the subject unique, so the Single below finds exactly this
                // task even when the store holds tasks from other runs.
                string temat = "Oddzwonić " + Guid.NewGuid().ToString("N");
                // The task is saved while a first window is open and read back in a second one.
                // The panel must therefore load stored tasks when it is built, not only show tasks
                // added while it is open.
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    new Allemex.CRM.Czynnosc(XpoDefault.Session) { Temat = temat, DataWykonania = DateTime.Today }.Save();
                }
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "CRM_WidokListy_Zadania");
                    // Single throws if the task is missing or listed twice, so a duplicate row
                    // fails the test here. Handles 0 to RowCount-1 cover the grid's data rows.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Allemex.CRM.Czynnosc)widok.GetRow(i)).Temat == temat);
                    string pokazany = null;
                    // The lambda passed to Gdy copies the editor's Temat text and closes the
                    // editor. If no Czynnosc_Okno reaches it, pokazany stays null and the Equal
                    // below fails.
                    using (KontenerOknoTests.Gdy<Allemex.CRM.Czynnosc_Okno>(z => { pokazany = Field<DevExpress.XtraEditors.TextEdit>(z, "Temat").Text; z.Close(); }))
                        KontenerOknoTests.Obsluz(okno, "CRM_WidokListy_Zadania_DoubleClick");
                    Assert.Equal(temat, pokazany);
                }
            });
        }
        [Fact]
        public void AContractorAddedThroughTheListIsStoredAtOnceOnTheSharedSession()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    string nazwa = "Metalex " + Guid.NewGuid().ToString("N");
                    // The link's private handler is invoked directly with a null sender and null
                    // arguments, as a click on the navigation link would run it.
                    typeof(StacjaDemontazu.OknoGlowne).GetMethod("GrupaKontrahenci_Lista_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                    // Single requires exactly one contractor list among the MDI children.
                    var lista = okno.MdiChildren.OfType<Allemex.Kontrahenci.ListaKontrahentow_Okno>().Single();
                    // The contractor's window, found by the new contractor's key, takes its name; OK stores it.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        // Until the modal editor appears, the tick returns and tries again 100 ms
                        // later.
                        var dane = Application.OpenForms.OfType<Allemex.Odpady.xKontrahent_Zmien>().FirstOrDefault(f => f.Modal);
                        if (dane == null) return;
                        Field<DevExpress.XtraEditors.TextEdit>(dane, "Nazwa").Text = nazwa;
                        All(dane).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                    };
                    zegar.Start();
                    // PerformClick blocks while the modal editor runs. The timer must therefore be
                    // started before the click and disposed only after it returns.
                    Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskDodajKontrahenta").PerformClick();
                    zegar.Dispose();
                    // A fresh Session finds the contractor while the list window is still open.
                    // This shows that OK stored it at once, and that the save did not wait for the
                    // list to close.
                    var zapisany = new Session(XpoDefault.DataLayer).FindObject<Allemex.Kontrahenci.xKontrahent>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = ?", nazwa));
                    Assert.NotNull(zapisany);
                    Assert.True(zapisany.Id > 0);
                    lista.Close();
                }
            });
        }
        [Fact]
        public void WithLogInOffNothingIsLockedAndSigningInMakesTheChosenUserTheOperator()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    // With no operator signed in, the cash register list opens and its add button
                    // must stay enabled.
                    typeof(StacjaDemontazu.OknoGlowne).GetMethod("GrupaKasaBank_RejestryKasowe_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                    Application.DoEvents();
                    var rejestry = okno.MdiChildren.OfType<Allemex.Kasa.ListaRejestrowKasowych_Okno>().Single();
                    Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(rejestry, "PrzyciskDodaj").Enabled);
                    rejestry.Close();
                    // The user is saved on the shared XpoDefault.Session. The tick below compares
                    // GetRow(i) == kasjer by reference, so it matches only if the list shows this
                    // very object.
                    var kasjer = new Allemex.Dodatki.Uzytkownik(XpoDefault.Session) { Nazwa = "kasjer", Typ = 2 };
                    kasjer.Save();
                    // The user list picks the operator.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var lista = Application.OpenForms.OfType<Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista>().FirstOrDefault(f => f.Modal);
                        if (lista == null) return;
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // First throws inside the tick if the user is absent from the list.
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => widok.GetRow(i) == kasjer);
                        Field<DevExpress.XtraEditors.SimpleButton>(lista, "PrzyciskOK").PerformClick();
                    };
                    zegar.Start();
                    try
                    {
                        // Zaloguj stays in the user list's modal loop until the tick focuses
                        // kasjer and clicks OK.
                        okno.Zaloguj();
                        Assert.Same(kasjer, Allemex.Dodatki.Uzytkownik.Zalogowany);
                    }
                    finally
                    {
                        zegar.Dispose();
                        // Zalogowany and IdOperatora are reset whether or not the assertion
                        // passed, so later tests start with no operator.
                        Allemex.Dodatki.Uzytkownik.Zalogowany = null;
                        Allemex.Dodatki.Moduly.IdOperatora = -1;
                    }
                }
            });
        }
        [Fact]
        public void EveryMenuItemAndNavigationLinkRunsAndOpensItsWindowAsATab()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    // As the program's start does, a handler's error goes to the thread's handler: the
                    // only one expected is the missing database server's.
                    var bledy = new System.Collections.Generic.List<Exception>();
                    System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => bledy.Add(e.Exception);
                    Application.ThreadException += zapisz;
                    // A set-up installation holds its company's data, which the document lists read.
                    using (var uow = new UnitOfWork(XpoDefault.DataLayer)) { new Allemex.Ustawienia.xPieczatka(uow); uow.CommitChanges(); }
                    Application.DoEvents();
                    var otwarte = new System.Collections.Generic.List<Type>();
                    // A dialog an item opens is answered with Cancel.
                    var zegar = new Timer { Interval = 100 };
                    // Every modal form open at a tick is recorded and then closed by setting its
                    // DialogResult, which hands control back to the handler that showed it. ToList
                    // copies OpenForms before any form closes.
                    zegar.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { otwarte.Add(f.GetType()); f.DialogResult = DialogResult.Cancel; } };
                    zegar.Start();
                    Action zamknij = () =>
                    {
                        // Each window an item opened must be an MDI child whose parent is the main
                        // window.
                        Assert.All(okno.MdiChildren, f => Assert.Same(okno, f.MdiParent));
                        otwarte.AddRange(okno.MdiChildren.Select(f => f.GetType()));
                        // OK closes a document window without its "close the document?" question.
                        foreach (var f in okno.MdiChildren) { f.DialogResult = DialogResult.OK; f.Close(); }
                    };
                    // The menu bar and the toolbars; logging out shows the login window, which waits for an operator.
                    var pozycje = All(okno).OfType<ToolStrip>().Where(t => !(t is StatusStrip)).SelectMany(t => Items(t.Items));
                    // Only leaf items are clicked, because an item with sub-items only opens its
                    // drop-down. ToList fixes the set before any click can change the menus.
                    foreach (var pozycja in pozycje.Where(i => (i is ToolStripMenuItem || i is ToolStripButton) && !(i is ToolStripDropDownItem d && d.DropDownItems.Count > 0) && i.Text != "Wyloguj").ToList())
                    {
                        pozycja.PerformClick();
                        Application.DoEvents();
                        // Every child is closed after each click, so each item's windows are
                        // recorded and checked on their own.
                        zamknij();
                    }
                    foreach (var link in All(okno).OfType<LinkLabel>().ToList())
                    {
                        // OnLinkClicked is protected, so reflection raises each label's
                        // LinkClicked as a click on its first link would. Links[0] requires every
                        // label to have at least one link.
                        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                        Application.DoEvents();
                        zamknij();
                    }
                    foreach (var link in All(okno).OfType<DevExpress.XtraEditors.HyperLinkEdit>().ToList())
                    {
                        // Exceptions from ShowBrowser are collected rather than thrown, so the
                        // loop continues. They are judged together with the thread errors below.
                        try { link.ShowBrowser(); } catch (Exception b) { bledy.Add(b); }
                        Application.DoEvents();
                        zamknij();
                    }
                    // A click on a notification opens the messages.
                    typeof(StacjaDemontazu.OknoGlowne).GetMethod("Powiadomienia_AlertClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, null });
                    Application.DoEvents();
                    zamknij();
                    zegar.Dispose();
                    // The handler is removed so that errors from later tests are not added to this
                    // list.
                    Application.ThreadException -= zapisz;
                    // Besides, the text editor's: Mono's WebBrowser has no engine here, so its HTML editor finds no document.
                    Assert.All(bledy, b => Assert.True(b is DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException
                        || (b is NullReferenceException && b.StackTrace.Contains("dsHTMLEdit.set_TrescHTML")), b.ToString()));
                    // Contains allows extra windows and dialogs to open. Each listed type only has
                    // to have been reached by some item, link, dialog or the notification click.
                    Assert.Contains(typeof(Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe.BDO_Sprawozdanie_Odpady_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Faktury.ListaPrzelewowBankowych_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.ListaDWOdpady_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.KatalogTowarow_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Dodatki.Wiadomosc_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.PW_Sprzet_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.ParagonOdpady_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.Paragon_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Dodatki.OkresBlokowania_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Kontrahenci.ListaGrupKontrahentow_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.DemontazPojazdow.Lista_PrzyjeciePojazdu_DZ), otwarte);
                    Assert.Contains(typeof(Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.xKPO_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.ListaBOMOdpady_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.Odpady.WidokMagazynu_Okno), otwarte);
                    Assert.Contains(typeof(Allemex.DemontazPojazdow.CzesciSprzedazyNazwy_Lista), otwarte);
                    Assert.Contains(typeof(Allemex.Kasa.KPOkno), otwarte);
                }
            });
        }
        [Fact]
        public void ADoubleClickOnACrmTaskOpensItsEditorAndSavesWhatItChanged()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    Application.DoEvents();
                    // The task is not saved. Binding it as the grid's only data row lets the
                    // double-click act on it.
                    var zadanie = new Allemex.CRM.Czynnosc(XpoDefault.Session) { Temat = "Telefon" };
                    Field<DevExpress.XtraGrid.GridControl>(okno, "CRM_Lista_Zadania").DataSource = new[] { zadanie };
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var edytor = Application.OpenForms.OfType<Allemex.CRM.Czynnosc_Okno>().FirstOrDefault(f => f.Modal);
                        if (edytor == null) return;
                        Field<DevExpress.XtraEditors.TextEdit>(edytor, "Temat").Text = "Odbiór kontenera";
                        Field<DevExpress.XtraEditors.SimpleButton>(edytor, "Przycisk_OK").PerformClick();
                    };
                    zegar.Start();
                    // RaiseDoubleClick is non-public on BaseView, so reflection fires the view's
                    // DoubleClick as a user's double-click would.
                    typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "CRM_WidokListy_Zadania"), new object[] { EventArgs.Empty });
                    zegar.Dispose();
                    // The unsaved task is found by a new Session, and its Id is read after the
                    // editor's OK. Both show that the editor committed the task together with its
                    // changed subject.
                    Assert.Equal("Odbiór kontenera", new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.CRM.Czynnosc>(zadanie.Id).Temat);
                }
            });
        }
        [Fact]
        public void ModuleSwitchesAndTheOperatorsLocksHideTheirMenus()
        {
            // The user is created before OnSta on its own Session over a new data layer for
            // (local) and Allemex, which DatabaseAndSchema creates if it is missing. Its Id
            // becomes IdOperatora below.
            var uzytkownik = new Allemex.Dodatki.Uzytkownik(new Session(XpoDefault.GetDataLayer(
                Allemex.Dodatki.Narzedzia.GenerujCiagPolaczenia_MSSQL("(local)", "", "", "Allemex"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)));
            uzytkownik.Save();
            // StacjaDemontazu is static, so its value is kept here and restored in finally.
            bool stacja = Allemex.Dodatki.Moduly.StacjaDemontazu;
            try
            {
                OnSta(() =>
                {
                    // The switch is set before the window is built, so the first assertions see
                    // the menus with the module on.
                    Allemex.Dodatki.Moduly.StacjaDemontazu = true;
                    using (var okno = new StacjaDemontazu.OknoGlowne())
                    {
                        okno.Show();
                        Application.DoEvents();
                        var menu = All(okno).OfType<MenuStrip>().Single();
                        Assert.True(menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Słowniki").Visible);
                        Assert.True(Field<DevExpress.XtraNavBar.NavBarGroup>(okno, "GrupaEwidencjaPojazdow").Visible);

                        Allemex.Dodatki.Moduly.StacjaDemontazu = false;
                        Allemex.Dodatki.Moduly.IdOperatora = uzytkownik.Id;
                        // WeryfikujUprawnienia is called again by hand on the same window. The new
                        // switch and operator must then hide both the Słowniki menu and
                        // GrupaEwidencjaPojazdow without rebuilding the window.
                        okno.WeryfikujUprawnienia();
                        Assert.False(menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Słowniki").Visible);
                        Assert.False(Field<DevExpress.XtraNavBar.NavBarGroup>(okno, "GrupaEwidencjaPojazdow").Visible);
                    }
                });
            }
            finally
            {
                Allemex.Dodatki.Moduly.StacjaDemontazu = stacja;
                // IdOperatora returns to -1, the same value the sign-in test resets it to.
                Allemex.Dodatki.Moduly.IdOperatora = -1;
            }
        }
    }
}

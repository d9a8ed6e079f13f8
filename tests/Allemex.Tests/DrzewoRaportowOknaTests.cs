/*
 * Exercises the main window's report tree without running the main window's constructor. Each test
 * makes an uninitialized main window, puts a bare TreeList in its private Raporty_Drzewo field and
 * calls UtworzDrzewoRaportow to fill it. It then focuses a node by NazwaKlasy and calls the
 * private click handler, and finds the opened forms through Application.OpenForms.
 * Program.OknoGlowne is cleared during each run and restored in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The report windows reached from the program's start: the main window's report tree lists
    /// each report window, a click on its node opens it; and the jobs their handlers now run.
    /// </summary>
    public class DrzewoRaportowOknaTests
    {
        /// <summary>
        /// Finds a non-public instance method by name and invokes it. A missing name yields a null
        /// method and a NullReferenceException, overloads throw AmbiguousMatchException, and
        /// exceptions thrown inside arrive wrapped in TargetInvocationException.
        /// </summary>
        static object Wywolaj(object okno, string metoda, params object[] argumenty) =>
            okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, argumenty);

        [Fact]
        public void ReportTreeOfTheMainWindowOpensTheTransportedWasteReportWhoseCarrierPickSetsItsCarrier()
        {
            // The carrier is saved in the test session before the tree opens its report.
            NaSesji(sesja =>
            {
                var przewoznik = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Trans-Eko", NIP = "7771112233" };
                przewoznik.Save();
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // The static main window is cleared while the report opens and put back in
                // finally, so later tests see the value it had.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        // GetUninitializedObject skips every constructor, so the main window's
                        // fields stay null except the tree set by reflection just below.
                        var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                        var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
                        typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
                        // KeyFieldName and ParentFieldName set above let the TreeList nest the
                        // rows this call supplies.
                        Wywolaj(glowne, "UtworzDrzewoRaportow");
                        drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", nameof(Raport_KPO_TransportowaneOdpady));
                        // The handler gets null sender and arguments, so it is expected to act
                        // only on the focused node.
                        Wywolaj(glowne, "Raporty_Drzewo_MouseClick", null, null);
                        // Last picks the newest form of that type if another is still open; using
                        // disposes it after the checks.
                        using (var okno = Application.OpenForms.OfType<Raport_KPO_TransportowaneOdpady>().Last())
                        {
                            // Setting the toolbar editor's value is expected to set the report's
                            // Transportujacy to that same carrier object.
                            Field<DevExpress.XtraBars.BarEditItem>(okno, "TransportujacySzukaj").EditValue = przewoznik;
                            Assert.Same(przewoznik, okno.Transportujacy);
                        }
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            });
        }
        [Fact]
        public void ReportTreeListsReportWindowsButNotTheirBasesHelpersOrWindowsHandedARecord()
        {
            OnSta(() =>
            {
                var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
                typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
                Wywolaj(glowne, "UtworzDrzewoRaportow");
                // Only tree entries with Okno set are compared below.
                var klasy = ((System.Collections.Generic.List<Allemex.Dodatki.Interfejs.ElementDrzewa>)drzewo.DataSource).Where(w => w.Okno).Select(w => w.Klasa).ToList();
                // Report windows, including a report definition list, that the tree must offer.
                foreach (var raport in new[] { typeof(Raport_UKS_Pozycje), typeof(Raport_OdpadyPrzyjete_BO), typeof(RaportOdpady_StanSredniaCena), typeof(Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista) })
                    Assert.Contains(raport, klasy);
                // Types the test's name groups as bases, helpers and windows handed a record; none
                // may appear among the tree's windows.
                foreach (var inne in new[] { typeof(OknoRaportuBO), typeof(FormularzNotify), typeof(GroupDocuments), typeof(RepozytoriumRaportow), typeof(RaportPDSPozycja_Okno),
                    typeof(Allemex.DemontazPojazdow.Raporty.frmPodgladWydruku), typeof(Allemex.Dodatki.Raporty.DefinicjaRaportu_Okno), typeof(Raport_KEO_Sprzet) })
                    Assert.DoesNotContain(inne, klasy);
            });
        }
        [Fact]
        public void ReportWindowsThatThrewOnOpenOpenOrSayWhichOutsideServerTheyMiss()
        {
            NaSesji(sesja => OnSta(() =>
            {
                new Allemex.Ustawienia.xPieczatka(sesja) { Nazwa = "Eko-Auto" }.Save();
                var oknoGlowne = Allemex.Program.OknoGlowne;
                Allemex.Program.OknoGlowne = null;
                var bledy = new System.Collections.Generic.List<Exception>();
                // Exceptions reaching Application.ThreadException are collected instead of shown,
                // so each report can be opened in turn and all failures checked at the end.
                System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => bledy.Add(e.Exception);
                Application.ThreadException += zapisz;
                // The notice of a report of another mode of work is answered.
                var zegar = new Timer { Interval = 100 };
                // Setting DialogResult on a modal form closes it, so any modal notice is answered
                // with OK within about 100 ms.
                zegar.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.OK; };
                zegar.Start();
                try
                {
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
                    typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
                    Wywolaj(glowne, "UtworzDrzewoRaportow");
                    // Five report windows, opened one after another through the same tree.
                    foreach (var okno in new[] { typeof(Raport_Odpady_PZ_UKS), typeof(Raport_RWOdpady_Przestawna), typeof(RaportMagazynowy_Std2_Okno), typeof(Raport_OdpadyPrzyjete_BO), typeof(Allemex.Odpady.Raporty.Raport_ZSEiE_Dostepnosc) })
                    {
                        drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", okno.Name);
                        Wywolaj(glowne, "Raporty_Drzewo_MouseClick", null, null);
                        // DoEvents lets the report's load and any failure in its handlers run
                        // before its forms are closed.
                        Application.DoEvents();
                        // The report window and any MyBrowserForm left open are disposed before
                        // the next report, so forms from one do not count for the next.
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == okno || f is Allemex.Dodatki.MyBrowserForm).ToList()) f.Dispose();
                    }
                }
                finally { zegar.Dispose(); Application.ThreadException -= zapisz; Allemex.Program.OknoGlowne = oknoGlowne; }
                // Only the stock movements' API server, which no setting names here, is missed.
                Assert.All(bledy, b => Assert.Equal("Nie ustawiono adresu serwera API.", b.Message));
                // Together with Assert.All above, this means exactly one error, and it is the
                // missing API address.
                Assert.Single(bledy);
            }));
        }

            /// <summary>The windows whose designer code was lost, opened as the main window's report tree opens them.</summary>
        public static TheoryData<Type> OknaZNowymUkladem => new TheoryData<Type>
        {
            typeof(Allemex.Odpady.Akcyza.Raporty.Raport_DowodDostawy_Sprzedaz), typeof(Allemex.Odpady.Raporty.KEZSEiE_RaportDostepnosciTowaru),
            typeof(Allemex.Odpady.Raporty.PZSprzetPozycje_Lista), typeof(Allemex.Odpady.Raporty.PZSprzet_Zakupy),
            typeof(Allemex.Odpady.Raporty.ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow), typeof(Allemex.Odpady.Raporty.Raporty_FPOM_ZakupyData),
            typeof(Allemex.Odpady.Raporty.Raporty_Odpady_ObrotyMagazynowe), typeof(Allemex.Odpady.Raporty.Raporty_PZOdpady_Pozycje),
            typeof(Allemex.Odpady.Raporty.Raporty_PrzyjeciaOdpadow_KPO_Kontrahenci), typeof(Raport_WartosciPrzyjecWydan_MagazynSprzetu),
            typeof(DziennyRaportObrotow_Okno), typeof(RaportMagazynowy_Std3_Okno), typeof(RaportOdpady_SredniaCenaZakupuTowaru_Okno),
            typeof(Raport_DokumentyDlaKontrahenta), typeof(Raport_Magazyn_Wydania_Kontrahenci), typeof(Raport_PMMOdpady),
            typeof(Raport_PZOdpady_SzacowanePrzetwarzanie), typeof(Raport_WZOdpady_Bilans), typeof(Raport_WZSprzetPozycja),
        };

        /// <summary>
        /// Runs once for each window type in OknaZNowymUkladem.
        /// </summary>
        [Theory]
        [MemberData(nameof(OknaZNowymUkladem))]
        public void ReportTreeOpensTheWindowWithItsToolbarAndList(Type okno)
        {
            NaSesji(sesja => OnSta(() =>
            {
                var oknoGlowne = Allemex.Program.OknoGlowne;
                Allemex.Program.OknoGlowne = null;
                try
                {
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
                    typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
                    Wywolaj(glowne, "UtworzDrzewoRaportow");
                    drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", okno.Name);
                    Wywolaj(glowne, "Raporty_Drzewo_MouseClick", null, null);
                    // Single fails if the click opened no window of that exact type, or more than
                    // one.
                    using (var otwarte = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == okno))
                    {
                        // DoEvents lets the window finish loading before its controls are
                        // searched.
                        Application.DoEvents();
                        // At least one toolstrip item must exist somewhere among the window's
                        // controls.
                        Assert.NotEmpty(All(otwarte).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()));
                        // A grid or a pivot grid must also be among them.
                        Assert.Contains(All(otwarte), c => c is DevExpress.XtraGrid.GridControl || c is DevExpress.XtraPivotGrid.PivotGridControl);
                    }
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            }));
        }
    }
}

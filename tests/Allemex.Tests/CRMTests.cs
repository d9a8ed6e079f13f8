/*
 * Drives the CRM activity windows inside OnSta. One test opens the activity editor for a new
 * activity and a contractor, checks the contractor block the editor builds, types a subject and
 * confirms with OK. It then commits the unit of work and reads the activity back through a fresh
 * Session over the same layer. The other test clears the start date on the activity list and
 * refreshes. It checks that the refresh reports the missing range and leaves the row loaded at
 * opening.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Allemex.CRM;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// CRM activities: the activity editor shows its contractor and saves what the user enters.
    /// </summary>
    public class CRMTests
    {
        [Fact]
        public void ActivityEditorShowsTheContractorAndSavesTheActivity()
        {
            var warstwa = NowaWarstwa();
            OnSta(() =>
            {
                var uow = new UnitOfWork(warstwa);
                var kontrahent = new xKontrahent(uow) { Nazwa = "Złomex", Ulica = "Polna", NumerDomu = "5", KodPocztowy = "45-001", Miasto = "Opole" };
                var czynnosc = new Czynnosc(uow);
                // Activity and contractor are set in the initializer, before Show. DoEvents then
                // lets the load handlers run, so the info memo is filled before its lines are
                // read.
                using (var okno = new Czynnosc_Okno { Czynnosc = czynnosc, Kontrahent = kontrahent })
                {
                    okno.Show();
                    Application.DoEvents();
                    var info = Field<MemoEdit>(okno, "Kontrahent_Info");
                    // The memo holds three lines: the name, then street and house number joined by
                    // a space, then postal code and city joined by a space.
                    Assert.Equal("Złomex", info.Lines[0]);
                    Assert.Equal("Polna 5", info.Lines[1]);
                    Assert.Equal("45-001 Opole", info.Lines[2]);

                    Field<TextEdit>(okno, "Temat").Text = "Odbiór kontenera";
                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                // Nothing reaches the store before this commit; the OK click only leaves the
                // activity, with its subject and contractor, in this unit of work.
                uow.CommitChanges();
                // A new Session over the same layer bypasses the unit's cache, so Single sees
                // exactly the one activity that was stored.
                var zapisana = new XPCollection<Czynnosc>(new Session(warstwa)).Single();
                Assert.Equal("Odbiór kontenera", zapisana.Temat);
                Assert.Equal("Złomex", zapisana.Kontrahent.Nazwa);
            });
        }

        [Fact]
        public void ActivityListRefreshWithAClearedDateSaysSoAndKeepsTheList()
        {
            NaSesji(sesja =>
            {
                new Czynnosc(sesja) { Temat = "Odbiór kontenera", DataWykonania = new DateTime(2026, 3, 2) }.Save();
                OnSta(() =>
                {
                    using (var lista = new Czynnosci_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // A null DataOd leaves the date range open, and the refresh handler
                        // reports that instead of reloading.
                        Field<DevExpress.XtraBars.BarEditItem>(lista, "DataOd").EditValue = null;
                        string komunikat = null;
                        // Message boxes raised during the refresh are closed and their text
                        // captured, so the handler returns without a user.
                        using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = t))
                            KontrahenciFakturyKasaOknaTests.Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                        Assert.Equal("Nie określono interwału dat!", komunikat);
                        // The row saved before the list opened still counts as one, so the refused
                        // refresh left the loaded list as it was.
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy_Czynnosci").DataRowCount);
                    }
                });
            });
        }
    }
}

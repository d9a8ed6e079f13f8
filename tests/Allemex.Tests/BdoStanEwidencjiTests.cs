/*
 * Opens the KPO register-state list window on a fresh data layer and checks how it behaves when
 * the register service cannot be reached. With no defined branch, it reads its stock-effect
 * setting from the ini file and lists no places of business, and fetching fills neither grid. With
 * one defined branch, opening the window asks the register for that branch's places; exactly one
 * WebException comes out and the places list stays empty.
 */
using System;
using System.Net;
using Allemex.Odpady.GUI.Raporty.BDO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The register's list of waste transfer cards (BDO_KPO_StanEwidencji_KPO): it opens on the
    /// defined branches with its settings, and asks the register, which can't be reached here.
    /// </summary>
    public class BdoStanEwidencjiTests
    {
        static void NaSesji(Action body)
        {
            // The previous defaults are restored in finally so other tests keep their own store.
            var (warstwa, sesja) = (XpoDefault.DataLayer, XpoDefault.Session);
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try { body(); }
            finally { (XpoDefault.DataLayer, XpoDefault.Session) = (warstwa, sesja); }
        }

        [Fact]
        public void TheListOpensWithItsSettingsAndFetchingListsNothingWithoutTheRegister()
        {
            NaSesji(() => OnSta(() =>
            {
                // The shared ini value is saved before being forced to True and written back in
                // finally. A missing value is written back as an empty string.
                var skutek = Allemex.Program.plikIni.ReadValue("KPO", "WywolywacSkutekMagazynowyDlaPrzyjec");
                Allemex.Program.plikIni.WriteValue("KPO", "WywolywacSkutekMagazynowyDlaPrzyjec", "True");
                try
                {
                    using (var okno = new BDO_KPO_StanEwidencji_KPO())
                    {
                        okno.Show();
                        Assert.True(Field<CheckEdit>(okno, "Ustawienia_WywolujSkutekMagazynowy").Checked);
                        // No branch is defined, so there are no places of business to offer.
                        Assert.Equal(0, Field<CheckedComboBoxEdit>(okno, "cmbMiejsceDzialalnosci").Properties.Items.Count);

                        // Fetching with no register and no places must not throw, and both the
                        // received and the handed-over grids stay empty.
                        Field<SimpleButton>(okno, "Przycisk_PobierzDane").PerformClick();
                        Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Przyjete_WidokListy").RowCount);
                        Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "Przekazane_WidokListy").RowCount);
                    }
                }
                finally { Allemex.Program.plikIni.WriteValue("KPO", "WywolywacSkutekMagazynowyDlaPrzyjec", skutek ?? ""); }
            }));
        }

        [Fact]
        public void WithADefinedBranchTheListAsksTheRegisterForItsPlacesAndFails()
        {
            NaSesji(() =>
            {
                using (var uow = new UnitOfWork())
                {
                    // A defined branch with a national branch id is what makes opening the window
                    // ask the register.
                    new xBDO_OddzialZdefiniowany(uow) { Nazwa = "Zakład", KrajowyOddzial_ID = 7 };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var bledy = new System.Collections.Generic.List<Exception>();
                    // The failure may come out of Show or through Application.ThreadException, so
                    // both routes feed one list. The handler is removed in finally so it does not
                    // leak into other tests.
                    System.Threading.ThreadExceptionEventHandler zapisz = (s, e) => bledy.Add(e.Exception);
                    System.Windows.Forms.Application.ThreadException += zapisz;
                    try
                    {
                        using (var okno = new BDO_KPO_StanEwidencji_KPO())
                        {
                            try { okno.Show(); } catch (Exception ex) { bledy.Add(ex); }
                            Assert.Equal(0, Field<CheckedComboBoxEdit>(okno, "cmbMiejsceDzialalnosci").Properties.Items.Count);
                        }
                    }
                    finally { System.Windows.Forms.Application.ThreadException -= zapisz; }
                    // The test needs exactly one failure, and it must be the WebException of the
                    // unreachable register.
                    Assert.IsType<WebException>(Assert.Single(bledy));
                });
            });
        }
    }
}

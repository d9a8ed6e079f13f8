/*
 * Two tests of the annex 7 list. The first fills a separate source database with two annexes and
 * stores a local annex with the first one's number. It then runs Importuj → Wybrana baza twice,
 * once with an empty connection string and once with the source's. It expects the local annex to
 * be overwritten, the other to be added and the grid to show both. The second test puts the KPO
 * series panel on a bare form, focuses one of two stored series and presses OK, expecting the
 * form's result to be OK and the panel's model to be that series.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Annex 7 list (Zalacznik7_Lista): Importuj → Wybrana baza copies another database's annexes, keyed by number.</summary>
    public class Zalacznik7ImportTests : KeepsXpoDefaults
    {
        [Fact]
        public void AnnexesAreImportedFromTheGivenDatabaseOverwritingThoseOfTheSameNumber()
        {
            // A fresh GUID in the server name gives each run its own source database, which
            // AutoCreateOption.DatabaseAndSchema creates with its schema.
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                new Zalacznik7(uow) { Numer = "Z7/1", KodOdpadu_Krajowy = "17 04 05" };
                new Zalacznik7(uow) { Numer = "Z7/2", KodOdpadu_Krajowy = "20 03 01" };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                // This annex has the same number as the source's first annex but a different code,
                // so the import's overwrite by number shows in the final codes.
                new Zalacznik7(sesja) { Numer = "Z7/1", KodOdpadu_Krajowy = "16 01 17" }.Save();
                int wiersze = -1;
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        // A mistaken (empty) connection string imports nothing.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = ""; f.DialogResult = DialogResult.OK; }))
                            Obsluz(lista, "MenuImportuj_WybranaBaza_ItemClick");
                        // There is still only the local annex, because the empty string must add
                        // nothing.
                        Assert.Single(new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)));
                        // The first handler fills the dialog's only text box with the source
                        // string, and the second answers the next dialog with Yes.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                            Obsluz(lista, "MenuImportuj_WybranaBaza_ItemClick");
                        wiersze = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").RowCount;
                    }
                }));
                Assert.Equal(2, wiersze);
                // The texts are ordered, so the check does not depend on the order in which rows
                // come back.
                Assert.Equal(new[] { "Z7/1 17 04 05", "Z7/2 20 03 01" }, new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Select(z => z.Numer + " " + z.KodOdpadu_Krajowy).OrderBy(t => t));
            });
        }

        [Fact]
        public void KpoSeriesPanelListsTheStoredSeriesAndOkPicksTheFocusedOne()
        {
            NaSesji(sesja =>
            {
                new xKPO_SeriaDokumentow(sesja) { Nazwa = "KPO" }.Save();
                new xKPO_SeriaDokumentow(sesja) { Nazwa = "KPO/P" }.Save();
                DialogResult wynik = DialogResult.None;
                string wybrana = null;
                OnSta(() =>
                {
                    using (var okno = new Form())
                    {
                        var panel = new KPOSeriaListaOkno();
                        okno.Controls.Add(panel);
                        okno.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "WidokListy");
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((xKPO_SeriaDokumentow)widok.GetRow(i)).Nazwa == "KPO/P");
                        Field<DevExpress.XtraEditors.SimpleButton>(panel, "PrzyciskOK").PerformClick();
                        (wynik, wybrana) = (okno.DialogResult, panel.xModel?.Nazwa);
                    }
                });
                Assert.Equal((DialogResult.OK, "KPO/P"), (wynik, wybrana));
            });
        }
    }
}

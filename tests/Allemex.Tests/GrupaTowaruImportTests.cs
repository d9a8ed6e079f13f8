/*
 * Stores a parent and a child group in a separate source database, and one group of the same name
 * in the current store. It then runs Importuj → Z wybranej bazy danych from the goods group tree
 * twice, first with an empty connection string and then with the source's.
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
    /// <summary>Goods group tree (GrupaTowaru_Lista): Importuj → Z wybranej bazy danych copies another database's groups, keyed by name.</summary>
    public class GrupaTowaruImportTests : KeepsXpoDefaults
    {
        [Fact]
        public void GroupsAreImportedWithTheirParentOverwritingTheGroupOfTheSameName()
        {
            // The source database is named Filia, on a server new for each run, and is created
            // with its schema.
            string zrodlo = MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Filia");
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(zrodlo, AutoCreateOption.DatabaseAndSchema)))
            {
                var metale = new GrupaTowaru(uow) { Nazwa = "Metale", Opis = "złom" };
                new GrupaTowaru(uow) { Nazwa = "Stal", Nadrzedna = metale };
                uow.CommitChanges();
            }
            NaSesji(sesja =>
            {
                // Has the same name as the source's parent but a different description, so the
                // import should overwrite it.
                new GrupaTowaru(sesja) { Nazwa = "Metale", Opis = "stary opis" }.Save();
                OnSta(() =>
                {
                    using (var okno = new GrupaTowaru_Lista())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // A mistaken (empty) connection string imports nothing.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = ""; f.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "MenuImportuj_WybranaBaza_ItemClick");
                        // After the empty connection string, the store still holds only the group
                        // stored here.
                        Assert.Single(new XPCollection<GrupaTowaru>(new Session(sesja.DataLayer)));
                        // After the connection string form, a second form is answered Yes.
                        using (UstawieniaSystemTests.Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = zrodlo; f.DialogResult = DialogResult.OK; }, f => f.DialogResult = DialogResult.Yes))
                            Obsluz(okno, "MenuImportuj_WybranaBaza_ItemClick");
                    }
                });
                // Metale keeps a single row and takes the source's description, while Stal arrives
                // with its parent. A missing Opis or parent leaves empty text between the spaces.
                Assert.Equal(new[] { "Metale złom ", "Stal  Metale" }, new XPCollection<GrupaTowaru>(new Session(sesja.DataLayer)).Select(g => g.Nazwa + " " + g.Opis + " " + g.Nadrzedna?.Nazwa).OrderBy(t => t));
            });
        }
    }
}

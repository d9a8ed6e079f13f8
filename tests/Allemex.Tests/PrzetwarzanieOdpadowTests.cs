/*
 * Checks the list and the window of waste processing documents. The first test replaces
 * XpoDefault's data layer and session with fresh ones and restores them in finally. It does this
 * because the list reads from the default session. It stores one document and confirms that OK on
 * the focused row returns it. The second test works on its own layer. It opens a document under a
 * numbering series and checks that OK saves it, numbered from the series, with the edited comment.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady.GUI;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The waste processing documents' list (PrzetwarzanieOdpadow_Lista), opened on the program's default session.</summary>
    public class PrzetwarzanieOdpadowTests
    {
        [Fact]
        public void ListShowsTheStoredDocumentsAndOkReturnsTheFocusedOne()
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                OnSta(() =>
                {
                    // A UnitOfWork with no arguments uses XpoDefault's data layer set above. The
                    // document is committed so that the list, reading the database, finds it.
                    var uow = new UnitOfWork();
                    new PrzetwarzanieOdpadow(uow) { Numer = "PO/7/2024", DataWystawienia = new DateTime(2024, 3, 1) }.Save();
                    uow.CommitChanges();
                    using (var lista = new PrzetwarzanieOdpadow_Lista())
                    {
                        lista.Show();
                        var widok = Field<GridView>(lista, "WidokListy");
                        Assert.Equal(1, widok.RowCount);
                        widok.FocusedRowHandle = 0;
                        Field<DevExpress.XtraEditors.SimpleButton>(lista, "Przycisk_OK").PerformClick();
                        // OK closes with DialogResult.OK and sets xModel to the focused document.
                        Assert.Equal(DialogResult.OK, lista.DialogResult);
                        Assert.Equal("PO/7/2024", lista.xModel.Numer);
                    }
                });
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        [Fact]
        public void WindowShowsTheHeaderAndOkStoresItNumberedInItsSeries()
        {
            OnSta(() =>
            {
                var warstwa = NowaWarstwa();
                var uow = new UnitOfWork(warstwa);
                // The series is committed before the document refers to it. KolejnyNumer 4 is the
                // number the document should receive.
                var seria = new PrzetwarzanieOdpadow_SeriaNumeracji(uow) { Nazwa = "Seria", Seria = "PO/", KolejnyNumer = 4 };
                uow.CommitChanges();
                var dokument = new PrzetwarzanieOdpadow(uow) { Seria = seria, Komentarz = "partia 1", DataWystawienia = new DateTime(2024, 3, 1) };
                using (var okno = new PrzetwarzanieOdpadow_Okno { Sesja = uow, xModel = dokument })
                {
                    okno.Show();
                    var komentarz = Field<DevExpress.XtraEditors.TextEdit>(okno, "Komentarz");
                    Assert.Equal("partia 1", komentarz.Text);
                    komentarz.Text = "partia 2";
                    // The handler is non-public, so it is invoked through reflection with a null
                    // sender.
                    okno.GetType().GetMethod("Przycisk_OK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
                }
                // FindObject with a null criterion returns the document, which is the only one
                // stored on this layer.
                var zapisany = new UnitOfWork(warstwa).FindObject<PrzetwarzanieOdpadow>(null);
                // The number is the series prefix "PO/" followed by its next number 4.
                Assert.Equal("PO/4", zapisany.Numer);
                Assert.Equal("partia 2", zapisany.Komentarz);
                Assert.Equal(new DateTime(2024, 3, 1), zapisany.DataWystawienia);
            });
        }
    }
}

/*
 * Opens the PNS list directly inside OnSta, not through a menu, over two documents stored in the
 * session NaSesji gives. Odpowiadaj answers each dialog a command raises, so origin assignment and
 * deletion run without user input. Stored state is read through new Sessions on the same data
 * layer. The last check runs after the window is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.UstawieniaSystemTests;

namespace Allemex.Tests
{
    /// <summary>The PNS documents list (opened by nothing in the program): its selection commands over a new database.</summary>
    public class ListaPNSTests : KeepsXpoDefaults
    {
        [Fact]
        public void PnsListGivesTheFocusedDocumentAnOriginAndDeletesItOnlyWhenConfirmed()
        {
            NaSesji(sesja =>
            {
                new xPNS(sesja) { Numer = "PNS/1", NazwaSprzetu = "Pralka" }.Save();
                new xPNS(sesja) { Numer = "PNS/2", NazwaSprzetu = "Lodówka" }.Save();
                OnSta(() =>
                {
                    using (var lista = new ListaPNS_Okno())
                    {
                        lista.Show();
                        // Pending messages run so the list has loaded its rows before the view is
                        // used.
                        Application.DoEvents();
                        var widok = Field<GridView>(lista, "WidokListy");
                        widok.FocusedRowHandle = widok.LocateByValue("Numer", "PNS/2");
                        // The third origin in the combo box is picked and the dialog is accepted
                        // with OK.
                        using (Odpowiadaj(f => { All(f).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single().SelectedIndex = 2; f.DialogResult = DialogResult.OK; }))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuSpecjalne_PrzypiszZrodlo").PerformClick();
                        // Only the focused PNS/2 gains the origin; PNS/1 keeps an empty
                        // description.
                        Assert.Equal(new[] { "", "Magazyn sprzętu (PUNKT)" }, new XPCollection<xPNS>(new Session(sesja.DataLayer)).OrderBy(d => d.Numer).Select(d => d.ZrodloPochodzenia_Opis));

                        widok.FocusedRowHandle = widok.LocateByValue("Numer", "PNS/1");
                        // Answering No must leave both documents listed.
                        using (Odpowiadaj(f => f.DialogResult = DialogResult.No))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsunDokument").PerformClick();
                        Assert.Equal(2, widok.RowCount);
                        using (Odpowiadaj(f => f.DialogResult = DialogResult.Yes))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsunDokument").PerformClick();
                        Assert.Equal(1, widok.RowCount);
                    }
                });
                // With the window gone, the database must hold PNS/2 alone, so the confirmed
                // delete removed PNS/1.
                Assert.Equal("PNS/2", new XPCollection<xPNS>(new Session(sesja.DataLayer)).Single().Numer);
            });
        }
    }
}

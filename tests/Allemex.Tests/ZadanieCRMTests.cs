/*
 * Opens the main window, connects it to a database on a newly named server and saves a contractor
 * through the default session. From the contractor list it then adds a task whose dialog is
 * answered with the subject Telefon and OK. The first row of the main window's tasks panel must
 * then show that subject. Program.OknoGlowne is remembered first and restored in finally, so
 * whatever value the main window leaves there does not outlast the test.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>CRM task: a task made from the contractor list shows at once in the main window's tasks panel.</summary>
    public class ZadanieCRMTests
    {
        [Fact]
        public void NewTaskFromTheContractorListShowsInTheTasksPanel()
        {
            var poprzednie = Allemex.Program.OknoGlowne;
            try
            {
                OnSta(() =>
                {
                    using (var glowne = new StacjaDemontazu.OknoGlowne())
                    {
                        glowne.Show();
                        Application.DoEvents();
                        // The server name carries a new GUID on each run.
                        StacjaDemontazu.OknoGlowne.Polacz(MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "", "", "Allemex"));
                        new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Firma Alfa" }.Save();
                        using (var lista = new Allemex.Kontrahenci.ListaKontrahentow_Okno())
                        {
                            lista.Show();
                            Application.DoEvents();
                            Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                            Klik(lista, "MenuSpecjalne_NoweZadanie_ItemClick", d => { Field<TextEdit>(d, "Temat").Text = "Telefon"; Obsluz(d, "Przycisk_OK_Click"); });
                        }
                        Assert.Equal("Telefon", Field<DevExpress.XtraGrid.Views.Grid.GridView>(glowne, "CRM_WidokListy_Zadania").GetRowCellValue(0, "Temat"));
                    }
                });
            }
            finally { Allemex.Program.OknoGlowne = poprzednie; }
        }
    }
}

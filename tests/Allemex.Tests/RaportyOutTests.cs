using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The report windows brought into the build last (Raporty): each one asked for a period the way
    /// the report tree opens it.
    /// </summary>
    [Collection("Reports UI")]
    public class RaportyOutTests
    {
        [Fact]
        public void PurchaseReportReportsTheMissingLocalDatabaseAndItsPreviewSaysThereAreNoResults()
        {
            OnSta(() =>
            {
                using (var okno = new RaportZakupowSkupuGrupyCeny_Fizyczne_Okno())
                {
                    okno.Show();
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 3, 1);
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 3, 31);
                    string tytul = null;
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                        if (komunikat == null) return;
                        tytul = komunikat.Text;
                        komunikat.Close();
                    };
                    zegar.Start();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskGenerujRaport").PerformClick();
                    zegar.Dispose();
                    Assert.Equal("Błąd", tytul);
                    Assert.Equal("2026-03-31", StanKasyPierwszPrzetwarzania.dato);
                    Assert.Equal(0, Field<DevExpress.XtraGrid.GridControl>(okno, "ListaKasy").MainView.RowCount);
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskPodgladWydruku").PerformClick();
                    var panel = Field<DevExpress.XtraEditors.PanelControl>(okno, "panelControl1");
                    Assert.Equal("Brak wyników dla zadanych kryteriów wyszukiwania.", panel.Controls.OfType<WaitingForm>().Single().MessageText);
                }
            });
        }
    }
}

/*
 * Exercises the KPO EXP list without any menu. Two documents are issued through its Wystaw
 * dokument button, the Przyjęcia and Wszystkie views are switched, and one document is deleted
 * after the confirmation box is answered Yes. A second test saves a document directly and reads it
 * back through the list's named grid columns. Results are checked both in the grid and, through a
 * new session, in the store.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KPO EXP list (ListaKPOEXP_Okno, opened by no menu): Wystaw dokument edits a document in KPOEXP_Okno; Przyjęcia/Wszystkie filter; Usuń deletes.</summary>
    public class KPOEXPTests
    {
        [Fact]
        public void WystawFiltersAndUsun()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new ListaKPOEXP_Okno())
                    {
                        lista.Show();
                        Application.DoEvents();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // Type indexes 0 and 1 pick different entries of cmbTyp, and only the
                        // first document is expected under Przyjęcia.
                        foreach (var (numer, typ, masa) in new[] { ("KPO/1/2026", 0, 100m), ("KPO/2/2026", 1, 50m) })
                            using (KontenerOknoTests.Gdy<KPOEXP_Okno>(okno =>
                            {
                                Field<TextEdit>(okno, "Numer").Text = numer;
                                Field<ComboBoxEdit>(okno, "cmbTyp").SelectedIndex = typ;
                                Field<TextEdit>(okno, "KodOdpadu").Text = "16 01 03";
                                Field<SpinEdit>(okno, "MasaOdpadow").Value = masa;
                                // Invoking PrzyciskOK_Click stores the filled document, and the
                                // list then shows both documents.
                                KontenerOknoTests.Obsluz(okno, "PrzyciskOK_Click");
                            }))
                                Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskWystawDokument").PerformClick();
                        Assert.Equal(2, widok.RowCount);
                        // Przyjęcia keeps only KPO/1, issued with type index 0, so one row
                        // remains.
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuWyswietlPrzyjecia").PerformClick();
                        Assert.Equal(new object[] { "KPO/1/2026" }, new[] { widok.GetRowCellValue(0, "Numer") });
                        Assert.Equal(1, widok.RowCount);
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "MenuWyswietlWszystkie").PerformClick();
                        // The row is looked up by its number because the grid order is not
                        // assumed, and First throws if KPO/2 is absent.
                        widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => (string)widok.GetRowCellValue(i, "Numer") == "KPO/2/2026");
                        // The confirmation box is answered Yes so the deletion goes ahead.
                        using (KontenerOknoTests.Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                            Field<DevExpress.XtraBars.BarButtonItem>(lista, "PrzyciskUsunDokument").PerformClick();
                        Assert.Equal(1, widok.RowCount);
                    }
                });
                var zapisane = new XPCollection<xKPOEXP>(new Session(sesja.DataLayer)).Single();
                // Only KPO/1 is left in the store, with the mass it was entered with, so the
                // deletion reached the store and not only the grid.
                Assert.Equal(("KPO/1/2026", 100m, "2026"), (zapisane.Numer, zapisane.MasaOdpadow, zapisane.RokKalendarzowy));
            });
        }

        [Fact]
        public void ListColumnsShowTheDocumentsNumbersWasteCodeAndValue()
        {
            NaSesji(sesja =>
            {
                new xKPOEXP(sesja) { Numer = "KPO/7/2026", NumerObcy = "Z/1", NumerFVAT = "FV/9", KodOdpadu = "16 01 03", WartoscNetto = 125m }.Save();
                OnSta(() =>
                {
                    using (var lista = new ListaKPOEXP_Okno())
                    {
                        // WyswietlWszystkie fills the grid without the form being shown.
                        lista.WyswietlWszystkie();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        // Columns are fetched by field name so each column's binding is checked,
                        // in this order: number, linked number, invoice, waste code and net value.
                        Assert.Equal(new object[] { "KPO/7/2026", "Z/1", "FV/9", "16 01 03", 125m },
                            new[] { "ListaKPOEXP_KolumnaNumer", "ListaKPOEXP_KolumnaNumerPowiazanego", "ListaKPOEXP_KolumnaFVAT", "ListaKPOEXP_KolumnaKodOdpadu", "ListaKPOEXP_KolumnaWartosc" }
                                .Select(k => widok.GetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(lista, k))).ToArray());
                    }
                });
            });
        }
    }
}

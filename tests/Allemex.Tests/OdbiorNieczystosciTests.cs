/*
 * Drives the collections list through its toolbar buttons and answers each edit window with the
 * Edytuj timer. After each add, modify and delete it checks the grid and the stored records.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The liquid-waste collections' list (opened by nothing in the program, so built here as its
    /// code builds it) over a new database: Dodaj and Zmień in the dictionaries' edit window, Usuń.
    /// </summary>
    public class OdbiorNieczystosciTests
    {
        /// <summary>
        /// Returns the timer from Gdy that acts once a window matching "XtraForm" shows. It hands
        /// the object of the window's single PropertyGrid to Zmiana as a collection, then clicks
        /// the window's single OK button. Single throws if there are two grids or OK buttons.
        /// </summary>
        static Timer Edytuj(Action<OdbiorNieczystosciCieklych> Zmiana) => Gdy<Form>(okno =>
        {
            Zmiana((OdbiorNieczystosciCieklych)All(okno).OfType<PropertyGrid>().Single().SelectedObject);
            All(okno).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }, "XtraForm");

        [Fact]
        public void CollectionsAreAddedChangedAndDeletedFromTheirList()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    using (var lista = new OdbiorNieczystosciCieklych_Lista())
                    {
                        lista.Show();
                        // Both adds also check that a new collection is dated today before
                        // anything is typed.
                        foreach (var (numer, ilosc) in new[] { ("ONC/1", 12.5m), ("ONC/2", 4m) })
                            using (Edytuj(o => { o.Numer = numer; o.OdebranaIlosc = ilosc; o.Gmina = "Kórnik"; Assert.Equal(DateTime.Today, o.DataWystawienia); }))
                                Field<BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                        var widok = Field<GridView>(lista, "WidokListy");
                        Assert.Equal(2, widok.RowCount);

                        // The grid's order is not relied on: both row handles are searched for the
                        // one holding ONC/2, so Modyfikuj and Usuń act on that row.
                        widok.FocusedRowHandle = Enumerable.Range(0, 2).Single(h => ((OdbiorNieczystosciCieklych)widok.GetRow(h)).Numer == "ONC/2");
                        using (Edytuj(o => o.PrzekazanaIlosc = 3.5m))
                            Field<BarButtonItem>(lista, "PrzyciskModyfikuj").PerformClick();
                        // The value is read through a new Session on the same data layer, so it
                        // comes from the database and not from the objects the list holds.
                        Assert.Equal(3.5m, new XPCollection<OdbiorNieczystosciCieklych>(new Session(sesja.DataLayer)).Single(o => o.Numer == "ONC/2").PrzekazanaIlosc);

                        // The delete confirmation is a message box answered Yes. Only ONC/1 is
                        // left afterwards, both in storage and in the grid.
                        using (Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                            Field<BarButtonItem>(lista, "PrzyciskUsun").PerformClick();
                        Assert.Equal("ONC/1", new XPCollection<OdbiorNieczystosciCieklych>(new Session(sesja.DataLayer)).Single().Numer);
                        Assert.Equal(1, widok.RowCount);
                    }
                });
            });
        }
    }
}

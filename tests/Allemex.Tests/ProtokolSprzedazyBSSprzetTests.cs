/*
 * Checks that used equipment assigned to a goods line of the sale protocol becomes that line's
 * component lines and is saved with it. The window is reached through the list's Dodaj. Assigning
 * with no line selected must give a message. A 2.5 line is then added and equipment is assigned
 * twice through the pick-from-list dialog, first for a quantity of 1 and then for 0. Saving is
 * checked by reading the protocol back through a fresh session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The sale protocol window (opened, as nothing in the program opens its list, by the list's
    /// Dodaj): used equipment assigned to a goods line as its component lines.
    /// </summary>
    public class ProtokolSprzedazyBSSprzetTests
    {
        /// <summary>
        /// Runs the action while the list picker is handled when it opens: the item at Indeks in
        /// its "Lista" box is selected and the dialog is confirmed with OK.
        /// </summary>
        static void Wybierz(int Indeks, Action akcja) =>
            PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = Indeks; f.DialogResult = DialogResult.OK; }, akcja);

        [Fact]
        public void UsedEquipmentAssignedToAGoodsLineBecomesItsComponentsAndIsStoredWithIt()
        {
            NaSesji(sesja =>
            {
                // The goods and the equipment share waste code 16 02 14. Group and kind numbers
                // and names are given so that the formatted group and kind can be checked below.
                new Towar(sesja) { NazwaTowaru = "Złom mieszany", KodOdpadu = "16 02 14", Jednostka = "Mg" }.Save();
                new Sprzet(sesja) { Nazwa = "Pralka", KodOdpadu = "16 02 14", NumerGrupy = "4", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = "1", NazwaRodzaju = "Pralki" }.Save();
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Lista())
                    {
                        lista.Show();
                        var przed = Application.OpenForms.Cast<Form>().ToList();
                        Field<BarButtonItem>(lista, "PrzyciskDodaj").PerformClick();
                        var okno = (ProtokolSprzedazyBS_Okno)Application.OpenForms.Cast<Form>().Except(przed).Single();
                        string komunikat = null;
                        // Only the first message is kept (komunikat ?? t). The closer is disposed
                        // after this one call, so later messages are not caught by it.
                        using (KpoOknoTests.ZamykajKomunikaty(t => komunikat = komunikat ?? t)) Obsluz(okno, "PrzyciskPrzypiszPozycjeSkladowe_Click");
                        Assert.Equal("Nie zaznaczono pozycji !", komunikat);

                        Field<LookUpEdit>(okno, "cmbTowar").ItemIndex = 0;
                        Field<SpinEdit>(okno, "Ilosc").Value = 2.5m;
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        Field<SpinEdit>(okno, "Ilosc").Value = 1m;
                        // With quantity 1 the first assignment makes a component of mass 1 from
                        // the equipment at index 0.
                        Wybierz(0, () => Field<SimpleButton>(okno, "PrzyciskPrzypiszPozycjeSkladowe").PerformClick());
                        Field<SpinEdit>(okno, "Ilosc").Value = 0m;
                        // With quantity 0 the second component gets mass 1.5. The assertion below
                        // shows this is the part of the 2.5 line not yet assigned: 2.5 − 1 = 1.5.
                        Wybierz(0, () => Field<SimpleButton>(okno, "PrzyciskPrzypiszPozycjeSkladowe").PerformClick());
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                // A new Session on the default data layer reads what was stored, not the window's
                // objects in memory.
                var linia = new XPCollection<ProtokolSprzedazyBS>(new Session(XpoDefault.DataLayer)).Single().PozycjeKW.Single();
                Assert.True(linia.ZuzytySprzet);
                Assert.Equal(new[] { 1m, 1.5m }, linia.PozycjeSkladowe.Select(p => p.MasaTowaru).OrderBy(m => m).ToArray());
                var skladowa = linia.PozycjeSkladowe.First();
                // The group and kind come out as "number. name", so "4" and "Wielkogabarytowe"
                // become "4. Wielkogabarytowe". The component is also marked as used equipment.
                Assert.Equal(("Pralka", "4. Wielkogabarytowe", "1. Pralki", true), (skladowa.NazwaTowaru, skladowa.GrupaSprzetu, skladowa.RodzajSprzetu, skladowa.ZuzytySprzet));
            });
        }
    }
}

/*
 * Seeds one contractor and one default numbering series named PPS, then opens the editor through
 * the PPOF list's Dodaj and picks the contractor. It records both the Seria box's text and the
 * series set on the protocol being edited.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>PPOF → Dodaj: the protocol window's Seria box after a contractor is picked.</summary>
    public class PPS2SeriaTests : KeepsXpoDefaults
    {
        const System.Reflection.BindingFlags Prywatne = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        /// <summary>
        /// Reads a private field of PPS_2_Okno by name through reflection.
        /// </summary>
        static T Pole<T>(object okno, string nazwa) => (T)typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Okno).GetField(nazwa, Prywatne).GetValue(okno);

        [Fact]
        public void SeriesBoxShowsTheDefaultSeriesByNameAndTheProtocolTakesIt()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Elektro Odbior" }.Save();
                new Allemex.Dokumenty.ZSEiE.PPS_2_SeriaNumeracji(sesja) { Nazwa = "PPS", Domyslna = true }.Save();
                (string, string) pokazana = default;
                OnSta(() =>
                {
                    using (var lista = new Allemex.Odpady.ProtokolPrzekazania_OF_Lista())
                    using (Gdy<Allemex.Odpady.PPS_2_Edytor>(okno =>
                    {
                        var kontrahent = Pole<GridLookUpEdit>(okno, "Kontrahent_Szukaj");
                        kontrahent.EditValue = kontrahent.Properties.GetKeyValue(kontrahent.Properties.GetRows().Cast<object>().Single());
                        // Both values are read right after the contractor is picked, before any
                        // save, so picking alone must set the default series.
                        pokazana = (Pole<ComboBoxEdit>(okno, "cmbSeria").Text, okno.Podglad.Seria?.Nazwa);
                        okno.Close();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                // Both the box and the model must show the series by its name.
                Assert.Equal(("PPS", "PPS"), pokazana);
            });
        }
    }
}

/*
 * Checks that a contractor picked in the PPS 2 editor is kept. The editor opened by the PPOF
 * list's Dodaj is given the only contractor, a number and one equipment line, and OK saves the
 * protocol. A second editor then opens the stored protocol as Podglad. It captures the lookup's
 * text and the first line of the contractor info box before closing.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The PPS 2 protocol window as PPOF → Dodaj opens it, with a contractor of Kontrahenci → Lista.</summary>
    public class PPS2KontrahentTests : KeepsXpoDefaults
    {
        const System.Reflection.BindingFlags Prywatne = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        /// <summary>
        /// Reads a private instance field of PPS_2_Okno by name from the given window. If the name
        /// is misspelt, GetField returns null and the call throws NullReferenceException.
        /// </summary>
        static T Pole<T>(object okno, string nazwa) => (T)typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Okno).GetField(nazwa, Prywatne).GetValue(okno);

        [Fact]
        public void ProtocolTakesTheContractorPickedFromTheContractorsAndShowsItAndItsDataAgainWhenReopened()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Elektro Odbior", Miasto = "Warszawa" }.Save();
                OnSta(() =>
                {
                    using (var lista = new Allemex.Odpady.ProtokolPrzekazania_OF_Lista())
                    {
                        using (Gdy<Allemex.Odpady.PPS_2_Edytor>(okno =>
                        {
                            var kontrahent = Pole<GridLookUpEdit>(okno, "Kontrahent_Szukaj");
                            // The key comes from the lookup's only row, so the edit value is the
                            // one that picking that row in the dropdown would set.
                            kontrahent.EditValue = kontrahent.Properties.GetKeyValue(kontrahent.Properties.GetRows().Cast<object>().Single());
                            Pole<TextEdit>(okno, "Numer").Text = "PP/1";
                            // The handler is private, so it is called by reflection with a null
                            // sender and null arguments. It adds the single equipment line counted
                            // in the assertion below.
                            typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Okno).GetMethod("Link_Sprzet_Dodaj_OpenLink", Prywatne).Invoke(okno, new object[] { null, null });
                            Pole<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                        var pps = new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2>(new DevExpress.Xpo.Session(sesja.DataLayer)).Single();
                        Assert.Equal(("PP/1", "Elektro Odbior", 1), (pps.Numer, pps.Kontrahent?.Nazwa, pps.Sprzet.Count));

                        string pokazany = null;
                        using (var okno = new Allemex.Odpady.PPS_2_Edytor())
                        using (Gdy<Allemex.Odpady.PPS_2_Edytor>(o => { pokazany = Pole<GridLookUpEdit>(o, "Kontrahent_Szukaj").Text + " / " + Pole<MemoEdit>(o, "Kontrahent_Info").Text.Split('\n')[0].Trim(); o.Close(); }))
                        {
                            // Loads the saved protocol by key into the editor's own UnitOfWork, so
                            // what is shown comes from the database.
                            okno.Podglad = okno.UnitOfWork.GetObjectByKey<Allemex.Dokumenty.ZSEiE.PPS_2>(pps.Id);
                            okno.ShowDialog();
                        }
                        // Only the first line of the info box is compared, and the test expects it
                        // to hold the contractor's city.
                        Assert.Equal("Elektro Odbior / Warszawa", pokazany);
                    }
                });
            });
        }
    }
}

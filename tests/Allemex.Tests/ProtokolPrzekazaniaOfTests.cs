/*
 * Runs the transfer protocol window's pickers one after another. Records are saved through the
 * test session, and the window gets its own unit of work on the same layer so it can read them.
 * Wybierz starts a timer that waits for a list picker, selects the entry with the given text and
 * clicks OK. Each picker call is wrapped in a using block, so the timer stops after that pick.
 * Obsluz runs the window's handlers by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The transfer protocol window's pickers (ProtokolPrzekazania_OF_Okno, opened by nothing in the
    /// program, so built here as its code builds it): contractor, goods, KEO card, source group.
    /// </summary>
    public class ProtokolPrzekazaniaOfTests
    {
        /// <summary>Picks the entry of the given text in the next list picker.</summary>
        static Timer Wybierz(string Tekst)
        {
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var okno = Application.OpenForms.OfType<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>().FirstOrDefault();
                // Ticks that come before any picker is open do nothing, so the timer can be
                // started before the call that opens the picker.
                if (okno == null) return;
                var lista = All(okno).OfType<ListBox>().Single();
                // Matches the entry by its displayed text, not by position. First throws when no
                // entry has that text.
                lista.SelectedIndex = Enumerable.Range(0, lista.Items.Count).First(i => lista.GetItemText(lista.Items[i]) == Tekst);
                All(okno).OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
            };
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void PickersFillTheProtocolsContractorGoodsCardAndSourceGroup()
        {
            NaSesji(domyslna =>
            {
                new xKontrahent(domyslna) { Nazwa = "Eko", Miasto = "Poznań" }.Save();
                new xKontrahent(domyslna) { Nazwa = "Huta" }.Save();
                var towar = new Towar(domyslna) { KodTowaru = "LOD", NazwaTowaru = "Lodówka", Jednostka = "szt" }; towar.Save();
                new Widok_KEZSEiE_GrupaSprzetu(domyslna) { Id = towar.Id, Grupa = "Lodówki", KodOdpadu = "160211", Miara = "szt" }.Save();
                new xKEO(domyslna) { Numer = "7", Rok = 2026 }.Save();
                new KEZSEiE_GrupaSprzetu(domyslna) { NazwaGrupy = "Gr 2" }.Save();
                new KEZSEiE_GrupaSprzetu(domyslna) { NazwaGrupy = "Gr 1" }.Save();
                OnSta(() =>
                {
                    // The window's own unit of work on the layer the records were saved to, so the
                    // pickers can list them.
                    var sesja = new UnitOfWork(domyslna.DataLayer);
                    using (var okno = new ProtokolPrzekazania_OF_Okno { Sesja = sesja, xModel = new ProtokolPrzekazania_OF(sesja) })
                    {
                        using (Wybierz("Eko")) Obsluz(okno, "Kontrahent_Wybierz_OpenLink");
                        Assert.Equal("Eko", okno.xModel.Kontrahent.Nazwa);
                        // The info box joins the contractor's name and city with a comma: "Eko,
                        // Poznań".
                        Assert.Equal("Eko, Poznań", Field<MemoEdit>(okno, "Kontrahent_Info").Text);

                        // The Lodówki entry comes from the view row that shares the goods' Id.
                        // Picking it is expected to set the goods editor to that Id and to fill
                        // the name from the group and the waste code from the row.
                        using (Wybierz("Lodówki")) Obsluz(okno, "Link_WybierzTowar_OpenLink");
                        Assert.Equal(towar.Id, Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar").EditValue);
                        Assert.Equal(("Lodówki", "160211"), (Field<TextEdit>(okno, "NazwaTowaru").Text, Field<TextEdit>(okno, "KodOdpadu").Text));

                        using (Wybierz("7")) Field<BarButtonItem>(okno, "MenuKartaEwidencji_KEO").PerformClick();
                        Assert.Equal("7", okno.xModel.KEO.Numer);
                        // The card field shows F, the number, a slash and the year: 7 and 2026
                        // give F7/2026.
                        Assert.Equal("F7/2026", Field<TextEdit>(okno, "KartaEwidencji").Text);

                        // The groups are saved as Gr 2 and then Gr 1. Picking by text works
                        // whatever order the picker lists them in.
                        using (Wybierz("Gr 2")) Obsluz(okno, "ZrodlowaGrupaSprzetu_Wybierz_Click");
                        Assert.Equal("Gr 2", okno.xModel.ZrodlowaGrupaSprzetu);
                        // Usun clears the source group back to null.
                        Obsluz(okno, "ZrodlowaGrupaSprzetu_Usun_Click");
                        Assert.Null(okno.xModel.ZrodlowaGrupaSprzetu);
                    }
                });
            });
        }
    }
}

/*
 * Drives the weighings list directly through split, link, unlink and card generation, then checks
 * the stored weighings. Each step selects one row with Wybierz and calls one of the list's
 * handlers, and the dialogs these open are answered by the Gdy actions set up around the call.
 * Whether the link to KPO/7 took hold is read between linking and unlinking, because the unlink
 * step removes it before the final assertions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The weighings list, which no menu, button or link opens, shown as its own code
    /// makes it: a weighing is split, linked to a KPO card picked and unlinked; another gets a new card.
    /// </summary>
    public class WazenieListaTests : KeepsXpoDefaults
    {
        /// <summary>
        /// This reads through a new session on the same data layer, so the stored state is loaded
        /// rather than taken from sesja's cache.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void WeighingsAreSplitLinkedToCardsAndUnlinked()
        {
            NaSesji(sesja =>
            {
                new xKodOdpadu(sesja) { Kod = "170405", Rodzaj = "Żelazo i stal" }.Save();
                new Wazenie(sesja) { Numer = "W/1", KodOdpadu = "170405", MasaNetto = 1000, Masa_Kontrahent = 1000, Data = DateTime.Today }.Save();
                new Wazenie(sesja) { Numer = "W/2", KodOdpadu = "170405", MasaNetto = 500, Data = DateTime.Today }.Save();
                new xKPO(sesja) { Numer = "KPO/7" }.Save();
                bool powiazane = false;
                OnSta(() =>
                {
                    using (var lista = new Wazenie_Lista())
                    {
                        lista.Show();
                        Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        void Wybierz(string Numer)
                        {
                            // Single throws when no row, or more than one, has that number. The
                            // selection is cleared so that only this row is selected and focused
                            // for the next handler.
                            int wiersz = Enumerable.Range(0, widok.RowCount).Single(i => ((Wazenie)widok.GetRow(i)).Numer == Numer);
                            widok.ClearSelection();
                            widok.FocusedRowHandle = wiersz;
                            widok.SelectRow(wiersz);
                        }
                        Wybierz("W/1");
                        using (Gdy<Allemex.Odpady.GUI.Wazenia.PodzialWazenia_Okno>(okno =>
                        {
                            // W/1 holds 1000, and the split of 400 is asserted below as its only
                            // split.
                            Field<CalcEdit>(okno, "Nowa_MasaNetto").Value = 400;
                            Obsluz(okno, "Przycisk_OK_Click");
                        }))
                            Obsluz(lista, "Przycisk_Podziel_ItemClick");
                        Wybierz("W/1");
                        // Index 0 is KPO/7, the only card saved.
                        using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(okno => { Field<ListBox>(okno, "Lista").SelectedIndex = 0; okno.DialogResult = DialogResult.OK; }))
                            Obsluz(lista, "Przycisk_PrzypiszKPO_ItemClick");
                        powiazane = W<Wazenie>(sesja).Single(w => w.Numer == "W/1").KPO?.Numer == "KPO/7";
                        Obsluz(lista, "Przycisk_UsunPowiazanie_ItemClick");
                        Wybierz("W/2");
                        Obsluz(lista, "Przycisk_GenerujKPO_ItemClick");
                    }
                });
                Assert.True(powiazane);
                var w1 = W<Wazenie>(sesja).Single(w => w.Numer == "W/1");
                Assert.Null(w1.KPO);
                Assert.Equal(400m, w1.PodzialyWazenia.Single().MasaNetto);
                var karta = W<Wazenie>(sesja).Single(w => w.Numer == "W/2").KPO;
                // The generated card takes W/2's code, the kind from the saved xKodOdpadu and
                // W/2's net mass of 500.
                Assert.Equal(("170405", "Żelazo i stal", 500m), (karta.KodOdpadu, karta.RodzajOdpadu, karta.MasaOdpadow));
            });
        }
    }
}

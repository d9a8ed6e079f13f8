/*
 * Saves one KPO card carrying a 450 waste mass, opens the DPR request window and clicks Dodaj KPO.
 * An Idle handler finds the KPO form, records the cards it lists, checks the first one and
 * confirms it. The test then compares the request's first grid row with the card's number, code,
 * kind and mass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>DPR request window: Dodaj KPO lists the stored KPO cards (xKPO) and the picked card's line shows its number, waste code, kind and mass.</summary>
    public class WniosekDprKpoTests : KeepsXpoDefaults
    {
        [Fact]
        public void DodajKpoListsTheStoredCardsAndThePickedOneShowsItsCodeAndMass()
        {
            NaSesji(sesja =>
            {
                var karta = new Allemex.Odpady.xKPO(sesja) { Numer = "1/KPO/2026", KodOdpadu = "16 01 03", RodzajOdpadu = "Zużyte opony" };
                karta.Odpady.Add(new Allemex.Odpady.xKPO_Odpady(sesja) { MasaOdpadow = 450m });
                karta.Przelicz();
                karta.Save();
                string[] lista = null;
                OnSta(() =>
                {
                    // The handler is declared as null first so that the lambda can refer to itself
                    // and detach.
                    EventHandler wybierz = null;
                    wybierz = (s, e) =>
                    {
                        // The handler runs on every idle moment until the KPO form is open, then
                        // removes itself so it acts only once.
                        var kpf = Application.OpenForms.OfType<Allemex.Dokumenty.OknoKpoFormularz>().FirstOrDefault();
                        if (kpf == null) return;
                        Application.Idle -= wybierz;
                        var pola = All(kpf).OfType<CheckedListBox>().Single();
                        // Item texts are captured before the first item is checked, and the
                        // assertion compares them after the click returns.
                        lista = pola.Items.Cast<object>().Select(pola.GetItemText).ToArray();
                        pola.SetItemChecked(0, true);
                        kpf.Zatwierdz();
                    };
                    using (var okno = new Allemex.Dokumenty.WniosekDPR_Okno())
                    {
                        okno.Sesja = Allemex.Dodatki.DokumentyModul.NewSession();
                        okno.Show();
                        Application.DoEvents();
                        Application.Idle += wybierz;
                        Field<Button>(okno, "Przycisk_DodajKPO").PerformClick();
                        var widok = Field<GridView>(okno, "WidokListy");
                        Assert.Equal(new[] { "1/KPO/2026" }, lista);
                        // The mass is formatted with n3 in the current culture so it matches the
                        // grid's display text for Ilosc.
                        Assert.Equal(new[] { "1/KPO/2026", "16 01 03", "Zużyte opony", 450m.ToString("n3") },
                            new[] { "KOPDEP.Numer", "Towar.Kod", "Towar.Nazwa", "Ilosc" }.Select(p => widok.GetRowCellDisplayText(0, p)));
                    }
                });
            });
        }
    }
}

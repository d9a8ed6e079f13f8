/*
 * Opens the municipal 2e supplement window for a new line and presses its target-installation
 * pick. In the InstalacjaDocelowa_Lista that opens, it adds, cancels, renames and removes
 * installations, then chooses one. The checks cover the line's chosen installation, the window's
 * info label, the session the installation belongs to, and what the store holds.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Target installations list (InstalacjaDocelowa_Lista), opened by the municipal 2e window's target installation pick: Dodaj/Modyfikuj/Usuń edit them, OK picks the focused one.</summary>
    public class InstalacjaDocelowaListaTests
    {
        [Fact]
        public void ThePickOpensTheListWhereInstallationsAreEditedAndOneIsChosen()
        {
            NaSesji(sesja =>
            {
                // One Instalacja, I-1 Sortownia, which every target installation added below
                // points to.
                var warstwa = sesja.DataLayer;
                var instalacja = new Instalacja(sesja) { Kod = "I-1", Nazwa = "Sortownia" };
                instalacja.Save();
                // The window's line lives in a unit of work of its own, and the chosen
                // installation must end up in that unit of work.
                var sesjaOkna = new UnitOfWork(warstwa);
                string okno_Info = null;
                var pozycja = new Allemex.Odpady.Komunalne.Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(sesjaOkna);
                OnSta(() =>
                {
                    using (var okno = new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno { xModel_Pozycja = pozycja })
                    {
                        okno.Show();
                        Application.DoEvents();
                        using (KontenerOknoTests.Gdy<InstalacjaDocelowa_Lista>(lista =>
                        {
                            // Two added, one add cancelled (not stored), the second renamed, the first removed, the one left chosen.
                            foreach (var (przycisk, nazwa, wynik) in new[] { ("Przycisk_Dodaj_ItemClick", "Sortownia A", DialogResult.OK), ("Przycisk_Dodaj_ItemClick", "Sortownia B", DialogResult.OK), ("Przycisk_Dodaj_ItemClick", "Anulowana", DialogResult.Cancel), ("Przycisk_Modyfikuj_ItemClick", "Sortownia B2", DialogResult.OK) })
                                using (KontenerOknoTests.Gdy<Przegladanie_Pojedyncze_Ekran>(f => { var i = (InstalacjaDocelowa)f.xModel.xObiekt; i.Nazwa = nazwa; i.IdInstalacji = instalacja; f.DialogResult = wynik; }))
                                {
                                    // Each edit form is given its name, the Instalacja and its
                                    // answer. The last row is focused before each button, so
                                    // Modyfikuj edits Sortownia B.
                                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                                    widok.FocusedRowHandle = widok.RowCount - 1;
                                    KontenerOknoTests.Obsluz(lista, przycisk);
                                }
                            var wiersze = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                            // Row 0 is deleted with the confirmation answered yes, then row 0, the
                            // one left, is chosen with OK.
                            wiersze.FocusedRowHandle = 0;
                            using (ListyDodatkiDemontazTests.Tak()) KontenerOknoTests.Obsluz(lista, "Przycisk_Usun_ItemClick");
                            wiersze.FocusedRowHandle = 0;
                            Field<DevExpress.XtraEditors.SimpleButton>(lista, "Przycisk_OK").PerformClick();
                        }))
                            KontenerOknoTests.Obsluz(okno, "PrzyciskWybierzInstalacjeDocelowa_ItemClick");
                        // The label is read before the window is disposed.
                        okno_Info = Field<Control>(okno, "WybranaInstalacja_Info").Text;
                    }
                });
                Assert.Equal("Sortownia B2", pozycja.InstalacjaDocelowa?.Nazwa);
                // The info label shows the linked Instalacja's Kod and Nazwa, not the target
                // installation's name.
                Assert.Equal("I-1 Sortownia", okno_Info);
                Assert.Same(sesjaOkna, pozycja.InstalacjaDocelowa.Session);
                // Only Sortownia B2 is stored: the cancelled add left nothing behind and the
                // removal reached the store.
                Assert.Equal(new[] { "Sortownia B2" }, new XPCollection<InstalacjaDocelowa>(new Session(warstwa)).Select(i => i.Nazwa).ToArray());
            });
        }
    }
}

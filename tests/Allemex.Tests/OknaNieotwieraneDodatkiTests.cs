/*
 * Exercises Dodatki code reached directly rather than through the menus: the user window, the file
 * window, the column choice and the cost groups' combo helpers. Each test runs on a fresh session
 * from NaSesji and drives its window on an STA thread through OnSta. It reads private controls
 * with Field and raises private handlers with Obsluz. Stored results are read back through a new
 * Session on the same data layer, which loads objects from the layer instead of reusing the
 * instances the window edited.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Windows and methods of Dodatki that nothing opens or calls: the old operator window, the file window, the column choice, the cost groups' combo.</summary>
    public class OknaNieotwieraneDodatkiTests : KeepsXpoDefaults
    {
        [Fact]
        public void OldOperatorWindowRefusesDifferentPasswordsThenStoresTheOperator()
        {
            NaSesji(sesja =>
            {
                // The user is saved before the window opens because the window gets only its Id
                // and must find the stored row to fill the name field checked below.
                var jan = new Uzytkownik(new Session(sesja.DataLayer)) { Nazwa = "jan", Haslo = "a" };
                jan.Save();
                OnSta(() =>
                {
                    using (var okno = new UzytkownikOkno { Id = jan.Id })
                    {
                        okno.Show();
                        Assert.Equal("jan", Field<TextEdit>(okno, "nazwa").Text);
                        Field<TextEdit>(okno, "pelna_nazwa").Text = "Jan Nowak";
                        Field<TextEdit>(okno, "haslo").Text = "tajne";
                        // On the first OK the confirmation field is still empty, so the two
                        // passwords differ; the Gdy guard answers the form it catches with OK so
                        // the handler can run to its end on this thread.
                        using (Gdy<Form>(f => f.DialogResult = DialogResult.OK, "MessageBox"))
                            Obsluz(okno, "PrzyciskOK_Click");
                        // After the mismatch the window must not have closed itself with OK.
                        Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                        Field<TextEdit>(okno, "potwierdzenie_hasla").Text = "tajne";
                        Obsluz(okno, "PrzyciskOK_Click");
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
                // Single also proves that OK updated the existing user rather than adding a second
                // "jan".
                var zapisany = new XPCollection<Uzytkownik>(new Session(sesja.DataLayer)).Single(u => u.Nazwa == "jan");
                Assert.Equal(("Jan Nowak", "tajne"), (zapisany.PelnaNazwa, zapisany.Haslo));
            });
        }

        [Fact]
        public void FileWindowStoresNameAndDescriptionAndColumnChoiceCopiesTheTicks()
        {
            NaSesji(sesja =>
            {
                OnSta(() =>
                {
                    // The same UnitOfWork owns the new Plik and is handed to the window as its
                    // session, so the window's save commits that object.
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new Plik_Okno { Sesja = uow, xModel = new Plik(uow) })
                    {
                        okno.Show();
                        Field<TextEdit>(okno, "NazwaPliku").Text = "umowa.pdf";
                        Field<MemoEdit>(okno, "Opis").Text = "Umowa odbioru";
                        Obsluz(okno, "Przycisk_OK_Click");
                    }
                    // The first column starts visible and the second hidden, which is why row 0 is
                    // expected to be preselected when the window opens.
                    var kolumny = new List<dsXtraForm_WyborKolumn.DefinicjaKolumny> { new dsXtraForm_WyborKolumn.DefinicjaKolumny { Nazwa = "Numer", Widoczna = true }, new dsXtraForm_WyborKolumn.DefinicjaKolumny { Nazwa = "Data" } };
                    using (var wybor = new dsXtraForm_WyborKolumn { Kolumny = kolumny })
                    {
                        wybor.Show();
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wybor, "WidokListy");
                        Assert.True(widok.IsRowSelected(0));
                        widok.UnselectRow(0);
                        widok.SelectRow(1);
                        // OK writes the selection back onto the same DefinicjaKolumny objects,
                        // turning the ticks {true, false} into {false, true}.
                        Obsluz(wybor, "Przycisk_OK_Click");
                    }
                    Assert.Equal(new[] { false, true }, kolumny.Select(k => k.Widoczna));
                });
                // Single fails if the window stored no file or more than one.
                var plik = new XPCollection<Plik>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("umowa.pdf", "Umowa odbioru"), (plik.NazwaPliku, plik.Opis));
            });
        }

        [Fact]
        public void CostGroupsListByNameAndWybierzSelectsByObjectOrId()
        {
            NaSesji(sesja =>
            {
                // The names are inserted out of alphabetical order, so the order asserted next
                // comes from GenerujListe sorting by name.
                foreach (var nazwa in new[] { "Transport", "Biuro" }) new GrupaKosztow(sesja) { Nazwa = nazwa }.Save();
                var grupy = GrupaKosztow.GenerujListe(sesja);
                Assert.Equal(new[] { "Biuro", "Transport" }, grupy.Select(g => g.Nazwa));
                var lista = new ComboBoxEdit();
                lista.Properties.Items.AddRange(grupy.ToArray());
                // Wybierz takes the object itself here and its Id below, and both must select the
                // matching combo item.
                GrupaKosztow.Wybierz(lista, grupy[1]);
                Assert.Equal(1, lista.SelectedIndex);
                GrupaKosztow.Wybierz(lista, grupy[0].Id);
                Assert.Equal(0, lista.SelectedIndex);
            });
        }
    }
}

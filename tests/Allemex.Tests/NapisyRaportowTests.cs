/*
 * Checks that report windows show captions fit for users. Czytelne rejects any non-empty text that
 * contains an underscore, has a default gridColumnN name or contains a whole word from Nazwy. Pola
 * gathers a window's fields of a given type by reflection to supply those texts. One test opens
 * each listed report through DrzewoRaportowTests.OtworzZDrzewa and checks its title, bar item
 * captions and visible grid columns. The other checks the report definition editor's user list,
 * labels and buttons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Report windows: their titles, bar items and shown columns read as Polish words,
    /// not as the names of their controls or fields.
    /// </summary>
    public class NapisyRaportowTests
    {
        /// <summary>
        /// The words sit between \b boundaries and contain no diacritics. Odswiez therefore
        /// matches, while Odśwież and Ilosci do not.
        /// </summary>
        const string Nazwy = @"\b(Odswiez|Usun|Ilosc|Wartosc|Przyjeto|Oddzial|Roznica|podglad|Przekazujacy|Przejmujacy|Wprowadzajacy|Zrodlo|sprzetu|odpadow|obrotow|Wybor|Cmb|Przywroc)\b";

        /// <summary>
        /// Private fields of base classes are not returned, because GetFields does not list them
        /// for the derived type. Null fields are dropped by OfType.
        /// </summary>
        static IEnumerable<T> Pola<T>(object okno) => okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(p => typeof(T).IsAssignableFrom(p.FieldType)).Select(p => p.GetValue(okno)).OfType<T>();

        static void Czytelne(IEnumerable<string> napisy)
        {
            // Null and empty captions pass, so items without a caption are allowed.
            foreach (var napis in napisy.Where(n => !string.IsNullOrEmpty(n)))
            {
                Assert.DoesNotContain("_", napis);
                Assert.DoesNotMatch(@"^gridColumn\d+$", napis);
                Assert.DoesNotMatch(Nazwy, napis);
            }
        }

        [Fact]
        public void ReportTreeWindowsShowReadableTitlesBarItemsAndColumns()
        {
            NaSesji(sesja => OnSta(() =>
            {
                foreach (var typ in new[] { typeof(Allemex.Odpady.Raporty.Raport_DWOdpady), typeof(Allemex.Odpady.Raporty.Raport_FPOM_Obroty), typeof(Allemex.Odpady.Raporty.Raport_Zakupy_PWOdpady),
                    typeof(Allemex.Odpady.Raporty.Raport_ZestawienieCalveNo), typeof(Allemex.Odpady.Raporty.Raport_FPOM_Pozycje_Dokumenty),
                    typeof(Allemex.Odpady.Raport_ZbieranieSprzetu_PPS), typeof(Allemex.Odpady.Raporty_TowarDepozytowy_Okno), typeof(Allemex.Raporty.Raport_WartosciPrzyjecWydan_MagazynSprzetu),
                    typeof(Allemex.Raporty.RaportMagazynowyCena_Okno), typeof(Allemex.Raporty.Raport_DuplikatyKPO), typeof(Allemex.Raporty.Raport_PZT_Sprzedaz_Okno), typeof(Allemex.Raporty.Raport_RWOdpady_Pozycje),
                    typeof(Allemex.Raporty.PPS_3_ZestawienieZebranychOdpadow_Okno), typeof(Allemex.Raporty.PPS_3_ZestawienieZebranych_KPO_Okno), typeof(Allemex.Raporty.DziennyRaportObrotow_Dokumenty_Okno),
                    typeof(Allemex.Raporty.RaportMagazynowy_Std3_Okno),
                    typeof(Allemex.Raporty.Raport_DokumentyDlaKontrahenta), typeof(Allemex.Odpady.Raporty.Raporty_PZOdpady_Pozycje), typeof(Allemex.Raporty.Raport_WZOdpady_Bilans) })
                {
                    // OtworzZDrzewa is a private static generic method, so it is found by
                    // reflection and closed over each report type.
                    var otworz = typeof(DrzewoRaportowTests).GetMethod("OtworzZDrzewa", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(typ);
                    // Each has a title of its own (the tree names a window without one by its class).
                    string tytul;
                    // The title comes from a freshly constructed, at once disposed instance,
                    // because the text of the window opened through the tree need not be the
                    // window's own.
                    using (var wlasne = (Form)System.Activator.CreateInstance(typ)) tytul = wlasne.Text;
                    Assert.NotEmpty(tytul);
                    using (var okno = (Form)otworz.Invoke(null, null))
                    {
                        // Every visible column of every grid view must be bound to a FieldName.
                        Assert.DoesNotContain(Pola<DevExpress.XtraGrid.Views.Grid.GridView>(okno).SelectMany(w => w.VisibleColumns), c => string.IsNullOrEmpty(c.FieldName));
                        Czytelne(new[] { tytul }.Concat(Pola<DevExpress.XtraBars.BarManager>(okno).SelectMany(m => m.Items.Cast<DevExpress.XtraBars.BarItem>().Select(i => i.Caption)))
                            .Concat(Pola<DevExpress.XtraGrid.Views.Grid.GridView>(okno).SelectMany(w => w.VisibleColumns.Select(c => c.Caption))));
                    }
                }
            }));
        }

        [Fact]
        public void ReportDefinitionEditorListsItsUsersByNameAndLabelsNoButton()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista>("Link_GeneratorRaportow_OpenLink", lista =>
                {
                    using (KontenerOknoTests.Gdy<Allemex.Dodatki.Raporty.DefinicjaRaportu_Okno>(okno =>
                    {
                        // The editor's definition is read from the field named
                        // <xModel>k__BackingField. A user is added to it, so the grid has a row 0
                        // to show.
                        var definicja = Field<Allemex.Dodatki.Raporty.DefinicjaRaportu>(okno, "<xModel>k__BackingField");
                        definicja.Uzytkownicy.Add(new Allemex.Dodatki.Raporty.DefinicjaRaportu_Uzytkownik(definicja.Session) { NazwaUzytkownika = "jan" });
                        var uzytkownicy = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Uzytkownicy");
                        // Row 0's value in the column captioned Nazwa użytkownika must be jan, the
                        // name just set.
                        Assert.Equal("jan", uzytkownicy.GetRowCellValue(0, uzytkownicy.VisibleColumns.Single(c => c.Caption == "Nazwa użytkownika")));
                        // Only layout items that show their text are checked, together with every
                        // button's text.
                        Czytelne(Pola<DevExpress.XtraLayout.LayoutControlItem>(okno).Where(i => i.TextVisible).Select(i => i.Text).Concat(Pola<SimpleButton>(okno).Select(b => b.Text)));
                        okno.Close();
                    }))
                        KontenerOknoTests.Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
            });
        }
    }
}

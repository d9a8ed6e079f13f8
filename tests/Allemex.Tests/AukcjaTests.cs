/*
 * Opens the listings list from its Allegro menu entry and runs its listing window as a user would,
 * against a database the test fills itself. The first test builds a listing from a stock part,
 * checks the title taken from the part and the refusal of an OK without a price, then edits the
 * listing. The second edits a saved listing's photos and template preview. Each test reads the
 * stored result through W, which sees only what reached the data layer.
 */
using System.Linq;
using Allemex.Allegro.Model;
using Allemex.DemontazPojazdow;
using Allemex.DemontazPojazdow.Allegro;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Aukcje → Aukcje lista lists the listings and edits each in Aukcja_Okno (a new one for
    /// a part picked from the parts stock), over a database of its own, as the program connects.
    /// </summary>
    public class AukcjaTests : KeepsXpoDefaults
    {
        /// <summary>
        /// A new Session on the same data layer loads objects from the database rather than from
        /// the test's session cache, so assertions see what the windows actually stored.
        /// </summary>
        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void AuctionsListAddsAListingOfAStockPartWithItsShippingCostsAndModifiesIt()
        {
            NaSesji(sesja =>
            {
                // Quantity 1 makes the part available for a listing; its name, make and model join
                // into the expected title "Alternator Opel Astra".
                new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Alternator", Marka = "Opel", Model = "Astra", IloscPrzyjeta = 1 }.Save();
                // This becomes the only shipping-cost entry, so item 0 of the combo picks it, with
                // a first courier parcel at 15 and personal pick-up on.
                new KosztWysylki(sesja) { Nazwa = "Kurier", PrzesylkaKurierska_PierwszaPaczka = 15m, OdbiorOsobisty = true }.Save();
                // Collects the text of each message box closed while the windows run, so the price
                // warning can be checked afterwards.
                var komunikaty = new System.Collections.Generic.List<string>();
                ListyDodatkiDemontazTests.ZMenu<Aukcja_Lista>("MenuAllegro_Aukcja_Lista_ItemClick", lista =>
                {
                    using (KpoOknoTests.ZamykajKomunikaty(komunikaty.Add))
                    using (Gdy<Aukcja_Okno>(okno =>
                    {
                        Assert.Equal("Alternator Opel Astra", Field<TextEdit>(okno, "Tytul").Text);
                        // OK is pressed before any Buy Now price is set, so it must be refused and
                        // the window must stay open for the steps below.
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Field<CalcEdit>(okno, "Cena_KupTeraz").EditValue = 199m;
                        var koszty = Field<ComboBoxEdit>(okno, "cmbKosztWysylki");
                        koszty.SelectedItem = koszty.Properties.Items[0];
                        // Replacing '.' with ',' makes the check hold whether the culture writes
                        // 15.00 or 15,00.
                        Assert.Contains("15,00", Field<LabelControl>(okno, "KosztyWysylki_Opis").Text.Replace('.', ','));
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                    using (Gdy<MagazynPojazdy_Czesci_Lista>(wybor => Field<SimpleButton>(wybor, "Przycisk_OK").PerformClick()))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    // Only the first OK, the one without a price, may raise a message, and exactly
                    // this one.
                    Assert.Equal(new[] { "Podaj cenę Kup Teraz." }, komunikaty);
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    Assert.Equal("Alternator", widok.GetRowCellValue(0, "NazwaCzesci"));
                    // Modyfikuj edits the focused row, so row 0, the listing just added, is chosen
                    // first.
                    widok.FocusedRowHandle = 0;
                    using (Gdy<Aukcja_Okno>(okno => { Field<TextEdit>(okno, "Tytul").Text = "Alternator 90A"; Field<SimpleButton>(okno, "Przycisk_OK").PerformClick(); }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                var aukcja = W<Aukcja>(sesja).Single();
                // Title from the edit, price from the first dialog, and courier cost, pick-up and
                // model copied from the part and the shipping entry.
                Assert.Equal(("Alternator 90A", 199m, 15m, true, "Astra"), (aukcja.Tytul, aukcja.CenaKupTeraz, aukcja.PrzesylkaKurierska_PierwszaPaczka, aukcja.OdbiorOsobisty, aukcja.Model));
                // The stock part is linked back to the listing that was created for it.
                Assert.Equal(aukcja.Id, W<MagazynPojazdy_Czesci>(sesja).Single().Aukcja.Id);
            });
        }

        [Fact]
        public void ListingWindowMarksTheThumbnailRemovesAPhotoAndPreviewsTheTemplateText()
        {
            NaSesji(sesja =>
            {
                // The part is saved only after it is linked to the listing.
                var czesc = new MagazynPojazdy_Czesci(sesja) { NazwaCzesci = "Rozrusznik", Marka = "Opel", IloscPrzyjeta = 1 };
                var szablon = new Allemex.Allegro.Edytor.SzablonAukcji(sesja) { Nazwa = "Części" };
                new Allemex.Allegro.Edytor.SzablonAukcji_Sekcja(sesja) { Szablon = szablon, Tekst_1 = "Sprzedam %NAZWA% do %MARKA%" }.Save();
                var aukcja = new Aukcja(sesja) { Tytul = "Rozrusznik Opel", CenaKupTeraz = 80m, SzablonAukcji = szablon };
                // a.jpg starts as the thumbnail (Avatar) at position 1, and b.jpg comes second.
                aukcja.Zdjecia.Add(new Allemex.Allegro.Zdjecie(sesja) { Nazwa = "a.jpg", Kolejnosc = 1, Avatar = true });
                aukcja.Zdjecia.Add(new Allemex.Allegro.Zdjecie(sesja) { Nazwa = "b.jpg", Kolejnosc = 2 });
                czesc.Aukcja = aukcja;
                czesc.Save();
                aukcja.Save();
                // Photos added to the collection are saved one by one.
                foreach (var z in aukcja.Zdjecia) z.Save();
                string podglad = null;
                ListyDodatkiDemontazTests.ZMenu<Aukcja_Lista>("MenuAllegro_Aukcja_Lista_ItemClick", lista =>
                {
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy").FocusedRowHandle = 0;
                    using (Gdy<Aukcja_Okno>(okno =>
                    {
                        var zdjecia = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Zdjecia");
                        // Row 1 is marked as thumbnail, then row 0 is removed. The final check
                        // expects b.jpg left as the only photo, holding Avatar.
                        zdjecia.FocusedRowHandle = 1;
                        Obsluz(okno, "MenuKontekstowe_Miniatura_ItemClick");
                        zdjecia.FocusedRowHandle = 0;
                        using (ListyDodatkiDemontazTests.Tak()) Obsluz(okno, "Przycisk_Usun_Click");
                        // The preview form is caught as a plain XtraForm. Its Podglad control's
                        // text is kept, and the form is closed so the listing window can go on.
                        using (Gdy<XtraForm>(p => { podglad = p.Controls.Find("Podglad", false).Single().Text; p.Close(); }, "XtraForm"))
                            Obsluz(okno, "Przycisk_PodgladAukcji_Click");
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                // The template's %NAZWA% and %MARKA% are filled with the part's name and make.
                Assert.Contains("Sprzedam Rozrusznik do Opel", podglad);
                var zdjecie = W<Aukcja>(sesja).Single().Zdjecia.Single();
                Assert.Equal(("b.jpg", true), (zdjecie.Nazwa, zdjecie.Avatar));
            });
        }
    }
}

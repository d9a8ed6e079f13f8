/*
 * Exercises invoice, fee and excise windows by invoking their handlers by name through Obsluz and
 * answering the windows they open with Gdy callbacks, all inside NaSesji. Data is seeded through a
 * separate Session over the same data layer before a window opens. Results are read back through a
 * new Session afterwards, so only what was stored is seen. Podglad and Komunikat capture the text
 * of a preview form or a message box; the Faktura WE tests use Komunikat as well. Zaznacz leaves a
 * single row focused and selected before handlers that act on the selection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Akcyza;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using Allemex.Odpady.Faktury;
using Allemex.Oplaty;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// Invoices, fees and excise, run as the program reaches them: the main window's item
    /// opens the list over a store of its own.
    /// </summary>
    public class FakturyAkcyzaTests : KeepsXpoDefaults
    {
        /// <summary>The text of the print preview the action shows.</summary>
        internal static string Podglad(Action akcja)
        {
            // The text stays null if the action opens no form.
            string tekst = null;
            // The first caught form has its first control's text taken and is then closed, so the
            // action can return.
            using (Gdy<Form>(f => { tekst = f.Controls[0].Text; f.Close(); }))
                akcja();
            return tekst;
        }

        /// <summary>The text of the message box the action shows (answered OK), while another modal window is open.</summary>
        internal static string Komunikat(Action akcja)
        {
            string tekst = null;
            // The box's text is read from its non-public instance field msgbox_text by reflection.
            // Setting DialogResult to OK closes the modal box, so the save handler that raised it
            // can go on.
            using (Gdy<Form>(f => { tekst = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f); f.DialogResult = DialogResult.OK; }, "MessageBox"))
                akcja();
            return tekst;
        }

        static void Zaznacz(GridView widok, int wiersz)
        {
            // Clearing the selection first leaves the given row as the only selected one, so
            // handlers that work on selected rows touch just that row.
            widok.ClearSelection();
            widok.FocusedRowHandle = wiersz;
            widok.SelectRow(wiersz);
        }

        [Fact]
        public void InternalInvoiceListShowsAModifiedInvoiceAndDeletesTheSelectedOneAfterAQuestion()
        {
            NaSesji(sesja =>
            {
                // The rows are made through a second Session, so the list loads them from the
                // store rather than from objects the window shares.
                var inna = new Session(sesja.DataLayer);
                new FVAT_Wewnetrzna(inna) { Numer = "FW/1", NumerFVAT = "FV 1" }.Save();
                new FVAT_Wewnetrzna(inna) { Numer = "FW/2", NumerFVAT = "FV 2" }.Save();
                ListyDodatkiDemontazTests.ZMenu<FVAT_Wewnetrzna_Lista>("MenuFaktury_FVATWewnetrzna_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    // The change is saved from outside the window, and the second refresh has to
                    // bring FV 9 into the grid.
                    var zmieniana = new XPCollection<FVAT_Wewnetrzna>(inna).Single(f => f.Numer == "FW/1");
                    zmieniana.NumerFVAT = "FV 9";
                    zmieniana.Save();
                    Obsluz(lista, "PrzyciskOdswiez_ItemClick");
                    Assert.Contains("FV 9", Enumerable.Range(0, widok.RowCount).Select(i => ((FVAT_Wewnetrzna)widok.GetRow(i)).NumerFVAT));

                    // FW/2 is found by its number because this test does not fix the order of the
                    // grid's rows.
                    Zaznacz(widok, Enumerable.Range(0, widok.RowCount).Single(i => ((FVAT_Wewnetrzna)widok.GetRow(i)).Numer == "FW/2"));
                    // The delete question is answered inside the Tak scope. Afterwards one row
                    // remains in the grid, and FW/1 is the only stored invoice.
                    using (ListyDodatkiDemontazTests.Tak())
                        Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Equal(1, widok.RowCount);
                });
                Assert.Equal("FW/1", new XPCollection<FVAT_Wewnetrzna>(new Session(sesja.DataLayer)).Single().Numer);
            });
        }

        [Fact]
        public void NotesListShowsANewNoteAtOnceAndPreviewsIt()
        {
            NaSesji(sesja =>
            {
                new xKontrahent(new Session(sesja.DataLayer)) { Nazwa = "Firma Alfa" }.Save();
                ListyDodatkiDemontazTests.ZMenu<NotaKsiegowa_Lista>("MenuFaktury_NotaKsiegowa_ItemClick", lista =>
                {
                    using (Gdy<NotaKsiegowa_Edycja>(okno =>
                    {
                        var kontrahent = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Kontrahent");
                        // Index 0 is the one contractor stored before the list opened.
                        kontrahent.SelectedIndex = 0;
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "NK/1/2026";
                        Field<DevExpress.XtraEditors.CalcEdit>(okno, "Wartosc").Value = 150;
                        Obsluz(okno, "Przycisk_Zapisz_Click");
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    // The new note is in the grid as soon as the edit window saves, with no
                    // refresh pressed.
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Zaznacz(widok, 0);
                    var tekst = Podglad(() => Obsluz(lista, "MenuDrukuj_Podglad_ItemClick"));
                    Assert.Contains("Nota księgowa nr NK/1/2026", tekst);
                    Assert.Contains("Wartość: 150", tekst);
                });
            });
        }

        [Fact]
        public void DeliveryListFullTemplatePreviewPrintsEachDocumentWithItsDate()
        {
            NaSesji(sesja =>
            {
                new DokumentDostawy(new Session(sesja.DataLayer)) { Numer = "DD/1", DataWystawienia = new DateTime(2026, 5, 4), Odbior_Miasto = "Nysa", Odbior_KodPocztowy = "48-300" }.Save();
                ListyDodatkiDemontazTests.ZMenu<DokumentDostawy_Lista>("MenuAkcyza_DokumentDostawy_Lista_ItemClick", lista =>
                {
                    var tekst = Podglad(() => Obsluz(lista, "MenuDrukuj_SzablonPelny_Podglad_ItemClick"));
                    // The date is formatted with the current culture's short date pattern "d",
                    // which is how the preview is expected to print it.
                    Assert.Contains("DD/1  " + new DateTime(2026, 5, 4).ToString("d") + "  48-300 Nysa", tekst);
                });
            });
        }

        [Fact]
        public void ParkingWindowPicksItsPlaceAndReceiverThroughTheLinks()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                new MiejsceKorzystania(inna) { Nazwa = "Zaklad Lodz" }.Save();
                new Scieki_Odbiornik(inna) { Nazwa = "Szambo S1" }.Save();
                ListyDodatkiDemontazTests.ZMenu<WodyOpadowe_Parking_Lista>("MenuOplaty_WodyOpadowe_ItemClick", lista =>
                {
                    using (Gdy<WodyOpadowe_Parking_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Nazwa").Text = "Parking P1";
                        // Each picker list is answered by pressing its OK button. Each list holds
                        // one seeded row, so that row becomes the parking's place or receiver.
                        using (Gdy<MiejsceKorzystania_Lista>(l => Field<DevExpress.XtraEditors.SimpleButton>(l, "Przycisk_OK").PerformClick()))
                            Obsluz(okno, "Link_MiejscaKorzystania_OpenLink");
                        using (Gdy<Odbiornik_Sciekow_Lista>(l => Field<DevExpress.XtraEditors.SimpleButton>(l, "Przycisk_OK").PerformClick()))
                            Obsluz(okno, "Link_OdbiornikiSciekow_OpenLink");
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                });
                var parking = new XPCollection<WodyOpadowe_Parking>(new Session(sesja.DataLayer)).Single();
                // The null-conditional reads give null names instead of throwing when a link was
                // not set, so a failed pick shows up in the tuple comparison.
                Assert.Equal(("Zaklad Lodz", "Szambo S1"), (parking.Miejsce?.Nazwa, parking.Odbiornik?.Nazwa));
            });
        }

        [Fact]
        public void FeeVehiclesAnulujClosesTheList()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var lista = new ListaPojazdow();
                lista.Show();
                // Pressing Anuluj has to dispose the list, not just hide it.
                Field<DevExpress.XtraEditors.SimpleButton>(lista, "PrzyciskAnuluj").PerformClick();
                Assert.True(lista.IsDisposed);
            }));
        }

        [Fact]
        public void VatInvoiceListIssuesCopiesAndCorrectsAnInvoice()
        {
            NaSesji(sesja =>
            {
                new xKontrahent(new Session(sesja.DataLayer)) { Nazwa = "Firma Alfa" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaFVAT_Okno>("MenuFaktury_FakturyVAT_ItemClick", lista =>
                {
                    string brak = null;
                    using (Gdy<FakturaVAT_Okno>(okno =>
                    {
                        // The first save runs with nothing filled in, and its message is kept in
                        // brak. The fields are filled and saved afterwards.
                        brak = Komunikat(() => Obsluz(okno, "PrzyciskZapisz_Click"));
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "FV/1";
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbNabywca").SelectedIndex = 0;
                        Obsluz(okno, "Link_DodajPozycje_OpenLink");
                        var pozycje = Field<GridView>(okno, "WidokListy");
                        pozycje.SetRowCellValue(0, pozycje.Columns["NazwaTowaru"], "Usluga A");
                        pozycje.SetRowCellValue(0, pozycje.Columns["Ilosc"], 2m);
                        pozycje.SetRowCellValue(0, pozycje.Columns["CenaNetto"], 100m);
                        // One line of 2 × 100 gives 200 net. The copy checked below keeps the 246
                        // gross that 23 percent on 200 makes.
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }))
                        Obsluz(lista, "PrzyciskWystawDokument_ItemClick");
                    Assert.Equal("Uzupełnij numer dokumentu.", brak);
                    var widok = Field<GridView>(lista, "WidokListy");
                    Assert.Equal(1, widok.RowCount);
                    Zaznacz(widok, 0);
                    // The copy window opens filled from the selected invoice. Only its number is
                    // changed before saving, so the copy keeps the buyer, the line and the totals.
                    using (Gdy<FakturaVAT_Okno>(okno => { Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "FV/2"; Obsluz(okno, "PrzyciskZapisz_Click"); }))
                        Obsluz(lista, "Przycisk_Kopia_ItemClick");
                    Assert.Equal(2, widok.RowCount);
                    // After the copy added a second row, the correction is issued for FV/1, which
                    // is found by its number.
                    Zaznacz(widok, Enumerable.Range(0, 2).Single(i => ((FakturaVAT)widok.GetRow(i)).Numer == "FV/1"));
                    using (Gdy<xFVATKorekta_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "KOR/1";
                        var pozycje = Field<GridView>(okno, "WidokListy");
                        // A quantity of -1 on the 100 net line gives -100 net and -23 VAT, leaving
                        // 246 - 123 = 123 gross after the correction.
                        pozycje.SetRowCellValue(0, pozycje.Columns["Nowa_Ilosc"], -1m);
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }))
                        Obsluz(lista, "Przycisk_WystawKorektę_ItemClick");
                    var kopia = new XPCollection<FakturaVAT>(new Session(sesja.DataLayer)).Single(f => f.Numer == "FV/2");
                    Assert.Equal((246m, "Firma Alfa", "Usluga A"), (kopia.RazemBrutto, kopia.Nabywca.Nazwa, kopia.Pozycje.Single().NazwaTowaru));
                    // The flag is set while FV/1 is still the selected row, so FV/1 is stored with
                    // Flaga 1.
                    Obsluz(lista, "Przycisk_UstawFlage_ItemClick");
                    Zaznacz(widok, Enumerable.Range(0, 2).Single(i => ((FakturaVAT)widok.GetRow(i)).Numer == "FV/2"));
                    // FV/2 is then selected alone and deleted from the special menu once its
                    // question is answered; FV/1 and its correction stay.
                    using (ListyDodatkiDemontazTests.Tak())
                        Obsluz(lista, "MenuSpecjalne_UsunFaktury_ItemClick");
                });
                var zapisane = new Session(sesja.DataLayer);
                Assert.Equal(1, new XPCollection<FakturaVAT>(zapisane).Single(f => f.Numer == "FV/1").Flaga);
                Assert.DoesNotContain(new XPCollection<FakturaVAT>(zapisane), f => f.Numer == "FV/2");
                var korekta = new XPCollection<xFVATKorekta>(zapisane).Single();
                Assert.Equal(("FV/1", -100m, -23m, 123m), (korekta.NumerDokumentuZrodlowego, korekta.RazemNetto_Korekta, korekta.RazemVAT_Korekta, korekta.PoKorekcie_WartoscBrutto));
            });
        }

        [Fact]
        public void DeliveryDocumentTakesALineThatTheExciseStatementsOfItsMonthShow()
        {
            NaSesji(sesja =>
            {
                // The document is issued today, so the current-month statements opened below
                // include it.
                new DokumentDostawy(new Session(sesja.DataLayer)) { Numer = "DD/1", DataWystawienia = DateTime.Today, Odbior_Miasto = "Nysa" }.Save();
                new ZwolnienieOdAkcyzy(new Session(sesja.DataLayer)) { Nazwa = "Cele opalowe" }.Save();
                ListyDodatkiDemontazTests.ZMenu<DokumentDostawy_Lista>("MenuAkcyza_DokumentDostawy_Lista_ItemClick", lista =>
                {
                    using (Gdy<DokumentDostawy_Edytuj>(okno =>
                    {
                        using (Gdy<DokumentDostawy_Pozycja_Okno>(pozycja =>
                        {
                            Field<DevExpress.XtraEditors.TextEdit>(pozycja, "NazwaWyrobu").Text = "Wegiel kamienny";
                            Field<DevExpress.XtraEditors.TextEdit>(pozycja, "Kod_CN").Text = "2701";
                            Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "Ilosc").EditValue = 12m;
                            Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "WartoscZAkcyza").EditValue = 5000m;
                            Field<DevExpress.XtraEditors.CalcEdit>(pozycja, "WartoscOpalowa").EditValue = 50m;
                            // Marking the line exempt with the one stored exemption is what puts
                            // it into the monthly report of exempt goods.
                            Field<DevExpress.XtraEditors.CheckEdit>(pozycja, "Zwolnienie").Checked = true;
                            var zwolnienie = Field<DevExpress.XtraEditors.ComboBoxEdit>(pozycja, "cmb_Zwolnienie");
                            zwolnienie.SelectedIndex = 0;
                            Assert.Equal("Cele opalowe", zwolnienie.Text);
                            Field<DevExpress.XtraEditors.SimpleButton>(pozycja, "PrzyciskZapisz").PerformClick();
                        }))
                            Obsluz(okno, "Link_DodajPozycje_OpenLink");
                        // The line is opened again and saved unchanged. The statements and the
                        // final check must still find a single line.
                        using (Gdy<DokumentDostawy_Pozycja_Okno>(pozycja => Field<DevExpress.XtraEditors.SimpleButton>(pozycja, "PrzyciskZapisz").PerformClick()))
                            Obsluz(okno, "Link_ModyfikujPozycje_OpenLink");
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                });
                ListyDodatkiDemontazTests.ZMenu<Akcyza_Zestawienie_Okno>("MenuAkcyza_DeklaracjaAKCWW_ItemClick", okno =>
                {
                    Obsluz(okno, "PrzyciskOdswiez_Click");
                    // Refreshing builds the declaration. Its single goods line carries the code,
                    // mass, value and heating value typed on the delivery line.
                    var towar = okno.Deklaracja.Pozycje.Single();
                    Assert.Equal(("2701", 12m, 5000m, 50m), (towar.KodCN, towar.Masa, towar.Wartosc, towar.WartoscOpalowa));
                });
                ListyDodatkiDemontazTests.ZMenu<Akcyza_Zestawienie_Okno>("MenuAkcyza_RaportMiesieczny_Zwolnionych_ItemClick", okno =>
                {
                    Obsluz(okno, "PrzyciskOdswiez_Click");
                    Assert.Equal(1, Field<GridView>(okno, "WidokListy").RowCount);
                });
                // The stored line keeps its exemption as a key, Zwolnienie_Id, which is resolved
                // here to the exemption's name.
                Assert.Equal("Cele opalowe", new Session(sesja.DataLayer).GetObjectByKey<ZwolnienieOdAkcyzy>(new XPCollection<DokumentDostawy_Pozycja>(new Session(sesja.DataLayer)).Single().Zwolnienie_Id).Nazwa);
            });
        }

        [Fact]
        public void TransfersJpkAndPurchaseInvoicesAreEnteredAndWritten()
        {
            NaSesji(sesja =>
            {
                new xKontrahent(new Session(sesja.DataLayer)) { Nazwa = "Firma Alfa" }.Save();
                ListyDodatkiDemontazTests.ZMenu<ListaPrzelewowBankowych_Okno>("GrupaKasaBank_Przelewy_LinkClicked", lista =>
                {
                    using (Gdy<PrzelewBankowy_Okno>(okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Tytulem").Text = "Zaplata FV/1";
                        Field<DevExpress.XtraEditors.CalcEdit>(okno, "Kwota").EditValue = 246m;
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "Kontrahent").SelectedIndex = 0;
                        Obsluz(okno, "Przycisk_OK_Click");
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.Equal(1, Field<GridView>(lista, "WidokListy").RowCount);
                });
                var przelew = new XPCollection<PrzelewBankowy>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("Zaplata FV/1", 246m, "Firma Alfa"), (przelew.Tytulem, przelew.Kwota, przelew.Kontrahent.Nazwa));

                ListyDodatkiDemontazTests.ZMenu<FakturaVATZakup_Lista>("MenuFaktury_FakturaVATZakup_Lista_ItemClick", lista =>
                {
                    string brak = null;
                    using (Gdy<FakturaVATZakup_Okno>(okno =>
                    {
                        // Saving before any line exists gives the no-lines message; the line is
                        // added after that.
                        brak = Komunikat(() => Obsluz(okno, "PrzyciskZapisz_Click"));
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "NumerFVAT").Text = "ZK 7/2026";
                        Obsluz(okno, "PrzyciskDodajPozycje_Click");
                        var pozycje = Field<GridView>(okno, "PozycjeWidokListy");
                        pozycje.SetRowCellValue(0, pozycje.Columns["NazwaTowaru"], "Olej");
                        pozycje.SetRowCellValue(0, pozycje.Columns["CenaNetto"], 50m);
                        // 50 net at 8 percent gives 4 VAT and 54 gross, with one VAT summary under
                        // rate 8.
                        pozycje.SetRowCellValue(0, pozycje.Columns["StawkaVAT"], 8m);
                        Obsluz(okno, "PrzyciskZapisz_Click");
                    }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Equal("Dokument nie ma pozycji.", brak);
                    Assert.Equal(1, Field<GridView>(lista, "WidokListy").RowCount);
                });
                var zakup = new XPCollection<FakturaVATZakup>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("ZK 7/2026", 54m, "8"), (zakup.NumerFVAT, zakup.WartoscBrutto, zakup.PodsumowanieVAT.Single().Stawka));
                // Only NumerFVAT was typed, yet the stored invoice also has a number of its own.
                Assert.False(string.IsNullOrEmpty(zakup.Numer));

                var inna = new Session(sesja.DataLayer);
                // The totals are set directly: a line of 100 at 23 with 23 VAT and a line of 50 at
                // 8 with 4 VAT make 150 net, 27 VAT and 177 gross.
                var fv = new FakturaVAT(inna) { Numer = "FV/5", DataWystawienia = new DateTime(2026, 3, 10), DataSprzedazy = new DateTime(2026, 3, 10), RazemNetto = 150, RazemVAT = 27, RazemBrutto = 177, Nabywca = new xKontrahent(inna) { Nazwa = "Beta", NIP = "7010002137", Ulica = "Piotrkowska", NumerDomu = "10", NumerLokalu = "2", KodPocztowy = "90-001", Miasto = "Lodz" } };
                fv.Pozycje.Add(new FakturaVATPozycja(inna) { WartoscStawkiVat = 23, WartoscNetto = 100, WartoscVAT = 23 });
                fv.Pozycje.Add(new FakturaVATPozycja(inna) { WartoscStawkiVat = 8, WartoscNetto = 50, WartoscVAT = 4 });
                // The buyer is saved before the invoice that refers to it.
                fv.Nabywca.Save();
                fv.Save();
                ListyDodatkiDemontazTests.ZMenu<Allemex.Dodatki.JPK.JPK_Okno>("Link_JPK_OpenLink", okno =>
                {
                    // The month picked covers the invoice's issue and sale date, so the JPK file
                    // holds exactly one invoice.
                    Field<DevExpress.XtraEditors.DateEdit>(okno, "Miesiac").DateTime = new DateTime(2026, 3, 1);
                    Obsluz(okno, "PrzyciskGeneruj_Click");
                    // Plik is the path of the file that the generate handler wrote.
                    var xml = System.IO.File.ReadAllText(okno.Plik);
                    // The expected fields include the net of the 23-rate line (100) and the VAT of
                    // the 8-rate line (4), with the invoice count at 1.
                    foreach (string pole in new[] { "<P_2A>FV/5</P_2A>", "<P_3B>Piotrkowska 10/2 90-001 Lodz</P_3B>", "<P_5B>7010002137</P_5B>", "<P_13_1>100</P_13_1>", "<P_14_2>4</P_14_2>", "<LiczbaFaktur>1</LiczbaFaktur>" })
                        Assert.Contains(pole, xml);
                    Assert.DoesNotContain("P_22A", xml);
                });
            });
        }

        [Fact]
        public void BoilerListResetsTheFeeRatesToTheOnesTheCodeHolds()
        {
            NaSesji(sesja =>
            {
                // One outdated rate is stored on the test's own session before the reset.
                new GazyPyly_Stawka(sesja) { Rodzaj = "wegiel", RokObowiazywania = 2022, Stawka = 1m, Jednostka = "Mg" }.Save();
                ListyDodatkiDemontazTests.ZMenu<Kociol_5MW_Lista>("MenuOplaty_Kotly_ItemClick", lista =>
                {
                    using (ListyDodatkiDemontazTests.Tak())
                        Obsluz(lista, "MenuSpecjalne_ResetujStawki_ItemClick");
                });
                var stawki = new XPCollection<GazyPyly_Stawka>(new Session(sesja.DataLayer));
                // After the reset 15 rates are stored, and the seeded one holds 8.20 instead of 1.
                // The reset overwrote the existing value rather than keeping it.
                Assert.Equal(15, stawki.Count);
                Assert.Equal(8.20m, stawki.Single(s => s.Rodzaj == "wegiel" && s.RokObowiazywania == 2022).Stawka);
            });
        }
    }
}

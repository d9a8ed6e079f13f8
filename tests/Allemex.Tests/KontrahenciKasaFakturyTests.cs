/*
 * Runs the contractor search and filters, cash registers with their receipt numbering, the
 * internal invoice editor, an XML export for a period, the JPK procedure dictionary and the main
 * window's fee menu, each through its window handlers or public methods. It reuses Klik, Obsluz
 * and WOknie from KontrahenciFakturyKasaOknaTests and adds Wpisz for input boxes. The voucher
 * register printout is built straight from unsaved objects. Results are read back through new
 * sessions, from the window's grid, or from the files and printouts produced.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The contractor search, cash registers and receipts, the internal invoice, the WF-FAKIR
    /// export, the JPK procedures and the fee menu, as their windows run them over a store of their
    /// own.
    /// </summary>
    public class KontrahenciKasaFakturyTests : KeepsXpoDefaults
    {
        /// <summary>Answers an input box with the text.</summary>
        static Action<Form> Wpisz(string Tekst) => d => { All(d).OfType<TextEdit>().First().Text = Tekst; d.DialogResult = DialogResult.OK; };

        [Fact]
        public void ContractorListFindsByNameFiltersPersonsFromCompaniesAndCountsWhatItShows()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                // Finalny is true only where Pesel is non-empty, so both the empty string and null
                // give a company. That makes one person and two companies, as the filters below
                // expect.
                foreach (var (Nazwa, Pesel) in new[] { ("Metalex Sp. z o.o.", ""), ("Jan Kowalski", "80010112345"), ("Auto-Złom Nowak", null) })
                    new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = Nazwa, Pesel = Pesel, Finalny = !string.IsNullOrEmpty(Pesel) }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                var licznik = Field<DevExpress.XtraBars.BarStaticItem>(lista, "LiczbaKontrahentowTekst");
                // The counter caption follows the rows shown: 3 here, 1 after the search, and 3
                // again after showing all.
                Assert.Equal("Kontrahentów: 3", licznik.Caption);

                // The search text is in capitals yet must match the one name that contains it in
                // mixed case, so the search ignores case; Wpisz answers the input box.
                Klik(lista, "PrzyciskZnajdzKontrahenta_ItemClick", Wpisz("ZŁOM"));
                Assert.Equal(1, widok.RowCount);
                Assert.Equal("Auto-Złom Nowak", widok.GetRowCellValue(0, "Nazwa"));
                Assert.Equal("Kontrahentów: 1", licznik.Caption);

                Obsluz(lista, "PrzyciskPokazFizyczne_ItemClick");
                // Persons are the one contractor with Finalny set; companies are the other two.
                Assert.Equal(1, widok.RowCount);
                Assert.Equal("Jan Kowalski", widok.GetRowCellValue(0, "Nazwa"));
                Obsluz(lista, "PrzyciskPokazFirmy_ItemClick");
                Assert.Equal(2, widok.RowCount);
                Obsluz(lista, "PrzyciskPokazWszystkich_ItemClick");
                Assert.Equal("Kontrahentów: 3", licznik.Caption);
            });
        }

        [Fact]
        public void RegisterAddedByItsNameNumbersTheReceiptsOnItWhichAreStored()
        {
            WOknie(() => new Allemex.Kasa.ListaRejestrowKasowych_Okno(), (lista, widok) =>
            {
                // The register is added through the handler whose name ends in _1; the first
                // TextEdit of its dialog takes the name.
                Klik(lista, "PrzyciskDodaj_ItemClick_1", d => { All(d).OfType<TextEdit>().First().Text = "Kasa główna"; Obsluz(d, "PrzyciskOK_Click"); });
                Assert.Equal("Kasa główna", new XPCollection<Allemex.Kasa.xRejestrKasowy>(new Session(XpoDefault.DataLayer)).Single().Nazwa);
                // Receipt numbers carry a four-digit sequence and the current year; the two saved
                // below must get 0001 and 0002 in that order.
                string Rok = DateTime.Now.Year.ToString();
                foreach (var (Kwota, Numer) in new[] { (1250.50m, "KP/0001/" + Rok), (300m, "KP/0002/" + Rok) })
                    using (var kp = new Allemex.Kasa.KPOkno())
                    {
                        kp.Show();
                        // A new receipt window must preselect the only register and propose the
                        // next number before anything is typed.
                        Assert.Equal("Kasa główna", kp.cmbKasa.Text);
                        Assert.Equal(Numer, Field<TextEdit>(kp, "Numer").Text);
                        kp.Tytulem.Text = "Wpłata za złom";
                        kp.Kwota.Value = Kwota;
                        Obsluz(kp, "PrzyciskOK_Click");
                    }
                // A third receipt is started and then cancelled. The cancel button must dispose
                // the window and store nothing, so only two numbers are found below.
                using (var kp = new Allemex.Kasa.KPOkno())
                {
                    kp.Show();
                    kp.Kwota.Value = 99m;
                    Field<SimpleButton>(kp, "PrzyciskAnuluj").PerformClick();
                    Assert.True(kp.IsDisposed);
                }
                // Sorting by KolejnyNumer, the stored sequence, pairs the first receipt with
                // 1250.50.
                var zapisane = new XPCollection<Allemex.Kasa.DokumentKasowy>(new Session(XpoDefault.DataLayer)).OrderBy(d => d.KolejnyNumer).ToList();
                Assert.Equal(new[] { "KP/0001/" + Rok, "KP/0002/" + Rok }, zapisane.Select(d => d.Numer));
                Assert.All(zapisane, d => Assert.Equal("Kasa główna", d.Kasa.Nazwa));
                Assert.Equal(1250.50m, zapisane[0].Wplata);
            });
        }

        [Fact]
        public void VoucherRegisterPrintoutNamesTheContractorByNameWhereTheShortNameIsEmpty()
        {
            OnSta(() =>
            {
                // The documents are never saved; the report receives them as a list, with the same
                // day as both ends of the period.
                var sesja = new Session(NowaWarstwa());
                var metalex = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Metalex Sp. z o.o." };
                var dzien = new DateTime(2026, 3, 2);
                var raport = new Allemex.Kasa.Raporty.Raport_RejestrKW(new System.Collections.Generic.List<Allemex.Kasa.DokumentKasowy> {
                    new Allemex.Kasa.DokumentKasowy(sesja) { Numer = "KP/0001/2026", DataWystawienia = dzien, Kontrahent = metalex, Tytulem = "Złom", Wplata = 12.5m },
                    new Allemex.Kasa.DokumentKasowy(sesja) { DataWystawienia = dzien, Tytulem = "Bez kontrahenta", TypWpisu = 1, Wyplata = 3m } }, dzien, dzien);
                raport.CreateDocument();
                var teksty = raport.Pages.SelectMany(p => p.Texts).ToList();
                // The receipt's row must start with its number, name the contractor, whose only
                // set name is Nazwa, and end with the amount in the current culture's n2 format.
                Assert.Contains(teksty, t => t.StartsWith("KP/0001/2026") && t.Contains("Metalex Sp. z o.o.") && t.EndsWith(12.5m.ToString("n2")));
                // A payout with no contractor must still print, with its row ending in 3 in n2
                // format.
                Assert.Contains(teksty, t => t.Contains("Bez kontrahenta") && t.EndsWith(3m.ToString("n2")));
            });
        }

        [Fact]
        public void InternalInvoiceLinesComputeTheirValuesAndTheInvoiceItsTotalsDatedToday()
        {
            WOknie(() => new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Lista(), (lista, widok) =>
            {
                new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Metalex" }.Save();
                Klik(lista, "PrzyciskDodaj_ItemClick", d =>
                {
                    var kontrahent = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(d, "cmbKontrahent");
                    // ItemIndex 0 picks the only stored contractor in the lookup.
                    kontrahent.ItemIndex = 0;
                    Assert.Equal("Metalex", kontrahent.Text);
                    var linie = Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "WidokListy");
                    foreach (var (Ilosc, Cena, Stawka) in new[] { (2m, 1500.25m, 23m), (0.5m, 4000m, 8m) })
                    {
                        // Each pass adds a line through the link handler and fills the newest row,
                        // RowCount - 1, with quantity, price and VAT rate.
                        Obsluz(d, "Link_DodajPozycje_OpenLink");
                        int w = linie.RowCount - 1;
                        linie.SetRowCellValue(w, Field<GridColumn>(d, "Ilosc"), Ilosc);
                        linie.SetRowCellValue(w, Field<GridColumn>(d, "gridColumn2"), Cena);
                        linie.SetRowCellValue(w, Field<GridColumn>(d, "StawkaVAT"), Stawka);
                    }
                    // First line: 2 × 1500.25 = 3000.50 net; 23% of that is 690.115, expected as
                    // 690.12; gross is 3000.50 + 690.12 = 3690.62. Second line: 0.5 × 4000 = 2000
                    // net, 8% gives 160, and gross is 2160.
                    Assert.Equal(690.12m, linie.GetRowCellValue(0, "WartoscVAT"));
                    Assert.Equal(3690.62m, linie.GetRowCellValue(0, "WartoscBrutto"));
                    Field<TextEdit>(d, "Numer").Text = "FW/1/2026";
                    Obsluz(d, "PrzyciskZapisz_Click");
                });
                var faktura = new XPCollection<Allemex.Odpady.Faktury.FVAT_Wewnetrzna>(new Session(XpoDefault.DataLayer)).Single();
                // The totals add the lines: net 3000.50 + 2000 = 5000.50, VAT 690.12 + 160 =
                // 850.12, gross 5850.62.
                Assert.Equal(new[] { 5000.50m, 850.12m, 5850.62m }, new[] { faktura.Razem_Netto, faktura.Razem_VAT, faktura.Razem_Brutto });
                Assert.Equal("Metalex", faktura.Kontrahent.Nazwa);
                Assert.Equal(DateTime.Today, faktura.DataWystawienia.Date);
            });
        }

        [Fact]
        public void SewageReceiverAddedInItsWindowIsStoredAndFocusedInTheList()
        {
            WOknie(() => new Allemex.Oplaty.Odbiornik_Sciekow_Lista(), (lista, widok) =>
            {
                Klik(lista, "Przycisk_Dodaj_ItemClick", d => { Field<TextEdit>(d, "Nazwa").Text = "Szambo zakładu"; Field<SimpleButton>(d, "Przycisk_OK").PerformClick(); });
                Assert.Equal("Szambo zakładu", new XPCollection<Allemex.Oplaty.Scieki_Odbiornik>(new Session(XpoDefault.DataLayer)).Single().Nazwa);
                // After the add, the list must also focus the new receiver's row.
                Assert.Equal("Szambo zakładu", widok.GetFocusedRowCellValue("Nazwa"));
            });
        }

        [Fact]
        public void WfFakirExportWritesTheCheckedDocumentsOfThePeriodWithTheirContractors()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var metalex = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Metalex", NIP = "5261040828" };
                new Allemex.Faktury.FakturaWE(sesja) { Numer = "WE/3/2026", DataWystawienia = new DateTime(2026, 3, 5), Kontrahent = metalex, WartoscNetto = 100m, WartoscBrutto = 123m }.Save();
                // This receipt falls on the last day of the period, in the afternoon, so the
                // period end must cover the whole day; the next receipt falls after the period and
                // must be left out.
                new Allemex.Kasa.DokumentKasowy(sesja) { Numer = "KP/0001/2026", DataWystawienia = new DateTime(2026, 3, 31, 15, 0, 0), Kontrahent = metalex, Wplata = 50m }.Save();
                new Allemex.Kasa.DokumentKasowy(sesja) { Numer = "KP/0002/2026", DataWystawienia = new DateTime(2026, 4, 1), Wplata = 9m }.Save();
                using (var okno = new Allemex.Odpady.Eksport.EksportFakir_Okno())
                {
                    okno.Show();
                    // Only incoming invoices are checked, yet the cash receipt is still exported,
                    // as the Kasa assertion shows.
                    Field<CheckEdit>(okno, "checkFWE").Checked = true;
                    okno.GenerujXML(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                    var xml = System.Xml.Linq.XDocument.Load(okno.PlikXML).Root;
                    // The file name carries both ends of the period as yyyyMMdd.
                    Assert.Equal("WF-FAKIR_20260301_20260331.xml", Path.GetFileName(okno.PlikXML));
                    var kontrahent = xml.Element("Kontrahenci").Elements().Single();
                    // The contractor is written once even though two documents name it, marked
                    // supplier 1 and receiver 0.
                    Assert.Equal(new[] { "Metalex", "1", "0" }, new[] { "Nazwa", "Dostawca", "Odbiorca" }.Select(a => (string)kontrahent.Attribute(a)));
                    var vat = xml.Element("Dokumenty").Element("Dokument").Element("VAT");
                    // VAT is gross minus net, 123 - 100 = 23, and both values are written with two
                    // decimals and a dot.
                    Assert.Equal(new[] { "100.00", "23.00" }, new[] { "Netto", "Vat" }.Select(a => (string)vat.Attribute(a)));
                    Assert.Equal("KP/0001/2026", (string)xml.Element("Dokumenty").Elements("Kasa").Single().Attribute("Numer"));
                }
            }));
        }

        [Fact]
        public void JpkProcedureListAddsAndModifiesInItsEditorAndDeletesAfterAsking()
        {
            WOknie(() => new Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista(), (lista, widok) =>
            {
                // Builds an answer that edits the editor's xModel directly and confirms with its
                // OK button; the same answer serves both add and modify.
                Action<Form> Opisz(string Skrot, string Opis) => d =>
                {
                    var edytor = (Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Okno)d;
                    edytor.xModel.Skrot = Skrot;
                    edytor.xModel.Opis = Opis;
                    Field<SimpleButton>(d, "Przycisk_OK").PerformClick();
                };
                Klik(lista, "Przycisk_Dodaj_ItemClick", Opisz("SW", "Sprzedaż wysyłkowa"));
                Assert.Equal("Sprzedaż wysyłkowa", widok.GetRowCellValue(0, "Opis"));
                // Modify acts on the only row, the one added above, and must update the stored
                // record rather than add a second one; Single checks this.
                Klik(lista, "Przycisk_Modyfikuj_ItemClick", Opisz("SW", "Sprzedaż wysyłkowa z kraju"));
                Assert.Equal("Sprzedaż wysyłkowa z kraju", new XPCollection<Allemex.Dodatki.Slowniki.Model.JPK_ProceduraVAT>(new Session(XpoDefault.DataLayer)).Single().Opis);
                Klik(lista, "Przycisk_Usun_ItemClick", Tak);
                // After the Yes answer the grid holds no rows.
                Assert.Equal(0, widok.RowCount);
            });
        }

        [Fact]
        public void FeeMenuOpensEachFeeListAndTheNotesListShowsItsBar()
        {
            OnSta(() =>
            {
                using (var okno = new StacjaDemontazu.OknoGlowne())
                {
                    okno.Show();
                    // DoEvents lets the messages queued by Show run before the menu is read.
                    Application.DoEvents();
                    // Each link in the fee submenu is clicked. The cast assumes every link is a
                    // BarButtonItem and throws on any other kind.
                    foreach (var pozycja in Field<DevExpress.XtraBars.BarSubItem>(okno, "MenuOplaty").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>())
                        ((DevExpress.XtraBars.BarButtonItem)pozycja.Item).PerformClick();
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuFaktury_NotaKsiegowa").PerformClick();
                    Application.DoEvents();
                    // Opened lists are looked for both as MDI children and as owned forms.
                    var otwarte = okno.MdiChildren.Concat(okno.OwnedForms).ToList();
                    // Both sides are sorted by name, so the check is that exactly these seven fee
                    // windows opened, in any order.
                    Assert.Equal(new[] { typeof(Allemex.Oplaty.ListaPojazdow), typeof(Allemex.Oplaty.Pojazd_Spalanie_ListaPozycji), typeof(Allemex.Oplaty.Kociol_5MW_Lista),
                        typeof(Allemex.Oplaty.Odbiornik_Sciekow_Lista), typeof(Allemex.Oplaty.WodyOpadowe_Parking_Lista), typeof(Allemex.Oplaty.MiejsceKorzystania_Lista),
                        typeof(Allemex.Oplaty.Lista_ZrodelPowstania) }.OrderBy(t => t.Name), otwarte.Select(f => f.GetType()).Where(t => t.Namespace == "Allemex.Oplaty").OrderBy(t => t.Name));
                    var noty = otwarte.OfType<Allemex.Odpady.Faktury.NotaKsiegowa_Lista>().Single();
                    Assert.Equal("Noty księgowe", noty.Text);
                    // Ampersands are removed so that a mnemonic in the caption does not hide the
                    // Dodaj item.
                    Assert.Contains(All(noty).OfType<ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text.Replace("&", "") == "Dodaj");
                    // Every opened window is closed before the main window is disposed.
                    foreach (var f in otwarte) f.Close();
                }
            });
        }
    }
}

/*
 * Drives the KPO card editor's KEO picker and its two printouts, then the annex 7 form's carrier
 * lines. The first test seeds a store through the main session and fills a card in the editor
 * inside OnSta. It records what the picker lists, saves the card, and prints it in each variant,
 * collecting the first TextBox of each preview form. Its assertions run after the callbacks
 * return, so the results are carried out in captured locals. The second test prints an annex that
 * has only the first carrier's date and reads its preview the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO card's horizontal printout and KEO picker, and the annex 7 form's carriers.</summary>
    public class KpoKartaWydrukKeoTests
    {
        [Fact]
        public void TheKeoPickerListsTheCardsOfTheWasteCodeAndThePrintoutsTitleTheYearAndTheDate()
        {
            // These locals are captured by the lambdas so the assertions can run after NaSesji has
            // finished.
            var lista = new List<string>();
            string podglad = null;
            IDataLayer warstwa = null;
            NaSesji(glowna =>
            {
                warstwa = glowna.DataLayer;
                using (var uow = new UnitOfWork(warstwa))
                {
                    new Allemex.Ustawienia.xPieczatka(uow) { NIP = "5550001111" };
                    new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Firma", NIP = "5550001111" };
                    new xKodOdpadu(uow) { Kod = "150101", Rodzaj = "Opakowania z papieru i tektury" };
                    new Towar(uow) { KodTowaru = "T1", NazwaTowaru = "Tektura", KodOdpadu = "150101" };
                    new Allemex.Odpady.Magazyn(uow) { NazwaMagazynu = "Magazyn główny", Domyslny = true };
                    // The two KEO cards have different codes, written with spaces. Only KEO/1 is
                    // expected in the picker, so its "15 01 01" must match the "150101" typed into
                    // the editor, while "17 04 05" must not.
                    new xKEO(uow) { Numer = "KEO/1", KodOdpadu = "15 01 01" };
                    new xKEO(uow) { Numer = "KEO/2", KodOdpadu = "17 04 05" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var sesja = new UnitOfWork(warstwa);
                    // Disposing the timer stops it closing message boxes once the editor is gone.
                    using (var zegar = KpoOknoTests.ZamykajKomunikaty())
                    using (var okno = new xKPO_Okno { Sesja = sesja, xModel = KpoOknoTests.NowaKarta(sesja) })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<TextEdit>(okno, "KodOdpadu_Szukaj").Text = "150101";
                        // The first lambda answers the picker dialog and the second opens it from
                        // the menu. Index 0 is the only listed card, KEO/1, which is then expected
                        // on the stored card.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f =>
                        {
                            var pozycje = Field<ListBox>(f, "Lista");
                            lista.AddRange(pozycje.Items.Cast<object>().Select(pozycje.GetItemText));
                            pozycje.SelectedIndex = 0;
                            f.DialogResult = DialogResult.OK;
                        }, () => Field<DevExpress.XtraBars.BarButtonItem>(okno, "Menu_KartaEwidencji_KEO").PerformClick());
                        Field<SimpleButton>(okno, "PrzyciskWybierzMetode").Text = "R12";
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_Jednostka_Odpad").EditValue = "kg";
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Odpad").EditValue = new XPCollection<Towar>(sesja).Single().Id;
                        Field<CalcEdit>(okno, "IloscTowaru_Odpad").Value = 120m;
                        Field<SimpleButton>(okno, "Przycisk_Odpady_Dodaj").PerformClick();
                        Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                    // Each variant opens its own preview. The last open form is taken to be that
                    // preview and is closed before the next print.
                    foreach (var wariant in new[] { "Pozioma", "Zbiorcza" })
                    {
                        // A fresh Session reads the card as stored, not the editor's unit of work.
                        new XPCollection<xKPO>(new Session(warstwa)).Single().Drukuj(true, wariant, false);
                        var formularz = Application.OpenForms.Cast<Form>().Last();
                        // podglad starts as null, and concatenating null yields an empty string,
                        // so both previews join into one text.
                        podglad += All(formularz).OfType<TextBox>().First().Text;
                        formularz.Close();
                    }
                });
            });
            Assert.Equal(new[] { "KEO/1" }, lista.ToArray());
            Assert.Equal("KEO/1", new XPCollection<xKPO>(new Session(warstwa)).Single().KEO.Numer);
            // The expected title uses today's year and, below, today's short date, so it follows
            // the current culture and clock.
            Assert.Contains("KARTA PRZEKAZANIA ODPADU nr KPO/1, rok " + DateTime.Today.Year + Environment.NewLine, podglad);
            Assert.Contains("(zbiorcza) nr KPO/1 z dnia " + DateTime.Today.ToShortDateString() + Environment.NewLine, podglad);
        }

        [Fact]
        public void TheAnnexFormPrintsACarriersDateNotEnteredBlank()
        {
            string podglad = null;
            NaSesji(sesja => OnSta(() =>
            {
                // Only the first carrier's date is set, so the second carrier's date keeps its
                // default value.
                var zalacznik = new Zalacznik7(sesja) { Numer = "Z7/1", Przewoznik_1_DataPrzekazania = new DateTime(2026, 3, 2) };
                zalacznik.Drukuj(true, 1);
                var formularz = Application.OpenForms.Cast<Form>().Last();
                podglad = All(formularz).OfType<TextBox>().First().Text;
                formularz.Close();
            }));
            Assert.Contains("date of transfer: " + new DateTime(2026, 3, 2).ToShortDateString() + Environment.NewLine, podglad);
            Assert.Contains("5.b) Second carrier: ; means of transport: ; date of transfer: " + Environment.NewLine, podglad);
            // "0001" would appear if the unset default date were printed as a year, so its absence
            // shows the empty date prints blank.
            Assert.DoesNotContain("0001", podglad);
        }
    }
}

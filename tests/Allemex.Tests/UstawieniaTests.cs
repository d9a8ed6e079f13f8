/*
 * Checks the company stamp record xPieczatka, its window PieczatkaOkno and the PESEL birth-date
 * helper. Each of the first three tests swaps XpoDefault.DataLayer for the layer NowaWarstwa
 * returns and puts the old one back in finally. This matters because the static DaneFirmy and
 * Firma_Nazwa, and the window, are given no session of their own. Stamps are committed through a
 * UnitOfWork and read back through a new Session, so the asserts see stored data rather than
 * objects still held in memory.
 */
using System;
using Allemex.Ustawienia;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The company's stamp: its data saved through XPO and the address texts the printouts take from it.
    /// </summary>
    public class UstawieniaTests
    {
        [Fact]
        public void CompanyStampGivesItsAddressTextsAndTheCompanyName()
        {
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    new xPieczatka(uow) { Nazwa = "Złomex Sp. z o.o.", Ulica = "Polna", NrDomu = "5", NrLokalu = "2", KodPocztowy = "00-001", Miasto = "Warszawa", NIP = "1234567890" }.Save();
                    uow.CommitChanges();
                }
                var pieczatka = xPieczatka.Pobierz(new Session(XpoDefault.DataLayer));
                // PelnaUlica joins the street and house number with a space and adds the flat
                // number after " / ", so Polna, 5 and 2 give "Polna 5 / 2".
                Assert.Equal("Polna 5 / 2", pieczatka.PelnaUlica);
                // PelnyAdres puts the postal code and city first, then a line break, then the full
                // street text checked above.
                Assert.Equal("00-001 Warszawa" + Environment.NewLine + "Polna 5 / 2", pieczatka.PelnyAdres);
                // Only the start of DaneFirmy is checked: the company name, a line break, then the
                // postal code and city.
                Assert.StartsWith("Złomex Sp. z o.o." + Environment.NewLine + "00-001 Warszawa", xPieczatka.DaneFirmy);
                Assert.Equal("Złomex Sp. z o.o.", xPieczatka.Firma_Nazwa);
                // The flat number is cleared without saving, and PelnaUlica follows at once,
                // dropping the " / " part.
                pieczatka.NrLokalu = null;
                Assert.Equal("Polna 5", pieczatka.PelnaUlica);
            }
            finally { XpoDefault.DataLayer = before; }
        }
        [Fact]
        public void CompanyWindowShowsTheStoredStampAndOkSavesTheEditedEditorsBack()
        {
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    // No editor for TypFirmy or DataZakonczenia is touched below, yet the final
                    // asserts show that OK writes both back unchanged.
                    new xPieczatka(uow) { Nazwa = "Złomex", NIP = "1234567890", TypFirmy = 2, Reprezentant1_Imie = "Jan", DataZakonczenia = new DateTime(1900, 1, 1) }.Save();
                    uow.CommitChanges();
                }
                UiTest.OnSta(() =>
                {
                    using (var okno = new PieczatkaOkno())
                    {
                        okno.Show();
                        Assert.Equal("1234567890", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "nip").Text);
                        Assert.Equal("Jan", UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "reprezent_1_imie").Text);
                        // The stored 1900-01-01 end date shows as an empty editor, and saving
                        // still keeps the stored date.
                        Assert.Null(UiTest.Field<DevExpress.XtraEditors.DateEdit>(okno, "DataZakonczenia").EditValue);
                        UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "nip").Text = "9876543210";
                        UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "reprezent_1_nazwisko").Text = "Kowalski";
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                    }
                });
                // The stamp is the only row, so Id=1 finds it. A fresh Session reads the committed
                // values.
                var zapisana = new Session(XpoDefault.DataLayer).FindObject<xPieczatka>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Id=1"));
                Assert.Equal("9876543210", zapisana.NIP);
                Assert.Equal("Kowalski", zapisana.Reprezentant1_Nazwisko);
                Assert.Equal(2, zapisana.TypFirmy);
                Assert.Equal(new DateTime(1900, 1, 1), zapisana.DataZakonczenia);
            }
            finally { XpoDefault.DataLayer = before; }
        }

        [Fact]
        public void CompanyWindowOkOnANewDatabaseMakesTheStampRow()
        {
            var before = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            try
            {
                UiTest.OnSta(() =>
                {
                    using (var okno = new PieczatkaOkno())
                    {
                        okno.Show();
                        UiTest.Field<DevExpress.XtraEditors.TextEdit>(okno, "nip").Text = "6762345678";
                        UiTest.Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
                    }
                });
                // Here OK starts with no stamp row at all and must create one, which Pobierz then
                // returns with the typed NIP.
                Assert.Equal("6762345678", xPieczatka.Pobierz(new Session(XpoDefault.DataLayer)).NIP);
            }
            finally { XpoDefault.DataLayer = before; }
        }

        [Theory]
        [InlineData("44051401359", "1944-05-14")]
        [InlineData("02271409867", "2002-07-14")]
        [InlineData("02271409868", null)]
        [InlineData("4405140135", null)]
        public void PeselGivesTheBirthDateWithItsCenturyOnlyWhenItsCheckDigitHolds(string pesel, string data)
        {
            // The expected dates follow PESEL. 440514 gives 1944-05-14, while month 27 in 022714
            // means July of a 2000s year, giving 2002-07-14. A last digit of 8 breaks the check
            // digit, and the ten-digit value is too short, so both give null.
            Assert.Equal(data == null ? (DateTime?)null : DateTime.Parse(data), PeselImportOkno.DataZPESEL(pesel));
        }
    }
}

/*
 * Drives the bank-register, bank-account and cash-register list windows through their click
 * handlers, then checks what was stored. WOknie opens each list and hands over its grid view. Klik
 * runs a handler that opens a dialog and gives that dialog to a callback, which fills fields and
 * runs OK through Obsluz. Stored values are read back through a new Session on the default data
 * layer, so they are loaded from the store rather than taken from objects the windows already
 * hold.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Faktury;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Bank registers and a cash register's own window, as their lists run them.</summary>
    public class RejestryTests
    {
        [Fact]
        public void BankRegisterListAddsARegisterOnThePickedAccountAndModifiesIt()
        {
            WOknie(() => new RejestrBankowy_Lista(), (lista, widok) =>
            {
                // The account is saved before the dialog opens so that the account picker has a
                // row 0 to select.
                new KontoBankowe(XpoDefault.Session) { Nazwa = "Konto glowne", NumerRachunku = "12102000000000000000000001" }.Save();
                bool otwarte = false;
                Klik(lista, "PrzyciskDodaj_ItemClick", d =>
                {
                    // Only the first call of this callback fills in the fields and confirms; any
                    // later call returns at once.
                    if (otwarte) return;
                    otwarte = true;
                    Field<TextEdit>(d, "Nazwa").Text = "Rachunek glowny";
                    Field<TextEdit>(d, "Seria").Text = "PB";
                    // The picker focuses its first row and confirms it, after which the dialog's
                    // account field must show that account's name.
                    Klik(d, "Link_WybierzKonto_OpenLink", k => { Field<GridView>(k, "WidokListy").FocusedRowHandle = 0; Obsluz(k, "PrzyciskWybierz_Click"); });
                    Assert.Contains("Konto glowne", Field<TextEdit>(d, "KontoBankowe").Text);
                    Obsluz(d, "Przycisk_OK_Click");
                });
                Assert.Equal(1, widok.RowCount);
                widok.FocusedRowHandle = 0;
                // Modify acts on the focused row, which is the only register, and switches its
                // numbering to yearly.
                Klik(lista, "PrzyciskModyfikuj_ItemClick", d => { Field<ComboBoxEdit>(d, "Typ").SelectedItem = Dodatki.TypNumeracji.Roczna; Obsluz(d, "Przycisk_OK_Click"); });
                var r = new XPCollection<RejestrBankowy>(new Session(XpoDefault.DataLayer)).Single();
                // The currency was never entered, so PLN is what the register gets without it.
                Assert.Equal(("Rachunek glowny", "PB", "PLN", Dodatki.TypNumeracji.Roczna, "Konto glowne"), (r.Nazwa, r.Seria, r.Waluta, r.Typ, r.KontoBankowe?.Nazwa));
            });
        }

        [Fact]
        public void BankAccountListShowsTheAccountItAdds()
        {
            WOknie(() => new KontoBankoweListaOkno(), (lista, widok) =>
            {
                Klik(lista, "Przycisk_Dodaj_ItemClick", d => { Field<TextEdit>(d, "PoleNazwa").Text = "Konto glowne"; Obsluz(d, "PrzyciskOK_Click"); });
                Assert.Equal(1, widok.RowCount);
            });
        }

        [Fact]
        public void CashRegisterWindowStoresTheRegistersFieldsAndStaysOpenRefusingAnEmptyName()
        {
            WOknie(() => new ListaRejestrowKasowych_Okno(), (lista, widok) =>
            {
                (DialogResult, string) odmowa = default;
                // With an empty name, OK leaves DialogResult at None and sets the name's error
                // text. The callback records both values and then sets Cancel itself, so nothing
                // is saved.
                Klik(lista, "PrzyciskDodaj_ItemClick_1", d => { Obsluz(d, "PrzyciskOK_Click"); odmowa = (d.DialogResult, Field<TextEdit>(d, "Nazwa").ErrorText); d.DialogResult = DialogResult.Cancel; });
                Assert.Equal((DialogResult.None, "Podaj nazwę rejestru"), odmowa);
                Klik(lista, "PrzyciskDodaj_ItemClick_1", d =>
                {
                    Field<TextEdit>(d, "Nazwa").Text = "Kasa EUR";
                    Field<ComboBoxEdit>(d, "Typ").SelectedIndex = 1;
                    Field<TextEdit>(d, "Waluta").Text = "EUR";
                    Field<CalcEdit>(d, "Kurs").Value = 4.3m;
                    Field<TextEdit>(d, "Kasjer").Text = "Anna Nowak";
                    Obsluz(d, "PrzyciskOK_Click");
                });
                var k = new XPCollection<xRejestrKasowy>(new Session(XpoDefault.DataLayer)).Single();
                // Type index 1 is stored as the integer value of rkEurowa, and the rate keeps its
                // decimal value of 4.3.
                Assert.Equal(("Kasa EUR", (int)RodzajKasyEnum.rkEurowa, "EUR", 4.3m, "Anna Nowak"), (k.Nazwa, k.Typ, k.Waluta, k.Kurs, k.Kasjer));
            });
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Faktury;
using Allemex.Kontrahenci;
using Allemex.Odpady.Faktury;
using Allemex.Odpady.Faktury.Wlasne_Okienka;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>Faktura WE korekta → Wyślij do nabywcy with a buyer without e-mail: Yes opens the buyers' window, where a contact typed in the new row of the buyer's contacts is stored by OK, and the next Wyślij goes on to the sending.</summary>
    public class Area66_OdbiorcyKontaktyTests : KeepsXpoDefaults
    {
        [Fact]
        public void AContactTypedInTheBuyersWindowIsStoredByOkAndTheNextSendFindsIt()
        {
            NaSesji(sesja =>
            {
                var inna = new Session(sesja.DataLayer);
                var nabywca = new xKontrahent(inna) { Nazwa = "Firma Delta", Miasto = "Lodz" };
                new xKontrahent(inna) { Nazwa = "Firma Omega" }.Save();
                var faktura = new FakturaWE(inna) { Numer = "WE/3", DataWystawienia = DateTime.Today, Kontrahent = nabywca };
                faktura.Pozycje.Add(new FakturaWE_Pozycja(inna) { Lp = 1, Nazwa = "Olej", Ilosc = 10, CenaNetto = 5, WartoscStawkiVAT = 23, NazwaStawkiVAT = "23" });
                var korekta = new FakturaWE_Korekta(inna) { Numer = "KWE/3", DataWystawienia = DateTime.Today, Faktura = faktura, Nabywca = nabywca, NrKorygowany = "WE/3" };
                korekta.Pozycje.Add(new FakturaWE_Korekta_Pozycja(inna) { Lp = 1, NazwaTowaru = "Olej", Ilosc = 10, NowaIlosc = 8, CenaNetto = 5, NowaWartoscStawkiVAT = 23 });
                nabywca.Save(); faktura.Save(); korekta.Save();
                Exception wysylka = null;
                ReachdodTests.ZMenu<FakturaWE_Korekta_Lista>("MenuFaktury_FakturaWE_Korekta_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    using (Gdy<FakturaWE_Korekta_Okno>(okno =>
                    {
                        using (ReachdodTests.Tak())
                        using (Gdy<OdbiorcyWszyscy>(odbiorcy =>
                        {
                            Assert.Equal("Firma Delta", (Field<GridView>(odbiorcy, "WidokListy").GetFocusedRow() as xKontrahent)?.Nazwa);
                            // The buyer has no contact: the table shows only the new item row; the address typed there adds the contact.
                            var tabela = Field<GridControl>(odbiorcy, "Lista_Kontakty").Controls.OfType<DataGridView>().Single();
                            tabela.CurrentCell = tabela[tabela.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Adres e-mail").Index, 0];
                            tabela.BeginEdit(true);
                            tabela.EditingControl.Text = "biuro@delta.pl";
                            tabela.EndEdit();
                            Field<DevExpress.XtraEditors.SimpleButton>(odbiorcy, "Przycisk_OK").PerformClick();
                        }))
                            Obsluz(okno, "Wyslij_Uzytkownika_ItemClick");
                        // The address is found: the next Wyślij asks nothing and sends (to no mail server here).
                        try { Obsluz(okno, "Wyslij_Uzytkownika_ItemClick"); }
                        catch (System.Reflection.TargetInvocationException e) { wysylka = e.InnerException; }
                        okno.Close();
                    }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                });
                Assert.IsType<ArgumentException>(wysylka);
                var kontakt = new XPCollection<Kontrahent_Kontakt>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("biuro@delta.pl", "Firma Delta"), (kontakt.AdresEmail, kontakt.Kontrahent.Nazwa));
            });
        }
    }
}

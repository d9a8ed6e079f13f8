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
    /// <summary>Faktura WE korekta → Wyślij do nabywcy with a buyer without e-mail: Yes opens the buyers' window, where a contact typed in the new row of the buyer's contacts is stored by OK, and the next Wyślij sends the correction's PDF to it through the mail server of the program's settings, again when sent again; to a contact without e-mail it sends nothing.</summary>
    public class OdbiorcyKontaktyTests : KeepsXpoDefaults
    {
        [Fact]
        public void AContactTypedInTheBuyersWindowIsStoredByOkAndTheNextSendMailsItThePdf()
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
                // A mail server on this machine, named in the program's settings, takes two messages.
                var serwer = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                serwer.Start();
                string ini = Application.StartupPath + @"\Konfiguracja\program.ini";
                Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(ini, "login", "poczta_serwer", "localhost");
                Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(ini, "login", "poczta_port", ((System.Net.IPEndPoint)serwer.LocalEndpoint).Port.ToString());
                Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(ini, "login", "poczta_od", "biuro@firma.pl");
                var poczta = System.Threading.Tasks.Task.Run(() => Odbierz(serwer) + Odbierz(serwer));
                ListyDodatkiDemontazTests.ZMenu<FakturaWE_Korekta_Lista>("MenuFaktury_FakturaWE_Korekta_ItemClick", lista =>
                {
                    var widok = Field<GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = 0;
                    widok.SelectRow(0);
                    using (Gdy<FakturaWE_Korekta_Okno>(okno =>
                    {
                        using (ListyDodatkiDemontazTests.Tak())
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
                        // A contact without an e-mail also ends the offer: Wyślij then sends nothing, says why and leaves the correction unsent.
                        okno.xModel.Nabywca.Kontakty.Single().AdresEmail = null;
                        Assert.Equal("A recipient must be specified.", Assert.Throws<System.Reflection.TargetInvocationException>(() => Obsluz(okno, "Wyslij_Uzytkownika_ItemClick")).InnerException.Message);
                        Assert.False(okno.xModel.Email_Wyslano);
                        okno.xModel.Nabywca.Kontakty.Single().AdresEmail = "biuro@delta.pl";
                        // The address is found: the next Wyślij asks nothing and sends the correction's PDF.
                        Obsluz(okno, "Wyslij_Uzytkownika_ItemClick");
                        Assert.True(okno.xModel.Email_Wyslano);
                        // The attachment's file is released: the same correction is sent again.
                        Obsluz(okno, "Wyslij_Uzytkownika_ItemClick");
                        okno.Close();
                    }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                });
                serwer.Stop();
                string list = poczta.Result;
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(list, "RCPT TO:<biuro@delta.pl>").Count);
                var zalacznik = System.Text.RegularExpressions.Regex.Match(list, @"filename=""?Korekta_\d+\.pdf""?\r\n(.*\r\n)*?\r\n(?<pdf>(.+\r\n)+?)\r\n--");
                Assert.Contains("KWE/3", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(zalacznik.Groups["pdf"].Value.Replace("\r\n", ""))));
                var kontakt = new XPCollection<Kontrahent_Kontakt>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("biuro@delta.pl", "Firma Delta"), (kontakt.AdresEmail, kontakt.Kontrahent.Nazwa));
            });
        }

        /// <summary>Answers one client as a mail server does and returns what it sent.</summary>
        private static string Odbierz(System.Net.Sockets.TcpListener serwer)
        {
            using (var klient = serwer.AcceptTcpClient())
            using (var strumien = klient.GetStream())
            using (var czytnik = new System.IO.StreamReader(strumien))
            using (var pisarz = new System.IO.StreamWriter(strumien) { NewLine = "\r\n", AutoFlush = true })
            {
                var list = new System.Text.StringBuilder();
                pisarz.WriteLine("220 localhost");
                for (string linia; (linia = czytnik.ReadLine()) != null && !linia.StartsWith("QUIT");)
                {
                    list.Append(linia).Append("\r\n");
                    if (linia.StartsWith("DATA")) { pisarz.WriteLine("354 dalej"); while ((linia = czytnik.ReadLine()) != null && linia != ".") list.Append(linia).Append("\r\n"); }
                    pisarz.WriteLine("250 OK");
                }
                pisarz.WriteLine("221 koniec");
                return list.ToString();
            }
        }
    }
}

/*
 * Works the voucher list, the payment demand editor, the contractor data window, the cash report
 * list, CRM tasks and orders as a user would, reusing Klik, Obsluz and WOknie. Zapisz wraps a
 * dialog answer so that printing after save is off before the OK handler runs. Stored results are
 * read through new sessions. The payment demand test also builds its printout and searches the
 * page texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Contractors, CRM and cash: the jobs of their windows as a user runs them.</summary>
    public class KontrahenciKasaTests
    {
        /// <summary>
        /// Builds a dialog answer: it clears printing after save, lets wpisz fill fields when one
        /// is given, then runs the OK handler.
        /// </summary>
        static Action<Form> Zapisz(Action<Form> wpisz = null) => d =>
        {
            Field<CheckEdit>(d, "PoleDrukujPoZapisaniu").Checked = false;
            wpisz?.Invoke(d);
            Obsluz(d, "Przycisk_OK_Click");
        };

        [Fact]
        public void VoucherListKeepsAReceiptAReceiptAndNumbersANewPayoutInItsRegister()
        {
            WOknie(() => { var o = new ListaKW_Okno(); return o; }, (lista, widok) =>
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/0001/" + DateTime.Now.Year, DataWystawienia = DateTime.Now, TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWplata, Wplata = 150m }.Save();
                // Otworz runs after the receipt is saved, so the list loads it at row 0.
                lista.Otworz();
                widok.FocusedRowHandle = 0;
                widok.SelectRow(0);
                // Modifying the stored receipt and saving it unchanged must keep it at type 0 with
                // 150.
                Klik(lista, "PrzyciskModyfikuj_ItemClick", Zapisz());
                // A new entry from this list is a payout: type 1, numbered KW/0001 for the year,
                // in the same register, with 80 entered.
                Klik(lista, "PrzyciskDodaj_ItemClick", Zapisz(d => { Field<MemoEdit>(d, "Tytulem").Text = "Zaliczka"; Field<CalcEdit>(d, "Kwota").Value = 80m; }));
                // Ordering by Numer puts the KP receipt before the KW payout, matching the
                // expected array.
                var zapisane = new XPCollection<DokumentKasowy>(new Session(XpoDefault.DataLayer)).OrderBy(d => d.Numer).ToList();
                Assert.Equal(new[] { ("KP/0001/" + DateTime.Now.Year, 0, 150m), ("KW/0001/" + DateTime.Now.Year, 1, 80m) }, zapisane.Select(d => (d.Numer, d.TypWpisu, d.Kwota)));
                Assert.All(zapisane, d => Assert.Equal("Kasa glowna", d.Kasa.Nazwa));
            });
        }
        [Fact]
        public void PaymentDemandTakesALineShowsItsContractorNumbersItInItsSeriesAndPrintsTheLetter()
        {
            NaSesji(sesja => OnSta(() =>
            {
                // The window, its model and the contractor all live in one UnitOfWork over the
                // test session's data layer.
                var uow = new UnitOfWork(sesja.DataLayer);
                var alfa = new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Firma Alfa", Miasto = "Warszawa", NIP = "5260250274" };
                using (var okno = new Allemex.Odpady.WezwanieDoZaplaty_Okno { Sesja = uow, xModel = new Allemex.Odpady.WezwanieDoZaplaty(uow) { Kontrahent = alfa } })
                {
                    okno.Show();
                    // DoEvents lets the window fill its contractor info before the text is
                    // checked.
                    Application.DoEvents();
                    Assert.Contains("Firma Alfa", Field<DevExpress.XtraRichEdit.RichEditControl>(okno, "KontrahentInfo").Text);
                    Klik(okno, "MenuDodaj_Pozycja_ItemClick", d =>
                    {
                        Field<TextEdit>(d, "NumerFaktury").Text = "FV/1";
                        Field<CalcEdit>(d, "KwotaBrutto").Value = 123m;
                        Field<CalcEdit>(d, "PozostaloDoZaplaty").Value = 100m;
                        // The line states 123 gross with 100 still to pay; the demand must total
                        // the 100.
                        Obsluz(d, "Przycisk_OK_Click");
                    });
                    Obsluz(okno, "PrzyciskZapisz_Click");
                    var wezwanie = new XPCollection<Allemex.Odpady.WezwanieDoZaplaty>(new Session(sesja.DataLayer)).Single();
                    // The number uses series DEFAULT with sequence 0001 and the year, the demand
                    // is dated today, and RazemPozostalo is the 100 from the single line.
                    Assert.Equal(("DEFAULT/0001/" + DateTime.Today.Year, DateTime.Today, 100m, "FV/1"), (wezwanie.Numer, wezwanie.DataWystawienia, wezwanie.RazemPozostalo, wezwanie.Pozycje.Single().NumerFaktury));
                    var list = wezwanie.Drukuj(false, true, "");
                    // CreateDocument lays out the pages, so their texts can be searched for the
                    // number, the title, the contractor and the invoice.
                    list.CreateDocument();
                    var teksty = list.Pages.SelectMany(p => p.Texts).ToList();
                    Assert.Contains(teksty, t => t.Contains("DEFAULT/0001/") && t.Contains("Wezwanie"));
                    Assert.Contains(teksty, t => t.Contains("Firma Alfa"));
                    Assert.Contains(teksty, t => t.Contains("FV/1"));
                }
            }));
        }

        [Fact]
        public void ContractorWindowStoresTheFieldsOtherJobsRead()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var grupa = new Allemex.Kontrahenci.GrupaKontrahentow(XpoDefault.Session) { NazwaGrupy = "Odbiorcy" };
                grupa.Save();
                Klik(lista, "przycisk_dodaj_ItemClick", d =>
                {
                    Field<TextEdit>(d, "Kod").Text = "K001";
                    Field<TextEdit>(d, "Nazwa").Text = "Firma Alfa";
                    Field<TextEdit>(d, "KodPocztowy").Text = "00-001";
                    Field<TextEdit>(d, "NumerDomu").Text = "1";
                    Field<TextEdit>(d, "AdresEmail").Text = "biuro@alfa.pl";
                    Field<TextEdit>(d, "NumerRejestrowy_BDO").Text = "000012345";
                    var grupy = Field<ComboBoxEdit>(d, "Grupa");
                    // The group combo's items hold group objects, and the one stored group is
                    // picked.
                    grupy.SelectedItem = grupy.Properties.Items.OfType<Allemex.Kontrahenci.GrupaKontrahentow>().Single();
                    // The window is saved by its non-public Zapisz method, invoked without
                    // arguments.
                    d.GetType().GetMethod("Zapisz", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, null);
                });
                var k = new XPCollection<Allemex.Kontrahenci.xKontrahent>(new Session(XpoDefault.DataLayer)).Single();
                // Grupa?. lets a missing group fail the comparison instead of throwing.
                Assert.Equal(("K001", "Firma Alfa", "00-001", "1", "biuro@alfa.pl", "000012345", "Odbiorcy"), (k.KodKontrahenta, k.Nazwa, k.KodPocztowy, k.NumerDomu, k.AdresEmail, k.NumerRejestrowy_BDO, k.Grupa?.NazwaGrupy));
            });
        }
        [Fact]
        public void CashRegisterListOpensTheCashReportsWhoseNewEntryOpensTheReportWindow()
        {
            WOknie(() => new ListaRejestrowKasowych_Okno(), (rejestry, widok) =>
            {
                var oknoGlowne = Allemex.Program.OknoGlowne;
                // OknoGlowne is null while the cash reports open and is restored in finally, even
                // if a handler throws.
                Allemex.Program.OknoGlowne = null;
                try
                {
                    Obsluz(rejestry, "PrzyciskRaportyKasowe_ItemClick");
                    // The reports window is found among open forms, with Single requiring exactly
                    // one, and is disposed by using.
                    using (var raporty = Application.OpenForms.OfType<RejestrKasowy_Raport_ListaOkno>().Single())
                    {
                        Form otwarte = null;
                        Klik(raporty, "Przycisk_Dodaj_ItemClick", d => { otwarte = d; d.Close(); });
                        Assert.IsType<RaportKasowy_Okno>(otwarte);
                    }
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            });
        }
        [Fact]
        public void ContractorListMakesACrmTaskOfTheFocusedContractorAndOrdersGetANumberAndDates()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                var alfa = new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Firma Alfa" };
                alfa.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                // The CRM task takes the focused contractor, the typed Temat and today as its
                // date.
                Klik(lista, "MenuSpecjalne_NoweZadanie_ItemClick", d => { Field<TextEdit>(d, "Temat").Text = "Telefon"; Obsluz(d, "Przycisk_OK_Click"); });
                var zadanie = new XPCollection<Allemex.CRM.Czynnosc>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal(("Telefon", "Firma Alfa", DateTime.Today), (zadanie.Temat, zadanie.Kontrahent?.Nazwa, zadanie.DataWykonania.Date));

                using (var zamowienia = new Allemex.Odpady.Zamowienie_Lista())
                {
                    zamowienia.Show();
                    // Two orders are added. When the participant picker appears, its first entry
                    // is chosen; any other dialog is closed.
                    for (int i = 0; i < 2; i++)
                        Klik(zamowienia, "Przycisk_Dodaj_ItemClick", d =>
                        {
                            if (d is Allemex.Kontrahenci.Interfejs.fWybierzUczestnika wybor)
                            {
                                Field<ListBox>(wybor, "Lista").SelectedIndex = 0;
                                wybor.DialogResult = DialogResult.OK;
                            }
                            else d.Close();
                        });
                    var numery = new XPCollection<Allemex.Odpady.Zamowienie>(new Session(XpoDefault.DataLayer)).Select(z => (z.Numer, z.DataRealizacji)).OrderBy(z => z.Numer);
                    // Orders are numbered ZAM/0001 and ZAM/0002 for the year, in that order, and
                    // both are due today.
                    Assert.Equal(new[] { ("ZAM/0001/" + DateTime.Now.Year, DateTime.Today), ("ZAM/0002/" + DateTime.Now.Year, DateTime.Today) }, numery);
                }
            });
        }
    }
}

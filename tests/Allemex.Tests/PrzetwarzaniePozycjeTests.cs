/*
 * Checks the processing document's line windows, opened by the document window's Dodaj buttons.
 * WOknie sets up a fresh default store and commits seed data: a steel-scrap kind, an equipment
 * group "U" whose default code is that kind, a code entry, KEO card KEO/3/2026 for code 17 04 05,
 * and goods ZS. It then opens an unsaved document in its window, with a timer answering FMO
 * dialogs, and runs the body. Each test fills a line window through Gdy when it opens, saves it,
 * and checks the line added to the document in memory.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady;
using Allemex.Odpady.GUI;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The processing document's line windows, opened by the document window's Dodaj of its
    /// processed and produced lines (PrzetwarzanieOdpadow_Okno), over a store of their own.
    /// </summary>
    public class PrzetwarzaniePozycjeTests
    {
        /// <summary>A store with a steel-scrap goods, its catalogue code, KEO card and an equipment group defaulting to it; the document opened in its window.</summary>
        static void WOknie(Action<UnitOfWork, PrzetwarzanieOdpadow, PrzetwarzanieOdpadow_Okno, Towar> body)
        {
            // The default data layer and session are swapped for the body and restored in finally.
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try
            {
                OnSta(() =>
                {
                    var uow = new UnitOfWork(XpoDefault.DataLayer);
                    var rodzaj = new PrzetwarzanieOdpadow_Rodzaj(uow) { Kod = "17 04 05", Nazwa = "Żelazo i stal" };
                    new KEZSEiE_GrupaSprzetu(uow) { Kod = "U", DomyslnyKodOdpadu = new KEZSEiE_GrupaSprzetu_KodOdpadu(uow) { Kod = rodzaj } };
                    new xKodOdpadu(uow) { Kod = "17 04 05", Rodzaj = "Żelazo i stal" };
                    new xKEO(uow) { Numer = "KEO/3/2026", KodOdpadu = "17 04 05" };
                    var towar = new Towar(uow) { KodTowaru = "ZS", NazwaTowaru = "Złom stalowy", KodOdpadu = "17 04 05" };
                    // The seed data is committed before the document is made, so the windows'
                    // lists and lookups can read it from the database. The document itself stays
                    // uncommitted.
                    uow.CommitChanges();
                    var dokument = new PrzetwarzanieOdpadow(uow) { Numer = "PO/1/2026", DataWystawienia = new DateTime(2026, 3, 2) };
                    using (var okno = new PrzetwarzanieOdpadow_Okno { Sesja = uow, xModel = dokument })
                    using (var fmo = new Timer { Interval = 100 })
                    {
                        // every FMO question (the line's Dodaj asks it twice) is answered No
                        fmo.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<FMO_Dialog>().Where(f => f.Modal).ToList()) d.DialogResult = DialogResult.No; };
                        fmo.Start();
                        okno.Show();
                        // The body runs while the window and the FMO timer are alive. Both are
                        // disposed when it returns.
                        body(uow, dokument, okno, towar);
                    }
                });
            }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        /// <summary>
        /// Takes object rather than Form so that it can click handlers on the line windows passed
        /// in by Gdy too.
        /// </summary>
        static void Kliknij(object okno, string handler) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });

        [Fact]
        public void ProcessedLineTakesTheGoodsCodeKindCardAndMassAndItsGroupGivesItsKind()
        {
            WOknie((uow, dokument, okno, towar) =>
            {
                // Gdy handles the line window opened by the Dodaj click that this using wraps. The
                // lambda fills it and saves.
                using (Gdy<PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno>(linia =>
                {
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(linia, "cmbTowar").EditValue = towar.Id;
                    Field<ComboBoxEdit>(linia, "cmbJednostka").EditValue = "Mg";
                    Field<CalcEdit>(linia, "IloscTowaru").EditValue = 2m;
                    Field<SpinEdit>(linia, "CenaNetto").EditValue = 800m;
                    // The KEO card is filled from the goods' waste code 17 04 05, which matches
                    // the seeded card.
                    Assert.Equal("KEO/3/2026", Field<TextEdit>(linia, "KartaEwidencji").Text);
                    // The net value is quantity times price: 2 × 800 = 1600.
                    Assert.Equal(1600m, Field<CalcEdit>(linia, "WartoscNetto").Value);
                    Kliknij(linia, "PrzyciskZapisz_Click");
                }))
                    Kliknij(okno, "Przycisk_PrzetwarzaneDodaj_Click");
                var pozycja = dokument.PozycjeZrodlowe.Single();
                Assert.Equal("Złom stalowy", pozycja.NazwaTowaru);
                Assert.Equal("ZS", pozycja.KodTowaru);
                Assert.Equal("17 04 05", pozycja.KodOdpadu);
                Assert.Equal("17 04 05", pozycja.Rodzaj.Kod);
                Assert.Equal("Żelazo i stal", pozycja.RodzajOdpadu);
                // The quantity is stored in kilograms: 2 Mg × 1000 = 2000.
                Assert.Equal(2000m, pozycja.IloscKg);
                Assert.Equal(800m, pozycja.CenaNetto);
                Assert.Equal("KEO/3/2026", pozycja.KEO.Numer);
            });
        }
    
        [Fact]
        public void ProducedLineWithoutQuantityStaysOpenThenStoresItsGroupsCodeMethodAndMass()
        {
            WOknie((uow, dokument, okno, towar) =>
            {
                string komunikat = null;
                using (Gdy<PrzetwarzanieOdpadow_PozycjaDocelowa_Okno>(linia =>
                {
                    // Index 0 picks group "U", the only group seeded. Its default code supplies
                    // the code and kind asserted below.
                    Field<ComboBoxEdit>(linia, "cmbGrupaSprzetu").SelectedIndex = 0;
                    Field<TextEdit>(linia, "NazwaTowaru").Text = "Złom po sortowaniu";
                    using (var zegar = new Timer { Interval = 100 })
                    {
                        zegar.Tick += (s, e) =>
                        {
                            // A form whose type name contains "MessageBox" is taken as the
                            // message. The text of all its controls is joined, and the form is
                            // closed so the save call can return.
                            var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                            if (f == null) return;
                            zegar.Stop();
                            komunikat = string.Join(" ", UiTest.All(f).Select(c => c.Text));
                            f.Close();
                        };
                        zegar.Start();
                        Kliknij(linia, "PrzyciskZapisz_Click");
                    }
                    // Saving without a quantity shows the message and leaves DialogResult at None,
                    // so the line window stays open for the corrections below.
                    Assert.Equal(DialogResult.None, linia.DialogResult);
                    Field<CalcEdit>(linia, "IloscTowaru").EditValue = 1.5m;
                    Field<ComboBoxEdit>(linia, "cmbJednostka").EditValue = "Mg";
                    Field<ComboBoxEdit>(linia, "TypPrzetwarzania").SelectedIndex = 3;
                    Kliknij(linia, "PrzyciskZapisz_Click");
                }))
                    Kliknij(okno, "Przycisk_WytworzoneDodaj_Click");
                Assert.NotNull(komunikat);
                var pozycja = dokument.PozycjeDocelowe.Single();
                Assert.Equal("Złom po sortowaniu", pozycja.NazwaTowaru);
                Assert.Equal("17 04 05", pozycja.KodOdpadu);
                Assert.Equal("17 04 05", pozycja.Rodzaj.Kod);
                // 1.5 Mg is stored as 1500 kg, and the type of processing is stored as the
                // selected index 3.
                Assert.Equal(1500m, pozycja.IloscKg);
                Assert.Equal(3, pozycja.TypPrzetwarzania);
                Assert.Equal("KEO/3/2026", pozycja.KEO.Numer);
            });
        }
    }
}

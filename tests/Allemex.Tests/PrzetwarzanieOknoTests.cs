/*
 * Checks the waste processing document window, opened the way its caller does, with Sesja and
 * xModel set. NaSesji gives each test a fresh default data layer and session. Dokument builds an
 * unsaved document with source and produced lines. Kliknij calls a non-public click handler
 * directly. Modal dialogs raised by a handler are answered by a WinForms Timer polling the open
 * forms every 100 ms. Results are read back through a new UnitOfWork or from the document in
 * memory.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady.GUI;
using Allemex.Odpady.Model;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The waste processing document's window (PrzetwarzanieOdpadow_Okno), opened as its caller does: session and document set.</summary>
    public class PrzetwarzanieOknoTests
    {
        /// <summary>
        /// Replaces XpoDefault's data layer and session with fresh ones for the body, and restores
        /// both in finally even when an assertion fails.
        /// </summary>
        static void NaSesji(Action<IDataLayer> body)
        {
            var before = XpoDefault.Session;
            var beforeLayer = XpoDefault.DataLayer;
            XpoDefault.DataLayer = NowaWarstwa();
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            try { body(XpoDefault.DataLayer); }
            finally { XpoDefault.Session = before; XpoDefault.DataLayer = beforeLayer; }
        }

        /// <summary>
        /// GetMethod returns null for a wrong handler name, and Invoke then throws; exceptions from
        /// the handler arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Kliknij(Form okno, string handler) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Source lines have quantities 3 and 1 with net values 300 and 100. The produced line has
        /// quantity 4. The average-price test depends on these values.
        /// </summary>
        static PrzetwarzanieOdpadow Dokument(UnitOfWork uow)
        {
            var dokument = new PrzetwarzanieOdpadow(uow) { Numer = "PO/1/2024", DataWystawienia = new DateTime(2024, 5, 6) };
            dokument.PozycjeZrodlowe.Add(new PrzetwarzanieOdpadow_PozycjaZrodlowa(uow) { KodOdpadu = "20 01 36", Ilosc = 3, WartoscNetto = 300 });
            dokument.PozycjeZrodlowe.Add(new PrzetwarzanieOdpadow_PozycjaZrodlowa(uow) { KodOdpadu = "17 04 05", Ilosc = 1, WartoscNetto = 100 });
            dokument.PozycjeDocelowe.Add(new PrzetwarzanieOdpadow_PozycjaDocelowa(uow) { KodOdpadu = "19 12 02", Ilosc = 4 });
            return dokument;
        }

        [Fact]
        public void OkSavesTheDocumentWithItsLines()
        {
            NaSesji(warstwa => OnSta(() =>
            {
                var uow = new UnitOfWork(warstwa);
                using (var okno = new PrzetwarzanieOdpadow_Okno { Sesja = uow, xModel = Dokument(uow) })
                {
                    okno.Show();
                    Kliknij(okno, "Przycisk_OK_Click");
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                // Single on a new UnitOfWork shows that OK committed exactly one document, saved
                // with its lines.
                var zapisany = new UnitOfWork(warstwa).Query<PrzetwarzanieOdpadow>().Single();
                Assert.Equal("PO/1/2024", zapisany.Numer);
                Assert.Equal(2, zapisany.PozycjeZrodlowe.Count);
                Assert.Single(zapisany.PozycjeDocelowe);
            }));
        }

        [Fact]
        public void AveragePriceSetsTheProducedLinesPriceAndTheFmoAnswerIsStored()
        {
            NaSesji(warstwa => OnSta(() =>
            {
                var uow = new UnitOfWork(warstwa);
                using (var okno = new PrzetwarzanieOdpadow_Okno { Sesja = uow, xModel = Dokument(uow) })
                {
                    okno.Show();
                    // The handler blocks in a modal FMO dialog. The timer fires inside that
                    // dialog's message loop, answers Yes to the first modal FMO_Dialog, and then
                    // stops.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var fmo = Application.OpenForms.OfType<FMO_Dialog>().FirstOrDefault(f => f.Modal);
                        if (fmo == null) return;
                        zegar.Stop();
                        fmo.DialogResult = DialogResult.Yes;
                    };
                    zegar.Start();
                    Kliknij(okno, "Przycisk_WyliczCeneSrednia_Click");
                    zegar.Dispose();
                }
                var zapisany = new UnitOfWork(warstwa).Query<PrzetwarzanieOdpadow>().Single();
                // The produced line's price is the sum of source values divided by the produced
                // quantity: (300 + 100) / 4 = 100.
                Assert.Equal(100m, zapisany.PozycjeDocelowe.Single().CenaNetto);
                // The FMO base is the sum of the source net values, 400. Answering Yes stores the
                // FMO charging method.
                Assert.Equal(400m, zapisany.FMO_Baza);
                Assert.Equal(TSposobNaliczeniaFMO.FMO, zapisany.FMO_SposobNaliczenia);
            }));
        }
        [Fact]
        public void SortingMovesASourceQuantityOnceOntoTheProducedLineOfItsKind()
        {
            NaSesji(warstwa => OnSta(() =>
            {
                var uow = new UnitOfWork(warstwa);
                var rodzaj = new PrzetwarzanieOdpadow_Rodzaj(uow) { Kod = "19 12 02", Nazwa = "Metale żelazne" };
                var dokument = new PrzetwarzanieOdpadow(uow) { Numer = "PO/2/2024" };
                dokument.PozycjeZrodlowe.Add(new PrzetwarzanieOdpadow_PozycjaZrodlowa(uow) { Rodzaj = rodzaj, Ilosc = 5 });
                // The produced line has the same kind as the 5-unit source line and starts with
                // net value 12.
                var wytworzona = new PrzetwarzanieOdpadow_PozycjaDocelowa(uow) { Rodzaj = rodzaj, WartoscNetto = 12 };
                dokument.PozycjeDocelowe.Add(wytworzona);
                using (var okno = new PrzetwarzanieOdpadow_Okno { Sesja = uow, xModel = dokument })
                {
                    okno.Show();
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        // Any modal form is handled. One with a RadioGroup, the place choice, gets
                        // option 1 and OK. The first one without a RadioGroup is answered No and
                        // ends the polling.
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (dialog == null) return;
                        var miejsce = All(dialog).OfType<DevExpress.XtraEditors.RadioGroup>().FirstOrDefault();
                        if (miejsce != null) { miejsce.SelectedIndex = 1; dialog.DialogResult = DialogResult.OK; }
                        else { zegar.Stop(); dialog.DialogResult = DialogResult.No; }
                    };
                    zegar.Start();
                    Kliknij(okno, "Przycisk_PrzesortujWybrane_Click");
                    zegar.Dispose();
                }
                // 17 = 12 + 5: the source quantity was added once onto the existing produced line
                // of that kind, and no new line was made.
                Assert.Equal(17m, wytworzona.WartoscNetto);
                Assert.Single(dokument.PozycjeDocelowe);
            }));
        }
    }
}

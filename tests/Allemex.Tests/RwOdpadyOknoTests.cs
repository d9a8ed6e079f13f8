/*
 * Tests the RW waste issue window through NaOknie. NaOknie builds a unit of work over a fresh
 * layer and a model with record number 41 and an issue date, and shows the window on both. Tests
 * that need the modal line window start a Windows Forms timer before clicking Add, because the
 * click waits while that window is open and only the timer's ticks can fill and close it. Other
 * tests add lines straight to the model's list, then press OK, export, KEO detection or the driver
 * link. They check the model, the controls, the store or the written CSV.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Magazyn;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The RW waste issue window (Magazyn.RWOdpadyOkno), opened on a new RW document of its own
    /// unit of work, as a caller hands it one.
    /// </summary>
    public class RwOdpadyOknoTests
    {
        /// <summary>
        /// The window and the model are given the same unit of work that the body receives, so
        /// records the body saves are in the session the window works with. The window is disposed
        /// when the body returns.
        /// </summary>
        static void NaOknie(Action<RWOdpadyOkno, xRWOdpady_ViewModel, UnitOfWork> body)
        {
            OnSta(() =>
            {
                var sesja = new UnitOfWork(NowaWarstwa());
                var model = new xRWOdpady_ViewModel { Sesja = sesja, RWOdpadyIDRodz = 9, RWDataWystawienia = new DateTime(2026, 3, 2), TrybCzasowy = true, RWOdpadyRecNum = 41 };
                using (var okno = new RWOdpadyOkno { Sesja = sesja, xModel = model })
                {
                    okno.Show();
                    body(okno, model, sesja);
                }
            });
        }

        /// <summary>
        /// Builds a line in Mg with a name, code and quantity, and no price.
        /// </summary>
        static xRWOdpady_Pozycja_ViewModel Pozycja(string nazwa, string kod, decimal ilosc) =>
            new xRWOdpady_Pozycja_ViewModel { NazwaTowaru = nazwa, KodOdpadu = kod, IloscTowaru = ilosc, Jednostka = "Mg" };

        [Fact]
        public void AddingALineThroughTheLineWindowPutsItInTheDocumentWithItsValue()
        {
            NaOknie((okno, model, sesja) =>
            {
                // A 100 ms timer polls for the modal line window and stops as soon as it finds it,
                // so the fields are filled only once.
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var linia = Application.OpenForms.OfType<RWOdpadyPozycjaForm>().FirstOrDefault(f => f.Modal);
                    if (linia == null) return;
                    zegar.Stop();
                    Field<DevExpress.XtraEditors.TextEdit>(linia, "NazwaTowaru").EditValue = "Złom stalowy";
                    Field<DevExpress.XtraEditors.TextEdit>(linia, "KodOdpadu").EditValue = "17 04 05";
                    Field<DevExpress.XtraEditors.CalcEdit>(linia, "IloscTowaru").EditValue = 2.5m;
                    Field<DevExpress.XtraEditors.CalcEdit>(linia, "CenaNetto").EditValue = 12m;
                    // OK must accept the line and close the window, which lets the Add click
                    // return. The net value is expected as 2.5 × 12 = 30.
                    Field<DevExpress.XtraEditors.SimpleButton>(linia, "PrzyciskOK").PerformClick();
                };
                zegar.Start();
                Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                zegar.Dispose();

                var dodana = Assert.Single(model.RWOdpady_Pozycje_ViewModel);
                Assert.Equal(new object[] { "Złom stalowy", "17 04 05", 2.5m, 30m }, new object[] { dodana.NazwaTowaru, dodana.KodOdpadu, dodana.IloscTowaru, dodana.WartoscNetto });
            });
        }

        [Fact]
        public void ALineWithoutQuantityIsRefusedAndTheLineWindowStaysOpen()
        {
            NaOknie((okno, model, sesja) =>
            {
                bool otwarte = false;
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    // Each tick first looks for a message box. When one is up, the tick records
                    // whether the line window is still visible, closes the box and cancels the
                    // line window so the Add click can return.
                    var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    var linia = Application.OpenForms.OfType<RWOdpadyPozycjaForm>().FirstOrDefault();
                    if (komunikat != null) { zegar.Stop(); otwarte = linia != null && linia.Visible; komunikat.Close(); linia.DialogResult = DialogResult.Cancel; return; }
                    // Tag marks the line window as handled, so later ticks do not fill it or click
                    // OK again.
                    if (linia == null || linia.Tag != null) return;
                    linia.Tag = "kliknięte";
                    Field<DevExpress.XtraEditors.TextEdit>(linia, "NazwaTowaru").EditValue = "Złom";
                    // The OK click is posted with BeginInvoke, so this tick handler returns before
                    // OK runs. OK then sees a line with a name but no quantity.
                    linia.BeginInvoke(new Action(() => Field<DevExpress.XtraEditors.SimpleButton>(linia, "PrzyciskOK").PerformClick()));
                };
                zegar.Start();
                Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskDodaj").PerformClick();
                zegar.Dispose();

                Assert.True(otwarte);
                // The refused line must not reach the model's list.
                Assert.Empty(model.RWOdpady_Pozycje_ViewModel);
            });
        }

        [Fact]
        public void OkDoesNotSaveWithoutTheTradeModule()
        {
            NaOknie((okno, model, sesja) =>
            {
                model.RWOdpady_Pozycje_ViewModel.Add(Pozycja("Złom", "17 04 05", 1m));
                Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();

                // DialogResult None means the window stayed open. The check for saved documents
                // uses a separate Session on the same data layer, which reads what reached the
                // store, and it finds no RW document there.
                Assert.Equal(DialogResult.None, okno.DialogResult);
                Assert.Empty(new XPCollection<xRWOdpady>(new Session(sesja.DataLayer)));
            });
        }

        [Fact]
        public void ExportOfTheCreatedLinesWritesACsvNamedByTheRecordNumberOfAnUnnumberedDocument()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "rw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            string poprzedni = Environment.CurrentDirectory;
            try
            {
                NaOknie((okno, model, sesja) =>
                {
                    // The CSV is looked for in the test's own folder, so the current directory is
                    // switched inside the body and restored in the outer finally.
                    Environment.CurrentDirectory = katalog;
                    // This name contains a semicolon, the field separator, so the export must wrap
                    // it in quotes.
                    model.RWOdpady_Pozycje_ViewModel.Add(Pozycja("Złom; stalowy", "17 04 05", 2.5m));
                    model.RWOdpady_Pozycje_ViewModel.Add(Pozycja("Kable", "17 04 11", 0.4m));
                    Field<DevExpress.XtraBars.BarButtonItem>(okno, "MenuEksportuj_PozycjeUtworzone_CSV").PerformClick();
                });
                // The file is named by RWOdpadyRecNum 41. Its three rows are a header plus the two
                // lines, each line starting with its ordinal number.
                string[] wiersze = File.ReadAllLines(Path.Combine(katalog, "41_Utworzone.csv"));
                Assert.Equal(3, wiersze.Length);
                Assert.StartsWith("1;\"Złom; stalowy\";17 04 05;", wiersze[1]);
                Assert.StartsWith("2;Kable;17 04 11;", wiersze[2]);
            }
            finally
            {
                Environment.CurrentDirectory = poprzedni;
                Directory.Delete(katalog, true);
            }
        }

        [Fact]
        public void DetectingKeoGivesEachLineTheReceiversCardOfItsCodeAndYear()
        {
            NaOknie((okno, model, sesja) =>
            {
                var odbiorca = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Huta" };
                odbiorca.Save();
                // Two receiver cards. The 17 04 05 card is for 2026, the issue date's year, so it
                // must be found. The 17 04 11 card is for 2025, so that line must stay without a
                // card.
                var karta = new xKEO(sesja) { KodOdpadu = "17 04 05", Rok = 2026, Kontrahent = odbiorca };
                new xKEO(sesja) { KodOdpadu = "17 04 11", Rok = 2025, Kontrahent = odbiorca }.Save();
                karta.Save();
                sesja.CommitChanges();
                model.RWOdpady_Pozycje_ViewModel.Add(Pozycja("Złom", "17 04 05", 1m));
                model.RWOdpady_Pozycje_ViewModel.Add(Pozycja("Kable", "17 04 11", 1m));

                var szukaj = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "KontrahentOdbierajacy_Szukaj");
                // The lookup gets its list through Properties.Tag and its value directly. The
                // chosen item's WyborInfo is expected in the info memo after detection.
                var lista = new List<xKontrahent_ViewModel> { new xKontrahent_ViewModel { KO_Key = 0, KO_Id = odbiorca.Id, KO_Nazwa = "Huta", WyborInfo = "Huta, Katowice" } };
                szukaj.Properties.Tag = lista;
                szukaj.EditValue = lista[0];
                Field<DevExpress.XtraEditors.DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2026, 3, 2);
                Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_WykryjKEO").PerformClick();

                Assert.Equal("Huta, Katowice", Field<DevExpress.XtraEditors.MemoEdit>(okno, "KontrahentOdbierajacy_Info").EditValue);
                Assert.Equal(karta.Id, model.RWOdpady_Pozycje_ViewModel.Single(p => p.KodOdpadu == "17 04 05").KartaEwidencji?.Id);
                Assert.Null(model.RWOdpady_Pozycje_ViewModel.Single(p => p.KodOdpadu == "17 04 11").KartaEwidencji);
            });
        }

        [Fact]
        public void ChoosingTheDriverCopiesHisDocumentsIntoTheDocument()
        {
            NaOknie((okno, model, sesja) =>
            {
                model.OperatorWystawiajacyDokument = "Jan Nowak";
                model.Kierowca = new xKierowca_ViewModel { Dowod = "ABC123", Pesel = "80010112345", NumerRejestracyjnyPojazdu = "PO 1234" };
                // ShowBrowser raises the link's handler. The registration number, ID and PESEL
                // from model.Kierowca are then expected in both the text boxes and the model. The
                // issuing operator's name is expected in the driver name box.
                Field<DevExpress.XtraEditors.HyperLinkEdit>(okno, "Link_WybierzKierowce").ShowBrowser();

                Assert.Equal(new[] { "PO 1234", "Jan Nowak", "ABC123", "80010112345" },
                    new[] { "NumerRejestracyjnyPojazdu", "NazwaKierowcy", "DowodKierowcy", "PeselKierowcy" }.Select(n => Field<DevExpress.XtraEditors.TextEdit>(okno, n).Text));
                Assert.Equal(new[] { "PO 1234", "ABC123", "80010112345" }, new[] { model.NumerRejestracyjnyPojazdu, model.OperatorDowod, model.OperatorPesel });
            });
        }
    }
}

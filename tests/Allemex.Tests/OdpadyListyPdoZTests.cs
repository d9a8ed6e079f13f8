/*
 * Exercises the P-Z and x* Odpady windows as their bar items and buttons run them. Lists add
 * through the editors they open, delete after a question, and flag, archive and recalculate
 * documents. A click that opens a modal window blocks inside that window's message loop. So Gdy
 * starts a WinForms timer before the click, and the timer acts once on the first visible modal
 * window other than the caller. Kliknij, Wpisz and UsunPierwszy build on Gdy and Field, Pokazana
 * shows a list and returns its grid, and Ile counts what the store holds through a new Session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The jobs of the Odpady windows P-Z and x* as their menus and buttons run them (list add,
    /// modify, delete, refresh and the editors they open), over a store of their own.
    /// </summary>
    public class OdpadyListyPdoZTests
    {
        /// <summary>Acts on the first modal window other than the given one once it is shown.</summary>
        static Timer Gdy(Form okno, Action<Form> akcja)
        {
            // The 50 ms ticks run only while messages are pumped, which the modal window's loop
            // does while the click is blocked.
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                // Visible is required as well as Modal, so the action waits until the dialog has
                // been shown.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible);
                if (dialog == null) return;
                // Stopping before the action makes it run once, even if the action pumps messages
                // or opens another window itself.
                zegar.Stop();
                akcja(dialog);
            };
            zegar.Start();
            // The caller disposes the timer. A timer that never finds a dialog keeps ticking until
            // then.
            return zegar;
        }

        static void Kliknij(Form okno, string przycisk, Action<Form> odpowiedz)
        {
            // The timer is disposed once the click returns. For a modal window, that happens after
            // the action has closed it.
            using (Gdy(okno, odpowiedz))
                Field<BarButtonItem>(okno, przycisk).PerformClick();
        }

        /// <summary>Types the text into the window's text editor and presses its button.</summary>
        static void Wpisz(Form okno, string pole, string tekst, string przycisk)
        {
            Field<DevExpress.XtraEditors.TextEdit>(okno, pole).Text = tekst;
            Field<DevExpress.XtraEditors.SimpleButton>(okno, przycisk).PerformClick();
        }

        /// <summary>Focuses the list's first row and deletes it, answering yes.</summary>
        static void UsunPierwszy(Form lista, GridView widok, string przycisk)
        {
            // Handle 0 is the grid's first row, so the delete acts on it.
            widok.FocusedRowHandle = 0;
            Kliknij(lista, przycisk, pytanie => pytanie.DialogResult = DialogResult.Yes);
        }

        static GridView Pokazana(Form okno)
        {
            okno.Show();
            Application.DoEvents();
            // DoEvents lets the list handle its pending messages before the grid named WidokListy
            // is returned.
            return Field<GridView>(okno, "WidokListy");
        }

        /// <summary>
        /// A new Session over the same data layer reads what is stored, not objects cached in the
        /// given session.
        /// </summary>
        static int Ile<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer)).Count;

        [Fact]
        public void PaymentDemandListAddsALetterThroughItsWindowAndDeletesItAfterAsking()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new WezwanieDoZaplaty_Lista())
                {
                    var widok = Pokazana(lista);
                    Kliknij(lista, "PrzyciskDodaj", okno =>
                    {
                        // The editor saves under the typed number, and the list then shows it as
                        // its only row.
                        Wpisz(okno, "Numer", "WZ/1/2024", "PrzyciskZapisz");
                    });
                    Assert.Equal("WZ/1/2024", new XPCollection<WezwanieDoZaplaty>(new Session(sesja.DataLayer)).Single().Numer);
                    Assert.Equal(1, widok.RowCount);
                    UsunPierwszy(lista, widok, "PrzyciskUsun");
                    Assert.Equal(0, Ile<WezwanieDoZaplaty>(sesja));
                }
            }));
        }

        [Fact]
        public void TransferProtocolListDeletesTheFocusedProtocolOnlyWhenTheAnswerIsYes()
        {
            NaSesji(sesja =>
            {
                // There is one stored protocol, so the focused row is this one.
                new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/1", DataWystawienia = new DateTime(2024, 6, 3) }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolPrzekazania_OF_Lista())
                    {
                        Pokazana(lista).FocusedRowHandle = 0;
                        // Answering No must keep the protocol, and the same click answered Yes
                        // must remove it.
                        Kliknij(lista, "Przycisk_Usun", pytanie => pytanie.DialogResult = DialogResult.No);
                        Assert.Equal(1, Ile<Allemex.Dokumenty.ZSEiE.PPS_2>(sesja));
                        Kliknij(lista, "Przycisk_Usun", pytanie => pytanie.DialogResult = DialogResult.Yes);
                        Assert.Equal(0, Ile<Allemex.Dokumenty.ZSEiE.PPS_2>(sesja));
                    }
                });
            });
        }

        [Fact]
        public void EquipmentIntakeListShowsTheStoredDocumentsAndDeletesTheFocusedOne()
        {
            NaSesji(sesja =>
            {
                new Allemex.Odpady.ZSEiE.PWSprzet(sesja) { Numer = "PW/1" }.Save();
                OnSta(() =>
                {
                    using (var lista = new PW_Sprzet_Lista())
                    {
                        var widok = Pokazana(lista);
                        Assert.Equal(1, widok.RowCount);
                        // Both the store and the grid must be empty after the delete, which shows
                        // the list reloads.
                        UsunPierwszy(lista, widok, "PrzyciskUsun");
                        Assert.Equal(0, Ile<Allemex.Odpady.ZSEiE.PWSprzet>(sesja));
                        Assert.Equal(0, widok.RowCount);
                    }
                });
            });
        }

        [Fact]
        public void ContainerConfirmationAddsALineThroughItsLineWindowAndOkStoresItWithItsValue()
        {
            NaSesji(sesja =>
            {
                var potwierdzenie = new PotwierdzenieWystawieniaKontenera(sesja) { Numer = "PWK/1" };
                potwierdzenie.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new PWKOkno { Sesja = uow, xModel = uow.GetObjectByKey<PotwierdzenieWystawieniaKontenera>(potwierdzenie.Id) })
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Gdy is started before Przycisk_Dodaj, so the line window that click
                        // opens is filled in and confirmed from the timer.
                        using (Gdy(okno, linia =>
                        {
                            Field<DevExpress.XtraEditors.TextEdit>(linia, "NazwaTowaru").Text = "Gruz";
                            // 2.5 units at 40 net should be stored as a line worth 2.5 × 40 = 100.
                            Field<DevExpress.XtraEditors.CalcEdit>(linia, "IloscTowaru").Value = 2.5m;
                            Field<DevExpress.XtraEditors.CalcEdit>(linia, "CenaNetto").Value = 40m;
                            Field<DevExpress.XtraEditors.SimpleButton>(linia, "Przycisk_OK").PerformClick();
                        }))
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Dodaj").PerformClick();
                        Assert.Equal(1, Field<GridView>(okno, "WidokListy").RowCount);
                        // OK on the editor stores the document with its new line, which is read
                        // back after the window is gone.
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                var zapisana = new XPCollection<PWK_Pozycja>(new Session(sesja.DataLayer)).Single();
                // The line keeps its name, its computed value and its link to PWK/1.
                Assert.Equal(("Gruz", 100m, "PWK/1"), (zapisana.NazwaTowaru, zapisana.WartoscNetto, zapisana.Dokument.Numer));
            });
        }

        [Fact]
        public void ShiftListAddsAShiftThroughItsWindowAndArchivedOnesLeaveTheCurrentView()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new xPMMOdpady_Lista())
                {
                    var widok = Pokazana(lista);
                    Kliknij(lista, "Przycisk_Dodaj", okno =>
                    {
                        Wpisz(okno, "Numer", "MM/1", "Przycisk_OK");
                    });
                    Assert.Equal("MM/1", new XPCollection<xPMMOdpady>(new Session(sesja.DataLayer)).Single().Numer);
                    Assert.Equal(1, widok.RowCount);
                    widok.FocusedRowHandle = 0;
                    // The archive item marks the focused shift, so the current view must then show
                    // nothing.
                    Field<BarButtonItem>(lista, "MenuSpecjalne_Archiwum_Oznacz").PerformClick();
                    Field<BarButtonItem>(lista, "MenuWidok_Biezace").PerformClick();
                    Assert.Equal(0, widok.RowCount);
                    // Show all brings the archived shift back so it can be deleted.
                    Field<BarButtonItem>(lista, "MenuWidok_Wszystkie").PerformClick();
                    UsunPierwszy(lista, widok, "Przycisk_Usun");
                    Assert.Equal(0, Ile<xPMMOdpady>(sesja));
                }
            }));
        }

        [Fact]
        public void MunicipalContractListAddsAContractUnderTheNumberTypedAndDeletesIt()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new Umowa_Komunalna_Lista())
                {
                    var widok = Pokazana(lista);
                    Kliknij(lista, "Przycisk_Dodaj", okno =>
                    {
                        Wpisz(okno, "Numer", "UK/7", "Przycisk_OK");
                    });
                    Assert.Equal("UK/7", new XPCollection<Umowa_Komunalna>(new Session(sesja.DataLayer)).Single().Numer);
                    UsunPierwszy(lista, widok, "Przycisk_Usun");
                    Assert.Equal(0, Ile<Umowa_Komunalna>(sesja));
                }
            }));
        }

        [Fact]
        public void AnnexSevenEditorSavesTheNewRecordUnderItsNumber()
        {
            var oknoGlowne = Allemex.Program.OknoGlowne;
            // Program.OknoGlowne is cleared here and restored in finally, so other tests see it
            // unchanged.
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    // The editor opened by Dodaj(0) is taken as the newest open Zalacznik7_Okno.
                    Zalacznik7_Formularz.Dodaj(0);
                    var edytor = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                    Wpisz(edytor, "Numer", "Z7/9/2026", "PrzyciskZapisz");
                    // This test does not use NaSesji, so the store is read through the data layer
                    // of the editor's own session. After saving, the editor must be disposed.
                    Assert.Contains(new XPCollection<Zalacznik7>(new Session(edytor.Sesja.DataLayer)), z => z.Numer == "Z7/9/2026");
                    Assert.True(edytor.IsDisposed);
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        [Fact]
        public void DeletingTheFocusedWasteLineAfterAskingTakesItOffTheCard()
        {
            // KpoOknoTests.MagazynFirmy supplies the data layer the card's unit of work runs over,
            // and NowaKarta creates the new card in that unit of work.
            var warstwa = KpoOknoTests.MagazynFirmy();
            OnSta(() =>
            {
                var sesja = new UnitOfWork(warstwa);
                using (var okno = new xKPO_Okno { Sesja = sesja, xModel = KpoOknoTests.NowaKarta(sesja) })
                {
                    okno.Show();
                    Application.DoEvents();
                    // The lookup takes the key of the only Towar in the store. Then 120 is entered
                    // as the quantity, and the add button puts the line on the card.
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbTowar_Odpad").EditValue = new XPCollection<Allemex.Odpady.Towar>(sesja).Single().Id;
                    Field<DevExpress.XtraEditors.CalcEdit>(okno, "IloscTowaru_Odpad").Value = 120m;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Odpady_Dodaj").PerformClick();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy_Odpady");
                    Assert.Equal(1, widok.RowCount);
                    widok.FocusedRowHandle = 0;
                    // Delete asks first. Answering Yes must take the line off the card model
                    // itself and out of the grid.
                    using (Gdy(okno, pytanie => pytanie.DialogResult = DialogResult.Yes))
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Odpady_Usun").PerformClick();
                    Assert.Empty(okno.xModel.Odpady);
                    Assert.Equal(0, widok.RowCount);
                }
            });
        }

        [Fact]
        public void ShiftListRecalculatesTheFocusedShiftFromItsLines()
        {
            NaSesji(sesja =>
            {
                var zmiana = new xPMMOdpady(sesja) { Numer = "MM/2" };
                zmiana.Save();
                // Two lines of 2 and 0.5 units, worth 30 and 12 net.
                new xPMMOdpady_Pozycja(sesja) { Dokument = zmiana, IloscTowaru = 2m, WartoscNetto = 30m }.Save();
                new xPMMOdpady_Pozycja(sesja) { Dokument = zmiana, IloscTowaru = 0.5m, WartoscNetto = 12m }.Save();
                OnSta(() =>
                {
                    using (var lista = new xPMMOdpady_Lista())
                    {
                        Pokazana(lista).FocusedRowHandle = 0;
                        // Recalculating the focused shift must store the sums 2 + 0.5 = 2.5 units
                        // and 30 + 12 = 42 net.
                        Field<BarButtonItem>(lista, "MenuSpecjalne_PrzeliczDokument").PerformClick();
                    }
                });
                var zapisana = new XPCollection<xPMMOdpady>(new Session(sesja.DataLayer)).Single();
                Assert.Equal((2.5m, 42m), (zapisana.IloscTowaru, zapisana.WartoscNetto));
            });
        }

        [Fact]
        public void WeighingListAddsAWeighingThroughItsWindowAndDeletesIt()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new Wazenie_Lista())
                {
                    var widok = Pokazana(lista);
                    Kliknij(lista, "Przycisk_Dodaj", okno =>
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Numer").Text = "W/5";
                        // Both the number and the net mass typed here are read back from the
                        // stored weighing.
                        Field<DevExpress.XtraEditors.CalcEdit>(okno, "MasaNetto").Value = 1250m;
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    });
                    var zapisane = new XPCollection<Wazenie>(new Session(sesja.DataLayer)).Single();
                    Assert.Equal(("W/5", 1250m), (zapisane.Numer, zapisane.MasaNetto));
                    Assert.Equal(1, widok.RowCount);
                    UsunPierwszy(lista, widok, "Przycisk_Usun");
                    Assert.Equal(0, Ile<Wazenie>(sesja));
                }
            }));
        }

        [Fact]
        public void InternalEquipmentIssueListAddsADocumentThroughItsWindowFlagsAndDeletesIt()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new RWSprzet_Lista())
                {
                    var widok = Pokazana(lista);
                    Kliknij(lista, "PrzyciskDodaj", okno => Wpisz(okno, "Numer", "RW/3", "PrzyciskOK"));
                    Assert.Equal("RW/3", new XPCollection<RWSprzet>(new Session(sesja.DataLayer)).Single().Numer);
                    widok.FocusedRowHandle = 0;
                    // The flag set on the focused document is read back from the store as 1.
                    Field<BarButtonItem>(lista, "Przycisk_UstawFlage").PerformClick();
                    Assert.Equal(1, new XPCollection<RWSprzet>(new Session(sesja.DataLayer)).Single().Flaga);
                    UsunPierwszy(lista, widok, "PrzyciskUsun");
                    Assert.Equal(0, Ile<RWSprzet>(sesja));
                }
            }));
        }

        [Fact]
        public void SalesProtocolCorrectionListOpensTheFocusedCorrectionAndDeletesIt()
        {
            NaSesji(sesja =>
            {
                new ProtokolSprzedazyBS_Korekta(sesja) { Numer = "KOR/1" }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolSprzedazyBS_Korekta_Lista())
                    {
                        var widok = Pokazana(lista);
                        widok.FocusedRowHandle = 0;
                        string otwarta = null;
                        // The action takes the opened correction's document number and closes the
                        // window, so the click can return.
                        Kliknij(lista, "PrzyciskOtworz", okno => { otwarta = ((ProtokolSprzedazyBS_Korekta_Okno)okno).Dokument.Numer; okno.Close(); });
                        Assert.Equal("KOR/1", otwarta);
                        UsunPierwszy(lista, widok, "PrzyciskUsun");
                    }
                });
                // Counted after the list is disposed, the deleted correction must be gone from the
                // store.
                Assert.Equal(0, Ile<ProtokolSprzedazyBS_Korekta>(sesja));
            });
        }

        [Fact]
        public void TransferProtocolListOpensTheFocusedProtocolInTheEditorItsAddOpens()
        {
            NaSesji(sesja =>
            {
                new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/7", DataWystawienia = new DateTime(2024, 6, 3) }.Save();
                OnSta(() =>
                {
                    using (var lista = new ProtokolPrzekazania_OF_Lista())
                    {
                        Pokazana(lista).FocusedRowHandle = 0;
                        string otwarty = null;
                        // The double-click handler is private, so reflection calls it with a null
                        // sender and empty arguments. If no such method exists, GetMethod returns
                        // null and Invoke throws.
                        using (Gdy(lista, okno => { otwarty = ((PPS_2_Edytor)okno).Podglad.Numer; okno.Close(); }))
                            lista.GetType().GetMethod("WidokListy_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, new object[] { null, EventArgs.Empty });
                        Assert.Equal("PPS/7", otwarty);
                    }
                });
            });
        }
    }
}

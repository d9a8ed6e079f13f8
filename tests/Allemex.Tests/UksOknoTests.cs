/*
 * Exercises the UKS document window both from the main window's UKS list and directly: issuing and
 * modifying a document, cancelling the cost group picker, confirming the weight analysis and
 * closing with Escape. Window handlers are called by reflection through the class's own Obsluz,
 * and each window test runs on an STA thread through OnSta. The class does not derive from
 * KeepsXpoDefaults, so the test that builds the main window saves and restores XPO's defaults
 * itself.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The UKS document window (UKSOkno), which the UKS list opens to issue, modify and delete.
    /// </summary>
    public class UksOknoTests
    {
        [Fact]
        public void TheUksListIssuesAndModifiesADocumentInUksOkno()
        {
            OnSta(() =>
            {
                var defaults = (XpoDefault.DataLayer, XpoDefault.Session);
                Dana.WyswietlWszystkieDokumentyUKS = Dana.WyswietlFiltrowaneDokumentyUKS = false;
                using (var glowne = new StacjaDemontazu.OknoGlowne())
                try
                {
                    glowne.Show();
                    Application.DoEvents();
                    Obsluz(glowne, "MenuMagazyn_ListaUKS_ItemClick", null, null);
                    var lista = glowne.MdiChildren.OfType<ListaUKS_Okno>().Last();
                    // The window is looked up again on each use because issuing and modifying each
                    // leave their own UKSOkno as the newest MDI child.
                    UKSOkno Okno() => glowne.MdiChildren.OfType<UKSOkno>().Last();
                    lista.WystawDokument();
                    // A random suffix keeps the number unique, so the Single lookup below finds
                    // only this run's document in the list.
                    Field<DevExpress.XtraEditors.TextEdit>(Okno(), "numer").Text = "UKS/7/" + Guid.NewGuid().ToString("N");
                    Field<DevExpress.XtraEditors.TextEdit>(Okno(), "NumerRejestracyjny").Text = "PO 123";
                    string numer = Field<DevExpress.XtraEditors.TextEdit>(Okno(), "numer").Text;
                    Field<DevExpress.XtraEditors.SimpleButton>(Okno(), "PrzyciskOK").PerformClick();
                    // Issued now, it is listed in the list's period of today.
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((xUKS)widok.GetRow(i)).Numer == numer);
                    // This modifies the focused row, which is why the row holding the issued
                    // number is focused first.
                    lista.ModyfikujDokument();
                    Assert.Equal("PO 123", Field<DevExpress.XtraEditors.TextEdit>(Okno(), "NumerRejestracyjny").Text);
                    Field<DevExpress.XtraEditors.TextEdit>(Okno(), "NumerRejestracyjny").Text = "PO 456";
                    Field<DevExpress.XtraEditors.SimpleButton>(Okno(), "PrzyciskOK").PerformClick();
                    Assert.Equal("PO 456", ((xUKS)widok.GetFocusedRow()).NumerRejestracyjny);
                }
                finally { (XpoDefault.DataLayer, XpoDefault.Session) = defaults; }
            });
        }

        /// <summary>
        /// Calls a non-public instance handler by name. A wrong name fails with a null reference,
        /// and args must match the handler's parameters.
        /// </summary>
        static void Obsluz(Form okno, string handler, params object[] args) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, args);


        [Fact]
        public void CancellingTheCostGroupPickerLeavesTheDocumentWithoutAGroup()
        {
            OnSta(() =>
            {
                var sesja = new UnitOfWork();
                var uks = new xUKS { GrupaKosztow = new Allemex.Dodatki.GrupaKosztow() };
                using (var okno = new UKSOkno { xModel = uks, Sesja = sesja })
                {
                    // The picker is modal, so the call below does not return until the picker
                    // closes. This timer's ticks still run inside the modal loop; once the picker
                    // is shown, a tick stops the timer and then cancels the picker.
                    var zegar = new Timer { Interval = 100 };
                    zegar.Tick += (s, e) =>
                    {
                        var wybor = Application.OpenForms.OfType<Allemex.Dodatki.GrupaKosztow_Wybor>().FirstOrDefault(f => f.Modal);
                        if (wybor == null) return;
                        zegar.Stop();
                        wybor.DialogResult = DialogResult.Cancel;
                    };
                    zegar.Start();
                    Obsluz(okno, "GrupaKosztow_Wybierz_OpenLink", null, null);
                    zegar.Dispose();
                }
                // Cancelling must clear the group the document started with, not keep it.
                Assert.Null(uks.GrupaKosztow);
            });
        }

        [Fact]
        public void TheWeightAnalysisConfirmedWithOkAddsItsItemToTheDocument()
        {
            NaSesji(sesja =>
            {
                var grupa = new Allemex.Dodatki.GrupaKosztow(sesja);
                var produkt = new ProduktUKS(sesja);
                var uks = new xUKS(sesja) { Numer = "UKS/1" };
                // Quantity 10 with factor 2, so confirming the analysis adds a second item of 10 ×
                // 2 = 20.
                var linia = new xUKS_Pozycja(sesja) { Dokument = uks, Produkt = produkt, ZbiorczaGrupaKosztow = grupa, Ilosc = 10m, WspolczynnikPrzeliczeniowy = 2m };
                grupa.Save(); produkt.Save(); uks.Save(); linia.Save();
                OnSta(() =>
                {
                    using (var okno = new UKSOkno())
                    {
                        okno.Otworz(false, uks, false, null);
                        okno.Show();
                        using (KontenerOknoTests.Gdy<ObiektDokumentuKSHOkno>(analiza => analiza.DialogResult = DialogResult.OK))
                            Obsluz(okno, "MenuAnalizaPozycji_ItemClick", null, null);
                        Field<DevExpress.XtraEditors.SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    }
                });
                // The quantities are sorted because the query does not fix the order of the two
                // stored items.
                var zapisane = new XPCollection<xUKS_Pozycja>(new Session(sesja.DataLayer)).Select(p => p.Ilosc).OrderBy(i => i);
                Assert.Equal(new[] { 10m, 20m }, zapisane);
            });
        }

        [Fact]
        public void EscapeClosesTheWindowWithCancel()
        {
            OnSta(() =>
            {
                using (var okno = new UKSOkno())
                {
                    okno.Show();
                    // Escape is delivered by calling the KeyDown handler directly, with the window
                    // itself as sender.
                    Obsluz(okno, "UKSOkno_KeyDown", okno, new KeyEventArgs(Keys.Escape));
                    Assert.Equal(DialogResult.Cancel, okno.DialogResult);
                }
            });
        }
    }
}

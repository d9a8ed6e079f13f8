/*
 * Two UI tests of the KPO series screens, each run through NaSesji and then OnSta. The first test
 * picks a waste code in the catalogue dialog of one panel. It then opens a fresh panel, which must
 * show that code, and the code's id must be stored in the static
 * DefaultKodOdpadu.DefaultKodOdpaduId. The second test commits two contractors first, then picks
 * one in the series window's selection dialog and presses OK. It commits the series and reads it
 * back through a new Session, so only what reached the store counts.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>KPO series panel (KPOSeriaListaOkno) and series window (KPOSeriaOkno): the default waste code and the series' contractor picked.</summary>
    public class KpoSeriaTests
    {
        [Fact]
        public void DefaultWasteCodePickedInTheCatalogueIsKeptAndShownWhenThePanelOpensAgain()
        {
            NaSesji(sesja =>
            {
                // A second code is saved so the dialog lists more than one row, and the Single
                // lookup below has to pick "17 04 05" rather than the only row.
                new xKodOdpadu(sesja) { Kod = "16 01 03", Rodzaj = "Zużyte opony" }.Save();
                var kod = new xKodOdpadu(sesja) { Kod = "17 04 05", Rodzaj = "Żelazo i stal" };
                kod.Save();
                string pokazany = null;
                OnSta(() =>
                {
                    using (var okno = new Form())
                    {
                        var panel = new KPOSeriaListaOkno();
                        okno.Controls.Add(panel);
                        okno.Show();
                        PpoOknoTests.ZDialogiem<xKodOdpadu_Szukaj>(f =>
                        {
                            // The row is found by its code instead of a fixed index, because the
                            // test does not fix the grid order; Single throws if the code matches
                            // no row or more than one.
                            f.GridView1.FocusedRowHandle = Enumerable.Range(0, f.GridView1.RowCount).Single(i => ((xKodOdpadu)f.GridView1.GetRow(i)).Kod == "17 04 05");
                            f.DialogResult = DialogResult.Yes;
                        }, () => KontenerOknoTests.Obsluz(panel, "KodOdpadu_Wybierz_OpenLink"));
                    }
                    // A new panel in a new form has none of the first panel's state, so the text
                    // it shows can only come from the stored default.
                    using (var okno = new Form())
                    {
                        var panel = new KPOSeriaListaOkno();
                        okno.Controls.Add(panel);
                        okno.Show();
                        pokazany = Field<TextEdit>(panel, "KPO_DomyslnyKodOdpadu").Text;
                    }
                });
                // The stored id and the shown text are compared as one tuple; the finally block
                // puts the static id back to 0 even when the assertion throws, so later tests
                // start with no default.
                try { Assert.Equal((kod.Id, "17 04 05"), (DefaultKodOdpadu.DefaultKodOdpaduId, pokazany)); }
                finally { DefaultKodOdpadu.DefaultKodOdpaduId = 0; }
            });
        }

        [Fact]
        public void ContractorPickedFromTheListIsStoredWithTheSeriesOnOk()
        {
            NaSesji(sesja =>
            {
                // The contractors are committed in a unit of work of their own, so they are
                // already in the store when the selection dialog lists them.
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Odbiorca" };
                    new Allemex.Kontrahenci.xKontrahent(uow) { Nazwa = "Przewoźnik" };
                    uow.CommitChanges();
                }
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    // The series lives in the same unit of work that the window is given as Sesja,
                    // so the window's changes land on this object.
                    var seria = new xKPO_SeriaDokumentow(uow) { Nazwa = "KPO/F" };
                    using (var okno = new KPOSeriaOkno { xModel = seria, Sesja = uow })
                    {
                        okno.Show();
                        PpoOknoTests.ZDialogiem<xKontrahent_Wybierz>(f =>
                        {
                            f.GridView1.FocusedRowHandle = Enumerable.Range(0, f.GridView1.RowCount).Single(i => ((Allemex.Kontrahenci.xKontrahent)f.GridView1.GetRow(i)).Nazwa == "Przewoźnik");
                            f.DialogResult = DialogResult.OK;
                        }, () => KontenerOknoTests.Obsluz(okno, "Link_WybierzKontrahenta_OpenLink"));
                        // OK is pressed only after the dialog has closed, so the picked contractor
                        // is already on the series when OK runs.
                        Field<SimpleButton>(okno, "przycisk_ok").PerformClick();
                    }
                    // Save and then CommitChanges write the series to the data layer; without them
                    // the read below would find no row.
                    seria.Save();
                    uow.CommitChanges();
                });
                // The ?. turns a missing contractor into a comparison with null, so the test fails
                // on the assertion instead of throwing.
                Assert.Equal("Przewoźnik", new XPCollection<xKPO_SeriaDokumentow>(new Session(sesja.DataLayer)).Single().Kontrahent?.Nazwa);
            });
        }
    }
}

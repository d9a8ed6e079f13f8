/*
 * Defines one piece of equipment with a group, kind and origin, then adds an annex numbered Z7/6.
 * It picks that definition through Wybierz sprzęt on the Zużyty sprzęt tab and saves. Reading the
 * annex back, the test expects its group number and name, kind number and name, and origin to
 * equal the definition's.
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
    /// <summary>Annex 7 window (Zalacznik7_Okno), tab Zużyty sprzęt: Wybierz sprzęt gives the annex the group, kind and origin of a definition.</summary>
    public class Zalacznik7SprzetTests
    {
        [Fact]
        public void WybierzSprzetGivesTheAnnexTheGroupKindAndOriginOfTheDefinitionPicked()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    new Sprzet(uow) { Nazwa = "Pralka", NumerGrupy = "4", NazwaGrupy = "Wielkogabarytowe", NumerRodzaju = "4.1", NazwaRodzaju = "Pralki", ZrodloPochodzenia = 2 };
                    uow.CommitChanges();
                }
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        Field<TextEdit>(okno, "Numer").Text = "Z7/6";
                        // The selection dialog is answered with row 0 and OK; with one definition
                        // stored, that row is expected to be it.
                        PpoOknoTests.ZDialogiem<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(f => { Field<ListBox>(f, "Lista").SelectedIndex = 0; f.DialogResult = DialogResult.OK; },
                            () => KontenerOknoTests.Obsluz(okno, "ZuzytySprzet_Wybierz_OpenLink"));
                        // Zapisz sends the copied values to the database, where the check reads
                        // them through a fresh session.
                        KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                var zalacznik = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("4", "Wielkogabarytowe", "4.1", "Pralki", 2), (zalacznik.NumerGrupy, zalacznik.NazwaGrupy, zalacznik.NumerRodzaju, zalacznik.NazwaRodzaju, zalacznik.ZrodloPochodzenia));
            });
        }
    }
}

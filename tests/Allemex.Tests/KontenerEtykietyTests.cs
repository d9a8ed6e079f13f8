/*
 * Adds three labels through the container scheduler's label window, answering each name-and-colour
 * dialog with OK. The names typed are "Pilne", then an empty name, then "Stałe". Only the two
 * named labels may be stored and shown in the grid.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The container scheduler's labels (opened by nothing): Dodaj Etykiete asks the name and colour and lists the label; no name adds none.</summary>
    public class KontenerEtykietyTests
    {
        [Fact]
        public void AddLabelStoresTheNamedLabelAndListsIt()
        {
            WOknie(() => new ListaEtykietTerminarzaKontenerow_Okno(), (okno, widok) =>
            {
                okno.Otworz();
                foreach (var nazwa in new[] { "Pilne", "", "Stałe" })
                    Klik(okno, "PrzyciskDodajEtykiete_ItemClick", d =>
                    {
                        // The first TextEdit found among the dialog's controls is taken as the
                        // name field. If none is found, the dialog is still answered with OK.
                        var pole = All(d).OfType<TextEdit>().FirstOrDefault();
                        if (pole != null) pole.Text = nazwa;
                        d.DialogResult = DialogResult.OK;
                    });
                // A fresh session on the default data layer shows what was stored, sorted by name.
                Assert.Equal(new[] { "Pilne", "Stałe" }, new XPCollection<EtykietaKalendarzaKontenerow>(new Session(XpoDefault.DataLayer)).Select(x => x.Nazwa).OrderBy(n => n));
                // The grid must hold the same two rows, with no refresh handler called by the
                // test.
                Assert.Equal(2, widok.RowCount);
            });
        }
    }
}

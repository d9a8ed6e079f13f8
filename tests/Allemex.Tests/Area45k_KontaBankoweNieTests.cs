using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Faktury;
using Xunit;
using static Allemex.Tests.ReachkonTests;

namespace Allemex.Tests
{
    /// <summary>Bank accounts' "Ustaw jako domyślne" (issue 45): answered No, the focused account does not become the default.</summary>
    public class Area45k_KontaBankoweNieTests
    {
        [Fact]
        public void AnsweringNoLeavesTheAccountNotDefault()
        {
            string plik = Path.Combine(Path.GetTempPath(), "Magazyn-" + System.Guid.NewGuid().ToString("N") + ".db");
            string dawny = Program.ŚcieżkaBazyDanychMagazynu;
            Program.ŚcieżkaBazyDanychMagazynu = plik;
            try
            {
                WOknie(() => new KontoBankoweListaOkno(), (lista, widok) =>
                {
                    new KontoBankowe(XpoDefault.Session) { Nazwa = "Konto A", Domyslne = true }.Save();
                    new KontoBankowe(XpoDefault.Session) { Nazwa = "Konto B" }.Save();
                    Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                    widok.ClearSelection();
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((KontoBankowe)widok.GetRow(i)).Nazwa == "Konto B");
                    widok.SelectRow(widok.FocusedRowHandle);
                    Klik(lista, "Przycisk_Domyslne_ItemClick", d => d.DialogResult = System.Windows.Forms.DialogResult.No);
                    Assert.False(((KontoBankowe)widok.GetRow(widok.FocusedRowHandle)).Domyslne);
                });
            }
            finally { Program.ŚcieżkaBazyDanychMagazynu = dawny; File.Delete(plik); }
        }
    }
}

/*
 * Runs the bank account list's "Ustaw jako domyślne" command against a temporary Magazyn database
 * file. UstawKontoB points Program's Magazyn path at a new temp file and stores account A as the
 * default and account B as not. It then refreshes the list, focuses and selects B, and clicks the
 * command with the caller's answer to its dialog. Finally it hands the grid view to the caller's
 * check. Answering yes must move the flag from A to B, and answering No must leave B not default.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Faktury;
using Xunit;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>Bank accounts' "Ustaw jako domyślne", as the account list runs it.</summary>
    public class KontaBankoweTests
    {
        [Fact]
        public void SetAsDefaultMovesTheDefaultFlagToTheFocusedAccountThroughMagazynDb()
        {
            UstawKontoB(Tak, widok =>
            {
                // A fresh session reads the flags from storage. ToDictionary needs unique names,
                // which A and B are.
                var konta = new XPCollection<KontoBankowe>(new Session(XpoDefault.DataLayer)).ToDictionary(k => k.Nazwa, k => k.Domyslne);
                Assert.Equal((false, true), (konta["Konto A"], konta["Konto B"]));
            });
        }

        [Fact]
        public void AnsweringNoLeavesTheAccountNotDefault()
        {
            // The check reads the focused row object held by the grid, not a reloaded copy.
            UstawKontoB(d => d.DialogResult = DialogResult.No, widok => Assert.False(((KontoBankowe)widok.GetRow(widok.FocusedRowHandle)).Domyslne));
        }

        /// <summary>Two accounts (A the default), B focused and "Ustaw jako domyślne" clicked with the given answer.</summary>
        static void UstawKontoB(Action<Form> odpowiedz, Action<DevExpress.XtraGrid.Views.Grid.GridView> sprawdz)
        {
            // The "N" format gives a hyphen-free Guid, so each run gets its own file name.
            string plik = Path.Combine(Path.GetTempPath(), "Magazyn-" + Guid.NewGuid().ToString("N") + ".db");
            // The previous path is kept so the finally block restores it, and then deletes the
            // temp file, even when a check fails.
            string dawny = Program.ŚcieżkaBazyDanychMagazynu;
            Program.ŚcieżkaBazyDanychMagazynu = plik;
            try
            {
                WOknie(() => new KontoBankoweListaOkno(), (lista, widok) =>
                {
                    new KontoBankowe(XpoDefault.Session) { Nazwa = "Konto A", Domyslne = true }.Save();
                    new KontoBankowe(XpoDefault.Session) { Nazwa = "Konto B" }.Save();
                    Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                    // The selection is cleared first, so B ends up as the only selected row.
                    widok.ClearSelection();
                    // Grid order is not assumed: B's row is found by name, and First throws if B
                    // is not listed.
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).First(i => ((KontoBankowe)widok.GetRow(i)).Nazwa == "Konto B");
                    widok.SelectRow(widok.FocusedRowHandle);
                    Klik(lista, "Przycisk_Domyslne_ItemClick", odpowiedz);
                    sprawdz(widok);
                });
            }
            finally { Program.ŚcieżkaBazyDanychMagazynu = dawny; File.Delete(plik); }
        }
    }
}

/*
 * Checks that Usuń on the equipment definitions list removes only the selected definition from the
 * database. Two definitions are stored, one is selected and the delete handler runs inside Tak().
 * Afterwards the store is read again through a separate session.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.ListyDodatkiDemontazTests;

namespace Allemex.Tests
{
    /// <summary>Słowniki → Sprzęt lista: Usuń deletes the selected definitions from the database.</summary>
    public class SprzetListaTests : KeepsXpoDefaults
    {
        [Fact]
        public void DeletedDefinitionsAreGoneFromTheDatabase()
        {
            NaSesji(sesja =>
            {
                foreach (var nazwa in new[] { "Lodówka A", "Pralka B" }) new Sprzet(sesja) { Nazwa = nazwa }.Save();
                ZMenu<Sprzet_Lista>("MenuSlowniki_SprzetLista_ItemClick", lista =>
                {
                    lista.Show();
                    var widok = Field<GridView>(lista, "Pozycje_WidokListy");
                    // ClearSelection leaves Lodówka A as the only selected row, so exactly one
                    // definition is deleted.
                    widok.ClearSelection();
                    widok.SelectRow(widok.LocateByValue("Nazwa", "Lodówka A"));
                    using (Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                });
                // A fresh Session on the same data layer reads the store, not objects held by the
                // list, so Pralka B alone must remain there.
                Assert.Equal(new[] { "Pralka B" }, new XPCollection<Sprzet>(new Session(sesja.DataLayer)).Select(s => s.Nazwa));
            });
        }
    }
}

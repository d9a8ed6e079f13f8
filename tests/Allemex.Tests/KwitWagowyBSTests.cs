/*
 * Prints a BS weighing ticket from its list. A pallet packaging and an open ticket with one line
 * for it are saved first. The list is then shown, its first row focused and selected, and the
 * print preview's text is captured through FakturyAkcyzaTests.Podglad. That text must contain the
 * registration number, the driver's first and last name joined by a space, and the item's name.
 */
using Allemex.Odpady;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The BS weighing tickets' list (Polecenia → Magazyn → Kwit wagowy): the ticket's printout.</summary>
    public class KwitWagowyBSTests
    {
        [Fact]
        public void TicketPreviewShowsTheTicketsVehicleDriverAndItsWeighedItems()
        {
            NaSesji(sesja =>
            {
                var paleta = new Allemex.Dodatki.Slowniki.Opakowanie(sesja) { Nazwa = "Paleta", Jednostka = "szt", Tara = 15 };
                paleta.Save();
                // Kierowca_Imie and Kierowca_Nazwisko are separate fields; the assertion below
                // expects the printout to show them as "Jan Nowak".
                var kwit = new KwitWagowyBS(sesja) { Numer = "2026/16/BS", NumerRejestracyjny = "WE555", Kierowca_Imie = "Jan", Kierowca_Nazwisko = "Nowak", Jednostka = "kg", Status = StatusKwitu.Otwarty };
                kwit.Save();
                new KwitWagowyBS_Pozycja(sesja) { KwitWagowyBS = kwit, Odpad = paleta, Masa = 15 }.Save();
                OnSta(() =>
                {
                    using (var lista = new KwitWagowyBS_Lista())
                    {
                        lista.Show();
                        var widok = Field<GridView>(lista, "WidokListy");
                        widok.FocusedRowHandle = 0;
                        // The row is both focused and selected, so the preview finds the ticket
                        // whether the print handler reads the focused row or the selection.
                        widok.SelectRow(0);
                        string wydruk = FakturyAkcyzaTests.Podglad(() => Field<BarButtonItem>(lista, "MenuDrukuj_Podglad").PerformClick());
                        Assert.Contains("WE555", wydruk);
                        Assert.Contains("Jan Nowak", wydruk);
                        Assert.Contains("Paleta", wydruk);
                    }
                });
            });
        }
    }
}

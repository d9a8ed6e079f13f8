/*
 * Adds one annex through the list and checks that both untouched date editors show empty text,
 * then types only the production date into its mask box and saves. Reading the stored annex back
 * through a fresh session, it expects the carrier's handover date to remain DateTime.MinValue and
 * the production date to equal the date typed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Annex 7 window (Zalacznik7_Okno): a date never entered (DateTime.MinValue) shows an empty box and is stored back as it was.</summary>
    public class Zalacznik7DatyTests
    {
        [Fact]
        public void DatesNeverEnteredShowEmptyAndStayUnsetWhileAnEnteredOneIsStored()
        {
            var data = new DateTime(2026, 12, 20);
            NaSesji(sesja =>
            {
                OnSta(() => EwidencjaOdpadowTests.BezOknaGlownego(() =>
                {
                    using (var lista = new Zalacznik7_Lista())
                    {
                        lista.Show();
                        Application.DoEvents();
                        Field<DevExpress.XtraBars.BarButtonItem>(lista, "Przycisk_Dodaj").PerformClick();
                        var okno = Application.OpenForms.OfType<Zalacznik7_Okno>().Last();
                        // A date never entered is held as DateTime.MinValue, so empty text here
                        // shows that this value is displayed as no date.
                        Assert.Equal(("", ""), (Field<DateEdit>(okno, "Przewoznik_1_DataPrzekazania").Text, Field<DateEdit>(okno, "DataWytworzenia").Text));
                        // The date is typed through MaskBox as a user would, so the editor's own
                        // parsing turns the text into the value saved.
                        Field<DateEdit>(okno, "DataWytworzenia").MaskBox.Text = data.ToShortDateString();
                        KontenerOknoTests.Obsluz(okno, "PrzyciskZapisz_Click");
                    }
                }));
                var zalacznik = new XPCollection<Zalacznik7>(new Session(sesja.DataLayer)).Single();
                Assert.Equal((DateTime.MinValue, data), (zalacznik.Przewoznik_1_DataPrzekazania, zalacznik.DataWytworzenia));
            });
        }
    }
}

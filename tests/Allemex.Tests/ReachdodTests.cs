using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The list jobs of Dodatki, DemontazPojazdow, Allegro and Odpady/DemontazPojazdow, run as the
    /// program reaches them (a main-window item opens the list on a tab), over a store of their own.
    /// </summary>
    public class ReachdodTests
    {
        /// <summary>Answers Yes to the question box once it is shown.</summary>
        static Timer Tak() => Gdy<Form>(f => { if (f.GetType().Name.Contains("MessageBox")) { f.DialogResult = DialogResult.Yes; f.Close(); } });

        /// <summary>Runs the main window's handler and gives body the window of type T it opened.</summary>
        static void ZMenu<T>(string handler, Action<T> body) where T : Form
        {
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                OnSta(() =>
                {
                    var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                    Obsluz(glowne, handler);
                    using (var lista = Application.OpenForms.OfType<T>().Single()) body(lista);
                });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
        }

        static XPCollection<T> W<T>(Session sesja) => new XPCollection<T>(new Session(sesja.DataLayer));

        [Fact]
        public void LockPeriodsListAddsModifiesAndDeletesAPeriod()
        {
            NaSesji(sesja =>
            {
                ZMenu<OkresBlokowania_Lista>("MenuUstawienia_ZablokowaneOkresy_ItemClick", lista =>
                {
                    using (Gdy<OkresBlokowania_Okno>(okno => { Field<TextEdit>(okno, "Komentarz").EditValue = "Zamknięty rok"; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    Assert.Equal("Zamknięty rok", W<OkresBlokowania>(sesja).Single().Komentarz);
                    using (Gdy<OkresBlokowania_Okno>(okno => { Field<CheckEdit>(okno, "Aktywny").EditValue = true; Obsluz(okno, "Przycisk_OK_Click"); }))
                        Obsluz(lista, "Przycisk_Modyfikuj_ItemClick");
                    Assert.True(W<OkresBlokowania>(sesja).Single().Aktywny);
                    using (Tak()) Obsluz(lista, "Przycisk_Usun_ItemClick");
                    Assert.Empty(W<OkresBlokowania>(sesja));
                });
            });
        }
    
        [Fact]
        public void VatRatesListAddsARateAndDeletesIt()
        {
            NaSesji(sesja =>
            {
                ZMenu<StawkaVAT_Lista>("MenuSlowniki_StawkiVAT_ItemClick", lista =>
                {
                    using (Gdy<StawkaVAT_Okno>(okno => { Field<TextEdit>(okno, "Nazwa").EditValue = "23%"; Field<CalcEdit>(okno, "Wartosc").EditValue = 23m; Obsluz(okno, "PrzyciskOK_Click"); }))
                        Obsluz(lista, "PrzyciskDodaj_ItemClick");
                    Assert.Equal(23m, W<StawkaVAT>(sesja).Single(s => s.Nazwa == "23%").Wartosc);
                    using (Tak()) Obsluz(lista, "PrzyciskUsun_ItemClick");
                    Assert.Empty(W<StawkaVAT>(sesja));
                });
            });
        }
    }
}

/*
 * Drives the PWK window from the PWK list to check its captions, what its OK stores, and what
 * happens when OK cannot save. The first test adds a confirmation and reads it back from the
 * store. It then focuses that row and reopens it with Modyfikuj to see the contractor and city
 * again. The second test changes the stored row through a second unit of work while the window is
 * open, so the window's OK meets a row changed elsewhere. The window must stay open with the typed
 * city.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The PWK window: each field under its caption; what is typed is stored and shown again with the contractor.</summary>
    public class PWKOknoTests
    {
        [Fact]
        public void FieldsHaveCaptionsAndKeepWhatIsTyped()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                var alfa = new xKontrahent(XpoDefault.Session) { Nazwa = "Alfa" };
                alfa.Save();
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    var uklad = Field<LayoutControl>(okno, "layoutControl1");
                    // Finds the one layout item whose control is the named field and returns its
                    // caption; Single fails the test when no item or several items hold that
                    // control.
                    string Etykieta(string pole) => uklad.Items.OfType<LayoutControlItem>().Single(i => i.Control == Field<System.Windows.Forms.Control>(okno, pole)).Text;
                    Assert.Equal(("Miasto", "Waga tara", "Data odbioru"), (Etykieta("Miasto"), Etykieta("WagaTara"), Etykieta("DataOdbioru")));
                    Field<TextEdit>(okno, "Miasto").Text = "Marki";
                    // Gross 1500 and tare 500 are typed, and no net weight is typed; the stored
                    // WagaNetto of 1000 checked below is expected to come from 1500 − 500.
                    Field<CalcEdit>(okno, "WagaBrutto").Value = 1500;
                    Field<CalcEdit>(okno, "WagaTara").Value = 500;
                    Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = alfa.Id;
                    Obsluz(okno, "PrzyciskOK_Click");
                }))
                    Obsluz(lista, "PrzyciskDodaj_ItemClick");
                // Single also proves that exactly one confirmation was stored by the first OK.
                var pwk = new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal(("Marki", 1000m), (pwk.Miasto, pwk.WagaNetto));
                // Focusing row 0, the only row, makes Modyfikuj open the confirmation just added.
                widok.FocusedRowHandle = 0;
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    Assert.Equal(("Alfa", "Marki"), (Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").Text, Field<TextEdit>(okno, "Miasto").Text));
                    okno.Close();
                }))
                    Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
            });
        }

        [Fact]
        public void OkThatCannotSaveKeepsTheWindowOpenWithWhatWasTyped()
        {
            WOknie(() => new ListaPWK_Okno(), (lista, widok) =>
            {
                var pwk = new PotwierdzenieWystawieniaKontenera(XpoDefault.Session) { Miasto = "Marki" };
                pwk.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                string wpisane = null;
                using (KontenerOknoTests.Gdy<PWKOkno>(okno =>
                {
                    // Committing through a separate UnitOfWork changes the stored row behind the
                    // open window, so the window's own save meets a row changed elsewhere.
                    var inna = new UnitOfWork(XpoDefault.DataLayer);
                    inna.GetObjectByKey<PotwierdzenieWystawieniaKontenera>(pwk.Id).Notatka = "zmieniona obok";
                    inna.CommitChanges();
                    Field<TextEdit>(okno, "Miasto").Text = "Ząbki";
                    // The Form handler given "MessageBox" closes the box that the failed OK shows,
                    // so the click below can return.
                    using (KontenerOknoTests.Gdy<System.Windows.Forms.Form>(f => f.Close(), "MessageBox"))
                        Obsluz(okno, "PrzyciskOK_Click");
                    // The typed city is read only while the window is still visible; a window that
                    // closed on OK leaves null, and the check below fails.
                    wpisane = okno.Visible ? Field<TextEdit>(okno, "Miasto").Text : null;
                    okno.Close();
                }))
                    Obsluz(lista, "PrzyciskModyfikuj_ItemClick");
                Assert.Equal("Ząbki", wpisane);
            });
        }
    }
}

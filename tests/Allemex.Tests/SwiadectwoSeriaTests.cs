/*
 * Two tests: the fuel quality certificates' series window, shown over a UnitOfWork, shows a stored
 * series and its OK stores the edits; and Pojazd.Wybierz sets a combo's selection to a given
 * vehicle or clears it for null.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Akcyza;
using Allemex.Odpady.Akcyza.Dokumenty;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The fuel quality certificates' series window (opened by nothing): it shows the series and its OK stores it; and the fee vehicles' Pojazd.Wybierz.</summary>
    public class SwiadectwoSeriaTests : KeepsXpoDefaults
    {
        [Fact]
        public void OkStoresTheEditedSeries()
        {
            NaSesji(sesja =>
            {
                // Saved through a separate Session so the window's UnitOfWork loads it from the
                // store by key.
                var stara = new SwiadectwoJakosciPaliw_SeriaNumeracji(new Session(sesja.DataLayer)) { Nazwa = "Węgiel", Seria = "SJ", KolejnyNumer = 4 };
                stara.Save();
                OnSta(() =>
                {
                    var uow = new UnitOfWork(sesja.DataLayer);
                    using (var okno = new SwiadectwoJakosciPaliw_Seria_Okno { Sesja = uow, xModel = uow.GetObjectByKey<SwiadectwoJakosciPaliw_SeriaNumeracji>(stara.Id) })
                    {
                        okno.Show();
                        Assert.Equal("SJ", Field<DevExpress.XtraEditors.TextEdit>(okno, "Seria").Text);
                        Assert.Equal(4m, Field<DevExpress.XtraEditors.SpinEdit>(okno, "KolejnyNumer").Value);
                        Field<DevExpress.XtraEditors.TextEdit>(okno, "Seria").Text = "SJP";
                        Field<DevExpress.XtraEditors.SpinEdit>(okno, "KolejnyNumer").Value = 7;
                        Obsluz(okno, "Przycisk_OK_Click");
                        // OK must both store the series and set DialogResult to OK.
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
                // A fresh Session reads the store, so this shows the edits from 584 and 585 were
                // committed while Nazwa stayed as it was.
                var zapisana = new XPCollection<SwiadectwoJakosciPaliw_SeriaNumeracji>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("Węgiel", "SJP", 7), (zapisana.Nazwa, zapisana.Seria, zapisana.KolejnyNumer));
            });
        }

        [Fact]
        public void PojazdWybierzSelectsTheVehicleInTheCombo()
        {
            NaSesji(sesja =>
            {
                // Two distinct vehicle objects, so the combo has two entries that differ by
                // object.
                var pojazdy = new[] { new Allemex.Oplaty.Pojazd(sesja), new Allemex.Oplaty.Pojazd(sesja) };
                var lista = new DevExpress.XtraEditors.ComboBoxEdit();
                lista.Properties.Items.AddRange(pojazdy);
                // The second vehicle is at index 1, so Wybierz must select index 1.
                Allemex.Oplaty.Pojazd.Wybierz(lista, pojazdy[1]);
                Assert.Equal(1, lista.SelectedIndex);
                Allemex.Oplaty.Pojazd.Wybierz(lista, null);
                // Passing null leaves no selection, shown as -1.
                Assert.Equal(-1, lista.SelectedIndex);
            });
        }
    }
}

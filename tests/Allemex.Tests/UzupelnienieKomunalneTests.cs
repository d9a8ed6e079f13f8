using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The municipal 2016 supplement header's window (opened by nothing): an accepted header is locked.</summary>
    public class UzupelnienieKomunalneTests
    {
        [Fact]
        public void AcceptedSupplementHeaderOpensWithItsHeaderEditorsReadOnly()
        {
            // Builds one supplement header for each value of Akceptacja. Each header is bound to
            // its window through Sesja and xModel before Show. The check is that the period, year
            // and municipality editors are read-only exactly when the header is accepted. Running
            // both values shows the lock comes from Akceptacja rather than from the window itself.
            NaSesji(sesja => OnSta(() =>
            {
                foreach (bool zaakceptowany in new[] { true, false })
                {
                    // Each pass gets its own UnitOfWork that is never committed, so the header
                    // exists only in memory and the two passes do not meet.
                    var uow = new UnitOfWork(sesja.DataLayer);
                    var naglowek = new Allemex.Odpady.Komunalne.Model.Sprawozdanie_Komunalne_2016_Uzupelnienie(uow) { Kod = "U/1", Akceptacja = zaakceptowany };
                    using (var okno = new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno { Sesja = uow, xModel = naglowek })
                    {
                        okno.Show();
                        Assert.Equal(zaakceptowany, Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbOkres").Properties.ReadOnly);
                        Assert.Equal(zaakceptowany, Field<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Properties.ReadOnly);
                        Assert.Equal(zaakceptowany, Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmbGmina").Properties.ReadOnly);
                    }
                }
            }));
        }
    }
}

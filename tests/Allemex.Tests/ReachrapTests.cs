using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The report windows reached from the program's start: the main window's report tree lists
    /// each report window, a click on its node opens it; and the jobs their handlers now run.
    /// </summary>
    public class ReachrapTests
    {
        static object Wywolaj(object okno, string metoda, params object[] argumenty) =>
            okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, argumenty);

        [Fact]
        public void ReportTreeOfTheMainWindowOpensTheTransportedWasteReportWhoseCarrierPickSetsItsCarrier()
        {
            NaSesji(sesja =>
            {
                var przewoznik = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Trans-Eko", NIP = "7771112233" };
                przewoznik.Save();
                var oknoGlowne = Allemex.Program.OknoGlowne;
                Allemex.Program.OknoGlowne = null;
                try
                {
                    OnSta(() =>
                    {
                        var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                        var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
                        typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
                        Wywolaj(glowne, "UtworzDrzewoRaportow");
                        drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", nameof(Raport_KPO_TransportowaneOdpady));
                        Wywolaj(glowne, "Raporty_Drzewo_MouseClick", null, null);
                        using (var okno = Application.OpenForms.OfType<Raport_KPO_TransportowaneOdpady>().Single())
                        {
                            Field<DevExpress.XtraBars.BarEditItem>(okno, "TransportujacySzukaj").EditValue = przewoznik;
                            Assert.Same(przewoznik, okno.Transportujacy);
                        }
                    });
                }
                finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            });
        }
    }
}

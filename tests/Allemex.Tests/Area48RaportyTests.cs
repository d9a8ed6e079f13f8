using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports and statements (issue 48): the report windows reached through the main window's
    /// report tree, and what they compute from the program's own records.
    /// </summary>
    public class Area48RaportyTests
    {
        /// <summary>The main window's report tree, made as its Load makes it.</summary>
        internal static (StacjaDemontazu.OknoGlowne glowne, DevExpress.XtraTreeList.TreeList drzewo) Drzewo()
        {
            var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
            var drzewo = new DevExpress.XtraTreeList.TreeList { KeyFieldName = "ID", ParentFieldName = "IdNadrzednego" };
            typeof(StacjaDemontazu.OknoGlowne).GetField("Raporty_Drzewo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, drzewo);
            typeof(StacjaDemontazu.OknoGlowne).GetMethod("UtworzDrzewoRaportow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, null);
            return (glowne, drzewo);
        }

        /// <summary>Opens the report window of the type by a click on its node of the report tree.</summary>
        internal static T OtworzZDrzewa<T>() where T : Form
        {
            var (glowne, drzewo) = Drzewo();
            var oknoGlowne = Allemex.Program.OknoGlowne;
            Allemex.Program.OknoGlowne = null;
            try
            {
                drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKlasy", typeof(T).Name);
                typeof(StacjaDemontazu.OknoGlowne).GetMethod("Raporty_Drzewo_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(glowne, new object[] { null, null });
            }
            finally { Allemex.Program.OknoGlowne = oknoGlowne; }
            var okno = Application.OpenForms.OfType<T>().Last();
            Application.DoEvents();
            return okno;
        }

        [Fact]
        public void ReportTreeListsTheReportWindowsOutsideTheReportNamespacesAndStillNoHelpers()
        {
            OnSta(() =>
            {
                var klasy = ((System.Collections.Generic.List<Allemex.Dodatki.Interfejs.ElementDrzewa>)Drzewo().drzewo.DataSource).Where(w => w.Okno).Select(w => w.Klasa).ToList();
                foreach (var raport in new[] { typeof(Allemex.Odpady.Raporty_TowarDepozytowy_Okno), typeof(Allemex.DemontazPojazdow.Raporty_PrzyjetePojazdy),
                    typeof(Allemex.Odpady.GUI.Raporty.BDO.BDO_DemontazPojazdow_Poziomy), typeof(Allemex.Raporty.Raport_UKS_Pozycje) })
                    Assert.Contains(raport, klasy);
                foreach (var inne in new[] { typeof(Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_Okno), typeof(Allemex.Raporty.Raport_KEO_Sprzet), typeof(Allemex.Kasa.RaportyKasowe_Okno) })
                    Assert.DoesNotContain(inne, klasy);
                using (var okno = OtworzZDrzewa<Allemex.Odpady.Raporty_TowarDepozytowy_Kontrahenci_Okno>())
                    Assert.True(okno.Visible);
            });
        }
    }
}

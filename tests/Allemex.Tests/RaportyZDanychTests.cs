using System;
using System.Linq;
using System.Reflection;
using Allemex.Raporty;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports and statements computed from the records: the levels panel, the report generator.
    /// </summary>
    public class RaportyZDanychTests
    {
        [Fact]
        public void LevelsPanelShowsTheRequiredLevelsOfTheChosenYear()
        {
            OnSta(() =>
            {
                var glowne = (StacjaDemontazu.OknoGlowne)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StacjaDemontazu.OknoGlowne));
                var rok = new DevExpress.XtraEditors.SpinEdit();
                var odzysk = new DevExpress.XtraEditors.LabelControl();
                var recykling = new DevExpress.XtraEditors.LabelControl();
                foreach (var pole in new (string, object)[] { ("RokEwidencji", rok), ("Odzysk_Info", odzysk), ("Recykling_Info", recykling) })
                    typeof(StacjaDemontazu.OknoGlowne).GetField(pole.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(glowne, pole.Item2);
                var odswiez = typeof(StacjaDemontazu.OknoGlowne).GetMethod("PoziomyOdzysku_Odswiez_OpenLink", BindingFlags.Instance | BindingFlags.NonPublic);
                rok.EditValue = 2014;
                odswiez.Invoke(glowne, new object[] { null, null });
                Assert.Equal(("Odzysk: 85 %", "Recykling: 80 %"), (odzysk.Text, recykling.Text));
                rok.EditValue = 2024;
                odswiez.Invoke(glowne, new object[] { null, null });
                Assert.Equal(("Odzysk: 95 %", "Recykling: 85 %"), (odzysk.Text, recykling.Text));
            });
        }

        [Fact]
        public void ReportGeneratorStampsANewDefinitionAndItsQueryFailsAsWithoutTheServer()
        {
            NaSesji(sesja => OnSta(() =>
            {
                var definicja = new Allemex.Dodatki.Raporty.DefinicjaRaportu(sesja) { Nazwa = "Przyjęcia", Zapytanie = "SELECT * FROM Odpady_PZ" };
                definicja.Save();
                Assert.Equal(DateTime.Today, definicja.DataUtworzenia.Date);
                Assert.Equal(DateTime.Today, definicja.DataModyfikacji.Date);
                using (var lista = new Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista())
                {
                    lista.Show();
                    var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                    widok.FocusedRowHandle = Enumerable.Range(0, widok.RowCount).Single(i => ((Allemex.Dodatki.Raporty.DefinicjaRaportu)widok.GetRow(i)).Id == definicja.Id);
                    foreach (var generuj in new[] { "MenuGenerujRaport_Pivot", "MenuGenerujRaport_Grid" })
                        Assert.Throws<DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException>(() => Field<DevExpress.XtraBars.BarButtonItem>(lista, generuj).PerformClick());
                }
            }));
        }
    }
}

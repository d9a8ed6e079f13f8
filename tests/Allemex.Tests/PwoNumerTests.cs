using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The PWO window, from Ewidencja odpadów → PWO: a PWO stored without a number takes
    /// the next one of its series (the default series, made in a new database); a typed one is kept.
    /// </summary>
    public class PwoNumerTests : KeepsXpoDefaults
    {
        [Fact]
        public void PwoWithoutANumberTakesItsSeriesNext()
        {
            NaSesji(sesja =>
            {
                ListyDodatkiDemontazTests.ZMenu<ListaPWO_Okno>("GrupaEwidencjaOdpadow_PWO_LinkClicked", lista =>
                {
                    foreach (var numer in new[] { "", "", "X/1" })
                        using (Gdy<xPWO_Okno>(okno =>
                        {
                            Assert.Equal("PWO", (Field<ComboBoxEdit>(okno, "cmbSeria").SelectedItem as PWO_SeriaDokumentow)?.Seria);
                            Field<TextEdit>(okno, "Numer").Text = numer;
                            Obsluz(okno, "PrzyciskOK_Click");
                        }))
                            Obsluz(lista, "PrzyciskWystaw_ItemClick");
                });
                string miesiac = System.DateTime.Now.ToString("MM/yyyy");
                Assert.Equal(new[] { "PWO/1/" + miesiac, "PWO/2/" + miesiac, "X/1" }, new XPCollection<xPWO>(new Session(sesja.DataLayer)).Select(d => d.Numer).OrderBy(n => n));
                Assert.Single(new XPCollection<PWO_SeriaDokumentow>(new Session(sesja.DataLayer)));
            });
        }
    }
}

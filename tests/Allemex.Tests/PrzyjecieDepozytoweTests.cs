using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The deposit intake window, which nothing opens: Wybierz kierowcę takes the driver picked.</summary>
    public class PrzyjecieDepozytoweTests : KeepsXpoDefaults
    {
        [Fact]
        public void WybierzKierowceTakesTheDriverPicked()
        {
            NaSesji(sesja =>
            {
                new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Jan Kowalski", Pesel = "80010112345", DowodOsobisty = "ABC123456" }.Save();
                OnSta(() =>
                {
                    using (var okno = new PrzyjecieDepozytowe_Okno())
                    {
                        using (Gdy<Allemex.Kontrahenci.Interfejs.fWybierzUczestnika>(w => { Field<ListBox>(w, "Lista").SelectedIndex = 0; w.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "Link_WybierzKierowce_OpenLink");
                        Assert.Equal(("Jan Kowalski", "80010112345", "ABC123456"),
                            (Field<TextEdit>(okno, "NazwaKierowcy").Text, Field<TextEdit>(okno, "PeselKierowcy").Text, Field<TextEdit>(okno, "DowodKierowcy").Text));
                    }
                });
            });
        }
    }
}

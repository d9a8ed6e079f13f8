using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Kasa;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.ReachkonTests;

namespace Allemex.Tests
{
    /// <summary>Contractors, CRM and cash (issue 45): the jobs of their windows as a user runs them.</summary>
    public class Area45KontrahenciKasaTests
    {
        static Action<Form> Zapisz(Action<Form> wpisz = null) => d =>
        {
            Field<CheckEdit>(d, "PoleDrukujPoZapisaniu").Checked = false;
            wpisz?.Invoke(d);
            Obsluz(d, "Przycisk_OK_Click");
        };

        [Fact]
        public void VoucherListKeepsAReceiptAReceiptAndNumbersANewPayoutInItsRegister()
        {
            WOknie(() => { var o = new ListaKW_Okno(); return o; }, (lista, widok) =>
            {
                var kasa = new xRejestrKasowy(XpoDefault.Session) { Nazwa = "Kasa glowna" };
                kasa.Save();
                new DokumentKasowy(XpoDefault.Session) { Kasa = kasa, Numer = "KP/0001/" + DateTime.Now.Year, DataWystawienia = DateTime.Now, TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWplata, Wplata = 150m }.Save();
                lista.Otworz();
                widok.FocusedRowHandle = 0;
                widok.SelectRow(0);
                Klik(lista, "PrzyciskModyfikuj_ItemClick", Zapisz());
                Klik(lista, "PrzyciskDodaj_ItemClick", Zapisz(d => { Field<MemoEdit>(d, "Tytulem").Text = "Zaliczka"; Field<CalcEdit>(d, "Kwota").Value = 80m; }));
                var zapisane = new XPCollection<DokumentKasowy>(new Session(XpoDefault.DataLayer)).OrderBy(d => d.Numer).ToList();
                Assert.Equal(new[] { ("KP/0001/" + DateTime.Now.Year, 0, 150m), ("KW/0001/" + DateTime.Now.Year, 1, 80m) }, zapisane.Select(d => (d.Numer, d.TypWpisu, d.Kwota)));
                Assert.All(zapisane, d => Assert.Equal("Kasa glowna", d.Kasa.Nazwa));
            });
        }
    }
}

/*
 * Fills a new contract window the way a user would, choosing the contractor, price, service,
 * number series and one annex, then saves it and reopens it by Id. It checks the stored contract,
 * its annex and the series counter through a fresh session. The contractor's city and the
 * service's PKWIU code are never typed in, so they must come from the saved contractor and
 * product.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.UstawieniaSystemTests;

namespace Allemex.Tests
{
    /// <summary>The collection contract window (opened by nothing in the program) over a new database.</summary>
    public class UWNOknoTests : KeepsXpoDefaults
    {
        /// <summary>The text of a message box.</summary>
        internal static string Tekst(Form komunikat) => (string)komunikat.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(komunikat);

        [Fact]
        public void ContractIsStoredWithItsContractorNumberedInItsSeriesAndKeepsItsAnnex()
        {
            NaSesji(sesja =>
            {
                var eko = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko", Miasto = "Gdańsk" };
                eko.Save();
                // This is the only product saved, so index 0 in the service list below picks it.
                new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Wywóz nieczystości ciekłych", KodPKWIU = "37.00.11" }.Save();
                OnSta(() =>
                {
                    using (var okno = new UWNOkno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        // Only the contractor's Id is set here; the stored name and city asserted
                        // at the end come from that saved record.
                        Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmbKontrahent").EditValue = eko.Id;
                        Field<CalcEdit>(okno, "cena_netto").Value = 30m;
                        using (Odpowiadaj(f => { All(f).OfType<ListBox>().Single().SelectedIndex = 0; f.DialogResult = DialogResult.OK; }))
                            Obsluz(okno, "link_nazwa_uslugi_LinkClicked");
                        using (Odpowiadaj(f => { Field<TextEdit>(f, "seria").Text = "UWN"; Field<SimpleButton>(f, "PrzyciskOK").PerformClick(); }))
                            Obsluz(okno, "Link_WybierzSerie_OpenLink");
                        // The annex dialog's controls are found by name and type: the TextEdit
                        // named Numer gets A1, and the dialog's only CalcEdit gets the new price
                        // 35.
                        using (Odpowiadaj(f => { All(f).OfType<TextEdit>().First(p => p.Name == "Numer").Text = "A1"; All(f).OfType<CalcEdit>().Single().Value = 35m; f.DialogResult = DialogResult.OK; }))
                            Field<SimpleButton>(okno, "PrzyciskNowyAneks").PerformClick();
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        // The second window below can only find the contract if this OK stored it.
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                    var umowa = new XPCollection<UmowaWywozuNieczystosci>(new Session(sesja.DataLayer)).Single();
                    using (var okno = new UWNOkno { Id = umowa.Id })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListyAneksow").RowCount);
                        // This is the first number of series UWN in the current year, which leaves
                        // the series counter at 2, as the last assertion checks.
                        Assert.Equal("UWN/1/" + DateTime.Today.Year, Field<TextEdit>(okno, "numer").Text);
                    }
                });
                var zapisana = new XPCollection<UmowaWywozuNieczystosci>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("Eko", "Gdańsk", 30m), (zapisana.NazwaKontrahenta, zapisana.Miasto, zapisana.CenaNetto));
                Assert.Equal(("Wywóz nieczystości ciekłych", "37.00.11"), (zapisana.NazwaUslugi, zapisana.PKWIU));
                var aneks = zapisana.Aneksy.Cast<UWNAneks>().Single();
                Assert.Equal(("A1", 35m), (aneks.Numer, aneks.NowaCena));
                Assert.Equal(2, new XPCollection<UmowaWywozuNieczystosciSeria>(new Session(sesja.DataLayer)).Single().KolejnyNumer);
            });
        }
    }
}

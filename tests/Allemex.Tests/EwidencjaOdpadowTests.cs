using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The waste records windows: decisions, the PWO and PPO 2 lists, the register's card lists.</summary>
    public class EwidencjaOdpadowTests
    {
        static T Zapisany<T>() => new XPCollection<T>(new Session(XpoDefault.DataLayer)).Single();

        [Fact]
        public void DecisionAddedInTheListIsStoredAndNewDocumentsAreDatedToday()
        {
            NaSesji(sesja => OnSta(() =>
            {
                Assert.Equal(DateTime.Today, new Allemex.Dokumenty.ZSEiE.PPS_2(sesja).DataWystawienia);
                Assert.Equal(DateTime.Today, new Allemex.Dokumenty.WniosekDPR(sesja).DataWniosku);
                using (var okno = new ListaDecyzjiOkno())
                {
                    okno.Show();
                    Application.DoEvents();
                    KontenerOknoTests.Obsluz(okno, "PrzyciskDodaj_ItemClick");
                    Field<GridView>(okno, "WidokListy").SetFocusedRowCellValue("ZnakDecyzji", "OS.6233.1");
                    var decyzja = Zapisany<Decyzja>();
                    Assert.Equal(("OS.6233.1", DateTime.Today), (decyzja.ZnakDecyzji, decyzja.DataWydania));
                }
            }));
        }

        [Fact]
        public void PwoListIssuesADocumentDatedTodayAndModifiesIt()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var okno = new ListaPWO_Okno())
                {
                    okno.Show();
                    Application.DoEvents();
                    void Edytuj(string Przycisk, Action<xPWO> Zmiana)
                    {
                        using (KontenerOknoTests.Gdy<Form>(edytor =>
                        {
                            Zmiana((xPWO)edytor.Controls.OfType<PropertyGrid>().Single().SelectedObject);
                            edytor.DialogResult = DialogResult.OK;
                        }))
                            KontenerOknoTests.Obsluz(okno, Przycisk);
                    }
                    Edytuj("PrzyciskWystaw_ItemClick", pwo => pwo.Numer = "PWO/1");
                    Assert.Equal(("PWO/1", DateTime.Today), (Zapisany<xPWO>().Numer, Zapisany<xPWO>().DataWystawienia));
                    Field<GridView>(okno, "WidokListy").FocusedRowHandle = 0;
                    Edytuj("PrzyciskModyfikuj_ItemClick", pwo => pwo.Ilosc = 300);
                    Assert.Equal(300, Zapisany<xPWO>().Ilosc);
                }
            }));
        }

        [Fact]
        public void PpoTwoListCaptionsItsBarsButtonsAndColumns()
        {
            NaSesji(sesja =>
            {
                new xPPO2(sesja) { Numer = "PPO2/9" }.Save();
                OnSta(() =>
                {
                    using (var okno = new ListaPPO2_Okno())
                    {
                        okno.Show();
                        Application.DoEvents();
                        Assert.Equal(("Dodaj", "OK", "Anuluj"), (Field<DevExpress.XtraBars.BarButtonItem>(okno, "PrzyciskDodaj").Caption,
                            Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").Text, Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_Anuluj").Text));
                        Assert.Equal("PPO2/9", Field<GridView>(okno, "WidokListy").GetRowCellDisplayText(0, "Numer"));
                    }
                });
            });
        }

        [Fact]
        public void RegisterCardListsSayTheRegisterCannotBeReached()
        {
            OnSta(() =>
            {
                using (var kpo = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPO())
                using (var keok = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKEOK { MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel>() })
                {
                    kpo.Show();
                    keok.Show();
                    foreach (Form okno in new Form[] { kpo, keok })
                        Assert.Equal(Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3, RaportyTests.Komunikat(() => KontenerOknoTests.Obsluz(okno, "Przycisk_Pobierz_Click")));
                }
            });
        }
    }
}

/*
 * Drives the PDS window from empty to saved. It seeds one equipment definition and one waste code,
 * then presses OK with no equipment picked and picks the equipment. It enters a 40 kg mass, adds a
 * waste line, and presses OK first with 55 kg of waste and then with 30 kg. Messages shown on the
 * way are collected in bledy. The stored xPDS is read back through a fresh Session, so the
 * assertions see what was saved rather than the window's own UnitOfWork.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;
using static Allemex.Tests.UstawieniaSystemTests;
using static Allemex.Tests.UWNOknoTests;

namespace Allemex.Tests
{
    /// <summary>The equipment dismantling (PDS) window (opened by nothing in the program) over a new database.</summary>
    public class PDSOknoTests : KeepsXpoDefaults
    {
        [Fact]
        public void PdsWindowStoresTheDismantledEquipmentWithItsWasteLinesOnlyWhenTheyWeighNoMoreThanIt()
        {
            NaSesji(sesja =>
            {
                new Sprzet(sesja) { Nazwa = "Lodówka", KodOdpadu = "16 02 11*", NumerGrupy = "1", NumerRodzaju = "01" }.Save();
                new xKodOdpadu(sesja) { Kod = "17 04 05", Rodzaj = "Żelazo i stal" }.Save();
                var bledy = new System.Collections.Generic.List<string>();
                OnSta(() =>
                {
                    // The window gets its own UnitOfWork over the test session's data layer, so
                    // its changes are separate from the seeding session until they are committed.
                    using (var okno = new PDSOkno { Sesja = new UnitOfWork(sesja.DataLayer) })
                    {
                        okno.Show();
                        Application.DoEvents();
                        Field<TextEdit>(okno, "Numer").Text = "PDS/1";
                        using (Odpowiadaj(f => { bledy.Add(Tekst(f)); f.Close(); }))
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        // The equipment list's OK accepts the only definition seeded above, and
                        // the window takes its waste code from it, as the next line checks.
                        using (Gdy<Sprzet_Lista>(definicje => Field<SimpleButton>(definicje, "PrzyciskOK").PerformClick()))
                            Obsluz(okno, "Link_WybierzSprzet_OpenLink");
                        Assert.Equal("16 02 11*", Field<TextEdit>(okno, "KodOdpadu").Text);
                        Field<CalcEdit>(okno, "Masa").Value = 40m;
                        // The code search dialog focuses row 0, which is the only seeded waste
                        // code, and answers Yes, so Dodaj adds one waste line with that code.
                        PpoOknoTests.ZDialogiem<xKodOdpadu_Szukaj>(f => { f.GridView1.FocusedRowHandle = 0; f.DialogResult = DialogResult.Yes; },
                            () => Field<SimpleButton>(okno, "PrzyciskDodaj").PerformClick());
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "WidokListy");
                        // 55 kg of waste is more than the 40 kg of equipment, so OK must refuse
                        // with a message and leave the window visible.
                        widok.SetRowCellValue(0, "IloscTowaruKg", 55m);
                        using (Odpowiadaj(f => { bledy.Add(Tekst(f)); f.Close(); }))
                            Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.True(okno.Visible);
                        // 30 kg is within the 40 kg equipment mass, so this OK is accepted and
                        // closes with DialogResult.OK.
                        widok.SetRowCellValue(0, "IloscTowaruKg", 30m);
                        Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                        Assert.Equal(DialogResult.OK, okno.DialogResult);
                    }
                });
                // bledy[0] comes from the first OK, pressed before any equipment was picked, and
                // bledy[1] from the OK pressed with 55 kg.
                Assert.Contains("Wybierz sprzęt", bledy[0]);
                Assert.Contains("przekracza masę sprzętu", bledy[1]);
                var pds = new XPCollection<xPDS>(new Session(sesja.DataLayer)).Single();
                Assert.Equal(("PDS/1", "Lodówka", 40m, 30m), (pds.Numer, pds.NazwaSprzetu, pds.MasaSprzetu, pds.MasaOdpadow));
                Assert.Equal(("17 04 05", "Żelazo i stal"), (pds.Odpady.Single().KodOdpadu, pds.Odpady.Single().RodzajOdpadu));
            });
        }
    }
}

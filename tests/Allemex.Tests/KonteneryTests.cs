/*
 * Runs a single container-list session. The test stores a container and a contractor, assigns the
 * contractor to row 0 through the picker dialog, and copies the row. Two stored KP7 containers
 * with Firma Alfa must result. A PWK window in its own unit of work then picks the container in
 * row 1 and saves. The stored confirmation must show KP7 and a net weight of 900, which is the
 * 1200 gross minus the 300 tare.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Odpady;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontrahenciFakturyKasaOknaTests;

namespace Allemex.Tests
{
    /// <summary>The container list's copy, contractor and picker jobs and the PWK window's container pick.</summary>
    public class KonteneryTests
    {
        [Fact]
        public void ContainerListCopiesAssignsAContractorAndIsThePwkWindowsContainerPicker()
        {
            WOknie(() => new ListaKontenerow_Okno(), (lista, widok) =>
            {
                new Kontener(XpoDefault.Session) { Nazwa = "KP7", Pojemnosc = 7 }.Save();
                new Allemex.Kontrahenci.xKontrahent(XpoDefault.Session) { Nazwa = "Firma Alfa" }.Save();
                Obsluz(lista, "Przycisk_Odswiez_ItemClick");
                widok.FocusedRowHandle = 0;
                // The contractor is assigned before the copy, so the copy must carry it as well.
                Klik(lista, "MenuSpecjalne_PrzypiszKontrahenta_ItemClick", d => { Field<ListBox>(d, "Lista").SelectedIndex = 0; d.DialogResult = DialogResult.OK; });
                Obsluz(lista, "Przycisk_Kopia_ItemClick");
                Assert.Equal(new[] { ("KP7", "Firma Alfa"), ("KP7", "Firma Alfa") }, new XPCollection<Kontener>(new Session(XpoDefault.DataLayer)).Select(k => (k.Nazwa, k.Kontrahent?.Nazwa)));

                var uow = new UnitOfWork(XpoDefault.DataLayer);
                using (var okno = new PWKOkno { Sesja = uow, xModel = new PotwierdzenieWystawieniaKontenera(uow) { Numer = "PWK/1", WagaBrutto = 1200, WagaTara = 300 } })
                {
                    okno.Show();
                    // Row 1 is one of the two KP7 containers, so the name check holds whichever
                    // one it is.
                    Klik(okno, "PrzyciskWybierzKontener_Click", d => { Field<GridView>(d, "WidokListy").FocusedRowHandle = 1; Obsluz(d, "PrzyciskOK_Click"); });
                    Assert.Equal("KP7", okno.xModel.Kontener?.Nazwa);
                    // The window's save must report success; the stored document is checked after
                    // the window is disposed.
                    Assert.True(okno.ZapiszDokument());
                }
                var pwk = new XPCollection<PotwierdzenieWystawieniaKontenera>(new Session(XpoDefault.DataLayer)).Single();
                // Net weight comes out as 1200 - 300 = 900.
                Assert.Equal(("KP7", 900m), (pwk.Kontener?.Nazwa, pwk.WagaNetto));
            });
        }
    }
}

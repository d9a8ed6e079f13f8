using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// Jobs of the contractor, invoice, cash, excise, document and fee windows as their lists and
    /// buttons run them, over a store of their own; results are checked in that store.
    /// </summary>
    public class ReachkonTests
    {
        static void Obsluz(object okno, string handler) =>
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(okno, new object[] { null, null });

        /// <summary>Runs the handler of the window; each modal window it opens meanwhile gets the answer.</summary>
        static void Klik(Form okno, string handler, Action<Form> odpowiedz)
        {
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != okno && f.Modal && f.Visible);
                if (d != null) odpowiedz(d);
            };
            zegar.Start();
            try { Obsluz(okno, handler); }
            finally { zegar.Dispose(); }
        }

        static void Tak(Form d) => d.DialogResult = DialogResult.Yes;

        /// <summary>Shows the window over the test's store and runs body on it.</summary>
        static void WOknie<T>(Func<T> nowe, Action<T, GridView> body) where T : Form => NaSesji(sesja => OnSta(() =>
        {
            using (var okno = nowe())
            {
                okno.Show();
                body(okno, Field<GridView>(okno, "WidokListy"));
            }
        }));

        static int Liczba<T>() => new XPCollection<T>(new Session(XpoDefault.DataLayer)).Count;

        [Fact]
        public void ContractorGroupListAddsAGroupInItsWindowAndDeletesIt()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaGrupKontrahentow_Okno(), (lista, widok) =>
            {
                Klik(lista, "PrzyciskDodaj_ItemClick", d => { Field<TextEdit>(d, "Nazwa").Text = "Złomiarze"; Obsluz(d, "PrzyciskOK_Click"); });
                Assert.Equal("Złomiarze", new XPCollection<Allemex.Kontrahenci.GrupaKontrahentow>(new Session(XpoDefault.DataLayer)).Single().NazwaGrupy);
                widok.FocusedRowHandle = 0;
                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Kontrahenci.GrupaKontrahentow>());
            });
        }

        [Fact]
        public void ContractorListAddsInTheDataWindowDropsACancelledOneAssignsAGroupAndDeletes()
        {
            WOknie(() => new Allemex.Kontrahenci.ListaKontrahentow_Okno(), (lista, widok) =>
            {
                new Allemex.Kontrahenci.GrupaKontrahentow(XpoDefault.Session) { NazwaGrupy = "Huty" }.Save();
                Klik(lista, "przycisk_dodaj_ItemClick", d => { Field<TextEdit>(d, "Nazwa").Text = "Transbud"; d.GetType().GetMethod("Zapisz", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null); });
                Klik(lista, "przycisk_dodaj_ItemClick", d => d.DialogResult = DialogResult.Cancel);
                var zapisany = new XPCollection<Allemex.Kontrahenci.xKontrahent>(new Session(XpoDefault.DataLayer)).Single();
                Assert.Equal("Transbud", zapisany.Nazwa);

                widok.FocusedRowHandle = 0;
                Klik(lista, "Przycisk_PrzypiszGrupe_ItemClick", d => { Field<GridView>(d, "WidokListy").FocusedRowHandle = 0; Obsluz(d, "PrzyciskOK_Click"); });
                Assert.Equal("Huty", new Session(XpoDefault.DataLayer).GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(zapisany.Id).Grupa.NazwaGrupy);

                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Kontrahenci.xKontrahent>());
            });
        }

        [Fact]
        public void ExciseExemptionListStoresTheNameAskedForAndDeletes()
        {
            WOknie(() => new Allemex.Akcyza.Slowniki.ZwolnienieOdAkcyzy_ListaOkno(), (lista, widok) =>
            {
                Klik(lista, "PrzyciskDodaj_ItemClick", d => { All(d).OfType<TextEdit>().Single().Text = "Art. 31a"; d.DialogResult = DialogResult.OK; });
                Klik(lista, "PrzyciskDodaj_ItemClick", d => d.DialogResult = DialogResult.Cancel);
                Assert.Equal("Art. 31a", new XPCollection<Allemex.Akcyza.ZwolnienieOdAkcyzy>(new Session(XpoDefault.DataLayer)).Single().Nazwa);
                widok.FocusedRowHandle = 0;
                Klik(lista, "PrzyciskUsun_ItemClick", Tak);
                Assert.Equal(0, Liczba<Allemex.Akcyza.ZwolnienieOdAkcyzy>());
            });
        }

        [Fact]
        public void ExciseRegisterListAddsTheYearsRegisterWhosePrintoutNeedsTheOdbcLicence()
        {
            WOknie(() => new Allemex.Akcyza.Ewidencja.KEWW_Lista(), (lista, widok) =>
            {
                Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                Assert.Equal(DateTime.Today.Year, new XPCollection<Allemex.Akcyza.Ewidencja.KEWW>(new Session(XpoDefault.DataLayer)).Single().Rok);
                widok.FocusedRowHandle = 0;
                var blad = Assert.Throws<TargetInvocationException>(() => Obsluz(lista, "WidokListy_DoubleClick"));
                Assert.IsType<Allemex.Akcyza.Ewidencja.BrakLicencjiException>(blad.InnerException);
            });
        }
    }
}

/*
 * Covers the PPS 2 protocol windows and lists. It tests the editor's Dostosuj dialog hiding a
 * layout field, and the protocol list building a protocol from a document once and then deleting
 * it. It also tests the equipment and waste line lists assigning groups from the definitions and
 * opening the stock history. Dokument seeds the document shared by the list tests. GdyZ handles a
 * helper form that is recognised by the kind of control it holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.XtraLayout;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>The PPS 2 transfer protocol's window and lists, over a new database of their own.</summary>
    public class PPS2Tests : KeepsXpoDefaults
    {
        /// <summary>Acts on the first shown form (other than Okno) whose controls hold a T.</summary>
        internal static Timer GdyZ<T>(Form Okno, Action<Form, T> akcja) where T : Control
        {
            // A Windows Forms timer ticks on the UI thread while any message loop runs, including
            // a modal dialog's. It therefore keeps polling every 100 ms until a matching form
            // appears.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Okno is excluded because it may itself contain a T. Only visible forms count,
                // and the first match in Application.OpenForms order wins.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o != Okno && o.Visible && All(o).OfType<T>().Any());
                if (f == null) return;
                // The timer is stopped before the action runs, so a later tick cannot act on the
                // same form while the action's own dialogs are open.
                zegar.Stop();
                akcja(f, All(f).OfType<T>().First());
            };
            zegar.Start();
            // The caller disposes the returned timer, which stops it even if no form ever matched.
            return zegar;
        }

        [Fact]
        public void DostosujHidesTheFieldsTheUserUnticksInTheProtocolWindow()
        {
            NaSesji(sesja => OnSta(() =>
            {
                using (var lista = new ProtokolPrzekazania_OF_Lista())
                {
                    LayoutControlItem komentarz = null;
                    using (Gdy<PPS_2_Edytor>(okno =>
                    {
                        // WygladOkna is a private field of PPS_2_Okno, so the layout is read
                        // through reflection.
                        var uklad = (LayoutControl)typeof(Allemex.Dokumenty.ZSEiE.PPS_2_Okno).GetField("WygladOkna", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
                        komentarz = uklad.Items.OfType<LayoutControlItem>().Single(i => i.Text == "Komentarz:");
                        // The field dialog lists the layout items by caption. The test expects
                        // that unticking Komentarz: and closing the dialog leaves that item
                        // hidden.
                        using (GdyZ<CheckedListBox>(okno, (f, pola) => { pola.SetItemChecked(pola.Items.IndexOf("Komentarz:"), false); f.Close(); }))
                            All(okno).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Dostosuj").PerformClick();
                        okno.Close();
                    }))
                        Obsluz(lista, "Przycisk_Dodaj_ItemClick");
                    // The layout item reference is kept outside the handler, so its visibility can
                    // be checked after the editor has closed.
                    Assert.False(komentarz.Visible);
                }
            }));
        }
            /// <summary>A PPS-2 document of Eko with an equipment line and a waste line.</summary>
        static Allemex.Dokumenty.ZSEiE.PPS_2 Dokument(DevExpress.Xpo.Session sesja)
        {
            // The contractor is created inline and is reached only through the document.
            var pps = new Allemex.Dokumenty.ZSEiE.PPS_2(sesja) { Numer = "PPS/5", DataWystawienia = new DateTime(2026, 3, 2), Kontrahent = new Allemex.Kontrahenci.xKontrahent(sesja) { Nazwa = "Eko" } };
            pps.Sprzet.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet(sesja) { NazwaTowaru = "Pralka B", KodOdpadu = "20 01 36", Ilosc = 60m });
            pps.Odpady.Add(new Allemex.Dokumenty.ZSEiE.PPS_2_Odpad(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05", Ilosc = 10m });
            pps.Save();
            // Lines are saved one by one after the header. Casting to XPBaseObject lets a single
            // loop cover both line types.
            foreach (DevExpress.Xpo.XPBaseObject p in pps.Sprzet.Cast<DevExpress.Xpo.XPBaseObject>().Concat(pps.Odpady)) p.Save();
            return pps;
        }

        [Fact]
        public void ProtocolListMakesAProtocolOfAPickedDocumentOnlyOnceAndDeletesIt()
        {
            NaSesji(sesja =>
            {
                Dokument(sesja);
                OnSta(() =>
                {
                    using (var lista = new Allemex.Odpady.ZSEiE.PPS_2_Protokol_Lista())
                    {
                        // Showing the list raises the limited-list notice. Komunikat captures that
                        // notice so Show returns.
                        Assert.StartsWith("Uwaga, lista jest ograniczona", RaportyTests.Komunikat(lista.Show));
                        // The chooser's row 0 is the only seeded document, and OK makes a protocol
                        // of it.
                        using (Gdy<Allemex.Kontrahenci.Interfejs.OknoWyboruZListy>(okno => { All(okno).OfType<ListBox>().Single().SelectedIndex = 0; All(okno).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "OK").PerformClick(); }))
                            Obsluz(lista, "Przycisk_Utworz_PPS2_ItemClick");
                        var protokol = new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>(new DevExpress.Xpo.Session(sesja.DataLayer)).Single();
                        // The protocol copies the document's number, its contractor and both line
                        // names.
                        Assert.Equal(("PPS/5", "Eko", "Pralka B", "Złom"), (protokol.NumerDokumentu, protokol.Kontrahent.Nazwa, protokol.Sprzet.Single().NazwaTowaru, protokol.Odpady.Single().NazwaTowaru));
                        // A second run finds no document without a protocol, so it reports that
                        // instead of creating another one.
                        Assert.Equal("Nie ma dokumentów PPS-2 bez protokołu.", RaportyTests.Komunikat(() => Obsluz(lista, "Przycisk_Utworz_PPS2_ItemClick")));

                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "WidokListy");
                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        // The delete confirmation is answered Yes, after which no protocol may
                        // remain stored.
                        using (Gdy<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBox"))
                            Obsluz(lista, "Przycisk_Usun_ItemClick");
                        Assert.Empty(new DevExpress.Xpo.XPCollection<Allemex.Dokumenty.ZSEiE.PPS_2_Protokol>(new DevExpress.Xpo.Session(sesja.DataLayer)));
                    }
                });
            });
        }

        [Fact]
        public void ProtocolLineListsTakeTheDefinitionsGroupsAndShowTheStockOperations()
        {
            NaSesji(sesja =>
            {
                // The definitions carry the groups that the assign commands are expected to copy
                // onto the protocol lines with the same names.
                new Allemex.Odpady.Sprzet(sesja) { Nazwa = "Pralka B", KodOdpadu = "20 01 36", NumerGrupy = "4", NazwaGrupy = "Duże urządzenia" }.Save();
                new Allemex.Odpady.Towar(sesja) { NazwaTowaru = "Złom", Grupa = "Metale" }.Save();
                // A 60 kg receipt of the same equipment gives the stock history exactly one node.
                new Allemex.Dodatki.MagazynSprzet_Przyjecie(sesja) { IdMagazynu = 1, Opis = "Pralka B", KodOdpadu = "20 01 36", Masa = 60m, DataPrzyjecia = new DateTime(2026, 3, 2) }.Save();
                var pps = Dokument(sesja);
                var protokol = new Allemex.Dokumenty.ZSEiE.PPS_2_Protokol(sesja) { Dokument = pps, DataWystawienia = DateTime.Today };
                protokol.Sprzet.Add(new Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet(sesja) { NazwaTowaru = "Pralka B", KodOdpadu = "20 01 36" });
                protokol.Odpady.Add(new Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad(sesja) { NazwaTowaru = "Złom", KodOdpadu = "17 04 05" });
                protokol.Save();
                // Each line is saved on its own after the protocol header.
                protokol.Sprzet.Single().Save();
                protokol.Odpady.Single().Save();
                OnSta(() =>
                {
                    using (var sprzet = new Allemex.Odpady.ZSEiE.PPS_2_Sprzet_Lista())
                    {
                        var dane = Field<DevExpress.Xpo.XPCollection>(sprzet, "Dane");
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(sprzet, "WidokListy");
                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        Obsluz(sprzet, "MenuSpecjalne_PrzypiszGrupe_ItemClick");
                        // The group is read from the list's own Dane collection, which is the
                        // object the command changed.
                        Assert.Equal("Duże urządzenia", ((Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet)dane[0]).NazwaGrupy);
                        DevExpress.XtraTreeList.TreeList drzewo = null;
                        using (Gdy<Allemex.Dodatki.OknoOperacjeMagazynoweSprzet>(okno => { drzewo = Field<DevExpress.XtraTreeList.TreeList>(okno, "drzewo"); okno.Close(); }))
                            Obsluz(sprzet, "MenuWidok_OperacjeMagazynowe_ItemClick");
                        // The single node, with 60 received, is the receipt seeded above.
                        Assert.Equal(60m, drzewo.Nodes.Single().GetValue("Przyjeto"));
                    }
                    using (var odpady = new Allemex.Odpady.ZSEiE.PPS_2_Odpad_Lista())
                    {
                        var widok = Field<DevExpress.XtraGrid.Views.Grid.GridView>(odpady, "WidokListy");
                        widok.FocusedRowHandle = 0;
                        widok.SelectRow(0);
                        Obsluz(odpady, "MenuSpecjalne_PrzypiszGrupeTowaru_ItemClick");
                        // The waste line's group is read from the grid's row object.
                        Assert.Equal("Metale", ((Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad)widok.GetRow(0)).GrupaTowaru);
                    }
                });
            });
        }
    }
}

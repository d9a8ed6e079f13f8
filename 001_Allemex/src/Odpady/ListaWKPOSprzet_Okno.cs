using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;



namespace Allemex.Odpady
{
    /// <summary>
    /// Lists equipment waste-transfer documents (xWKPO_Sprzet) from the Dane collection and opens
    /// add, edit and delete dialogs for them; each action works on the focused or selected grid
    /// rows.
    /// </summary>
    public class ListaWKPOSprzet_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycji;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_Pozycje_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_Pozycje_KolumnaMasa;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMagazynZrodlowy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaMagazynDocelowy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumerKEO;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaNumerKEZSEiE;
        private DevExpress.XtraGrid.Columns.GridColumn ListaWKPOSprzet_KolumnaKosztMagazynowy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_DataWystawienia;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEZSEiE;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PonownieWyliczKosztMagazymowy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunPowiazaniaKEO;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajSkutek;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienNumer;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OperacjeMagazynowe_Zrodlowe;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OperacjeMagazynowe_Docelowe;
        private DevExpress.XtraGrid.Columns.GridColumn colKEZSEiE_Zrodlowa;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszZrodlowaKEZSEiE;
        private DevExpress.XtraBars.BarSubItem MenuKartyEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuKartyEwidencji_UsunPowiazanie_Zrodlowa;
        private DevExpress.XtraBars.BarButtonItem MenuKartyEwidencji_UsunPowiazanie_Docelowa;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;

        public ListaWKPOSprzet_Okno()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            MetodyPomocnicze.OdswiezListe(Lista, Dane);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ListaWKPOSprzet_Okno_Dodaj okno = new ListaWKPOSprzet_Okno_Dodaj();
            MetodyPomocnicze.OtworzOknoDodajDialog(okno, Lista, Dane);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow returns null when the grid is empty or no row is focused, and the as
            // cast then gives null, so the next line needs a focused row.
            xWKPO_Sprzet xDokument = WidokListy.GetFocusedRow() as xWKPO_Sprzet;

            string NumerDokumentu = xDokument.Numer;

            if (DarDialogBox.PokazPytanieTakNie("Czy na pewno usunąć dokument nr " + Environment.NewLine + Environment.NewLine + NumerDokumentu + Environment.NewLine + Environment.NewLine + "?") == DialogResult.Yes)
            {
                // A document whose WKPOStanBufor feature is "1" is removed through the creation
                // window in "Usun" mode, and the document is not deleted directly here.
                if (CechyDokumentu.PobierzWartoscCechy(xDokument, "WKPOStanBufor") == "1")
                {
                    EkranGlowny_WKPOSprzet_Utworz okno = new EkranGlowny_WKPOSprzet_Utworz();
                    // The window gets this form's collection and grid so it can refresh the list
                    // itself after it removes the document.
                    okno.okno_ListaWKPOSprzet_Okno_Dane_XPLinqServerMode = this.Dane;
                    okno.okno_WKPOSprzet_Pozycje_XPLinqServerMode = xDokument.Pozycje;
                    okno.okno_ListaWKPOSprzet_Okno_Lista_GridControl = this.Lista;
                    okno.TrybEdycji = "Usun";
                    okno.xDokument = xDokument;
                    // Deserialization runs before ShowDialog so the window shows the stored
                    // logistics data of the document being removed.
                    okno.Logistyka_WKPO_Deserializuj();

                    if ((okno.ShowDialog(this) == DialogResult.OK))
                    {
                        Lista.RefreshDataSource();

                        if (Dane.Count > 0)
                        {
                            // After a row is removed the old focused handle may point past the
                            // end; clamping to Count - 1 keeps focus on the last remaining row,
                            // e.g. handle 5 with 5 rows left becomes 4.
                            WidokListy.FocusedRowHandle = System.Math.Min(WidokListy.FocusedRowHandle, this.Dane.Count - 1);
                        }
                    }
                    else
                    {
                        // Cancelling the removal window leaves the list and focus unchanged.
                        return;
                    }
                }
                else
                {
                    // Other documents go through the shared trade-document delete with the
                    // "WKPOReal" key and -1; an empty or null return means success, and any other
                    // text is the reason shown to the user.
                    string Komunikat_Blad = MetodyDokumentow.Usun_DokumentHandlowy<xWKPO_Sprzet, xWKPO_SprzetPozycja>(xDokument, "WKPOReal", -1);

                    if (string.IsNullOrEmpty(Komunikat_Blad))
                    {
                        Lista.RefreshDataSource();

                        if (Dane.Count > 0)
                        {
                            WidokListy.FocusedRowHandle = System.Math.Min(WidokListy.FocusedRowHandle, this.Dane.Count - 1);
                        }
                    }
                    else
                    {
                        DarDialogBox.PokazDialog(this, Komunikat_Blad, DarDialogBox.TypDialogu.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Edits the focused document; public so it can be reached from outside as well as from the
        /// button and double click.
        /// </summary>
        public void Modyfikuj()
        {
            // The hard cast gives null when no row is focused, and that null is passed on to the
            // edit window.
            xWKPO_Sprzet xDokument = (xWKPO_Sprzet)this.WidokListy.GetFocusedRow();
            ListaWKPOSprzet_Okno_Edytuj okno = new ListaWKPOSprzet_Okno_Edytuj(xDokument);

            MetodyPomocnicze.OtworzOknoEdytujDialog(okno, xDokument, Lista, Dane);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The double click only opens editing when the cursor is inside the grid's client area
            // on screen, so clicks landing outside it are ignored.
            Rectangle rect = WidokListy.GridControl.RectangleToScreen(WidokListy.GridControl.ClientRectangle);

            if (rect.Contains(System.Windows.Forms.Cursor.Position))
                Modyfikuj();
        }

        private void MenuWyswietl_DataWystawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            MetodyPomocnicze.KopiujWartoscGridDoSchowekSys(WidokListy);
        }

        private void Przycisk_PrzypiszKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// For each selected document, finds the equipment issue whose counterparty matches the
        /// target warehouse's Oznaczenie and whose number matches the document number, counting
        /// only records with a null GCRecord.
        /// </summary>
        private void Przycisk_PrzypiszKEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (int row in WidokListy.GetSelectedRows())
            {
                xWKPO_Sprzet xDokument = WidokListy.GetRow(row) as xWKPO_Sprzet;
                // The query takes only the Oid of the first match; with no match Oid is the
                // default value and GetObjectByKey is expected to return no object, which the null
                // check below handles.
                var xMagazynWydanie = XPAggregateHelper.GetAggregateQueryable(Komputer.xSesja, typeof(Allemex.Dodatki.MagazynSprzet_Wydanie)).
                    Where(p => p.GCRecord == null && p.Podmiot.Kontrahent == xDokument.MagazynDocelowy.Oznaczenie && p.Numer == xDokument.Numer).
                    Select(p => p.Oid).FirstOrDefault();
                Allemex.Dodatki.MagazynSprzet_Wydanie mWydanie = Komputer.xSesja.GetObjectByKey(typeof(Allemex.Dodatki.MagazynSprzet_Wydanie), xMagazynWydanie) as Allemex.Dodatki.MagazynSprzet_Wydanie;
                if (mWydanie != null)
                {
                    List<Allemex.Dodatki.MagazynSprzet_Wydanie> lKarty = mWydanie.EwidencjePowiazane.ToList();
                    // Cards are added only when there are no linked cards or when the first card's
                    // ObiektProdukcyjnyNaImie is still null.
                    if ((lKarty.Count == 0) || (lKarty.First<Allemex.Dodatki.MagazynSprzet_Wydanie>().ObiektProdukcyjnyNaImie == null))
                    {
                        // Each item's Stan is added to the first linked card, and the list is then
                        // assigned back so the issue holds the updated list.
                        xDokument.Pozycje.ToList<xWKPO_SprzetPozycja>().ForEach(p => lKarty.FirstOrDefault().AddObiektProd(p.Stan));
                        mWydanie.EwidencjePowiazane = lKarty;
                    }
                }
            }
        }

        private void MenuSpecjalne_PonownieWyliczKosztMagazymowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            InstrukcjaOperatora instrukcja = new InstrukcjaOperatora();
            // The shared session is set on HalloweenInfo before the recalculation, which runs on
            // it.
            HalloweenInfo.xSesja = Komputer.xSesja;
            // Only the first selected row is recalculated; GetSelectedRows()[0] throws when
            // nothing is selected.
            string NumerDokumentu = (WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as xWKPO_Sprzet).Numer;
            instrukcja.Przelicz_KosztMagazynowy_KPO(NumerDokumentu);
        }

        private void Przycisk_UsunPowiazaniaKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuWyswietl_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_OdwolajSkutek_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuSpecjalne_ZmienNumer_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuWidok_OperacjeMagazynowe_Docelowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuWidok_OperacjeMagazynowe_Zrodlowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_PrzypiszZrodlowaKEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuKartyEwidencji_UsunPowiazanie_Zrodlowa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuKartyEwidencji_UsunPowiazanie_Docelowa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components exists only when the designer created container-owned items, so it may be
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in every case, including when components is null.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}

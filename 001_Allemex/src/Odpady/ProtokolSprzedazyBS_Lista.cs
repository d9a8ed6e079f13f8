/*
 * Shows ProtokolSprzedazyBS documents in a grid bound to the XPO collection Dane, with toolbar,
 * menu and context-menu commands that work on the selected rows. Each handler gets either one
 * document through _PobierzZaznaczony or several through _PobierzZaznaczone, then calls methods on
 * them: correction, undoing approval, cancelling the warehouse effect, generating KPO documents,
 * printing, exporting and setting flags. Handlers that change document state usually call
 * Dane.Reload afterwards, so the grid shows the stored result. When the user closes the window it
 * is only hidden, so the same instance keeps its collection and layout and can be shown again.
 * Load fills the print-template submenu, translates two column captions and restores the saved
 * grid layout.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Utils;

using Allemex.Wydruki;
using static Allemex.Frad.RaportyFinansowo_Ksiegowe;
using Allemex.Odpady;
using static Allemex.LogistykaMagazynow.lacz_joined;
using Allemex.Kontrahenci;


namespace Allemex.Odpady
    {
    public partial class ProtokolSprzedazyBS_Lista : DevExpress.XtraEditors.XtraForm
        {




        #region Metody

        public ProtokolSprzedazyBS_Lista()
            {
            InitializeComponent();
            }


        /// <summary>
        /// Re-reads the documents, so that changes made in other windows or sessions appear in the
        /// list.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            this.Dane.Reload();
            }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Opens the selected document through Wyswietl_Lub_Dodaj.
            ProtokolSprzedazyBS.Wyswietl_Lub_Dodaj(_PobierzZaznaczony<ProtokolSprzedazyBS>(WidokListy));
            }




        private void WidokListy_DoubleClick(object sender, EventArgs e)
            {
            // A double-click goes through the same path as the Modyfikuj button; passing null is
            // safe because that handler never reads its event arguments.
            PrzyciskModyfikuj_ItemClick(sender, null);
            }


        private void MenuSpecjalne_OdwolajSkutekMagazynowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // The helper calls this local function for each selected document; the reload
            // afterwards makes the grid show the changed warehouse state.
            void Akcja(ProtokolSprzedazyBS Protokol)
                {
                Protokol.OdwolajSkutekMagazynowy();                    
                }

            _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy, Akcja);
            this.Dane.Reload();
            }


        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Usun receives the view, the bound collection and the context menu together as a
            // single tuple argument.
            var Trojka = new Tuple<GridView, XPCollection, PopupMenu>(WidokListy, Dane, MenuKontekstowe);
            xPracownikSlownika.Instance.Usun(Trojka);
            }

        private void MenuSpecjalne_OpMag_Odpady_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Odpady and Sprzet run the same routine and differ only in the xOpMagTyp value they
            // pass.
            UruchomOpMag(xOpMagTyp.Odpady);
            }

        private void MenuSpecjalne_OpMag_Sprzet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            UruchomOpMag(xOpMagTyp.Sprzet);
            }

        private void MenuDokumentyPowiazane_GenerujKPOzWybranych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // The try/finally guarantees that EndSelection runs even if creating a KPO throws, so
            // the view is never left stuck in a selection update.
            WidokListy.BeginSelection();

            try
                {
                // Creates one KPO document for each selected protocol, in the order the helper
                // returns them.
                foreach (var BS in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                    {
                    Dokument_WZ.UtworzDokumentKPO(BS);
                    }
                }
            finally
                {
                WidokListy.EndSelection();
                }
            }


        private void WidokListy_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
            // Every popup request from the grid shows this form's own context menu at the current
            // cursor position.
            MenuKontekstowe.ShowPopup(MousePosition);
            }

        private void MenuDrukuj_Wybrany_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Preview exports each selected document separately, so selecting three rows produces
            // three exports.
            foreach (var Dok in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                {
                Dok.Export();
                }
            }

        private void MenuDrukuj_Wybrany_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Prints each selected document separately.
            foreach (var Dok in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                {
                Dok.Print();
                }
            }

        private void ProtokolSprzedazyBS_Lista_Load(object sender, EventArgs e)
            {
            // Gets the print templates registered under this form's name and adds them as items of
            // the MenuDrukuj_Lista submenu.
            var ListaSzablonow = SzablonWydruku.Pobierz_Dostepne(NazwaFormularza);
            ListaSzablonow.FillListBox(MenuDrukuj_Lista);


            // The captions for the source-document columns are set at run time through the
            // translation lookup, not in the designer.
            colDokumentZrodlowy_Numer.Caption = xTlumaczenie.Tlumacz("Rozch.Wew.:Nr");
            colDokumentZrodlowy_Data.Caption = xTlumaczenie.Tlumacz("Rozch.Wew.:Data");

            // ZapiszUstawieniaListy is false only while the stored layout is applied, so any code
            // that checks the flag can tell a restore apart from a change the user made.
            ZapiszUstawieniaListy = false;
            WidokListy.RestoreLayoutFromStream2();
            ZapiszUstawieniaListy = true;

            
            }


        private void MenuSpecjalne_CofnijZatwierdzonyRozchod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            var Protokol = _PobierzZaznaczony<ProtokolSprzedazyBS>(WidokListy);

            // With no selected document the command does nothing.
            if (Protokol == null) return;

            // Unlocks the selected document for changes; this handler does not reload the list.
            Protokol.OdblokujZmiany();

            }

        private void ProtokolSprzedazyBS_Lista_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Only a user-initiated close is cancelled and turned into Hide; other close reasons,
            // such as application exit, let the form close normally.
            if (e.CloseReason == CloseReason.UserClosing)
                {
                e.Cancel = true;
                Hide();
                }
            }

        private void MenuSpecjalne_PrzywrocUstawieniaListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // First puts back the default layout, then applies the same stored-layout restore used
            // on load.
            WidokListy.RestoreDefaultLayout();

            WidokListy.RestoreLayoutFromStream2();

            }



        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Opens an empty document; the list is not reloaded here.
            ProtokolSprzedazyBS.Wyswietl_Nowy();
            }

        private void MenuSpecjalne_OdswiezNaglowkiDokumentow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // Kontrahent_ is the value used by the contractor sort below and by the PW/RW update
            // as the contractor Id, so this copies Kontrahent into it on every selected document.
            foreach(var Protokol in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                {
                Protokol.Kontrahent_ = Protokol.Kontrahent;
                }
            }

        private void PrzyciskKoryguj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            void Akcja(ProtokolSprzedazyBS Protokol)
                {
                // Starts a correction that takes the existing positions as its pattern
                // (xTrybKorekty.Pozycje_Jako_Wzorzec).
                Protokol.Koryguj(xTrybKorekty.Pozycje_Jako_Wzorzec);               
                }

            // The helper runs Akcja on the selected document and returns that document, or null if
            // none is selected. The reload runs before the null check, so the list is refreshed
            // either way, and the returned document is opened only when there is one.
            var Dokument = _PobierzZaznaczony<ProtokolSprzedazyBS>(WidokListy, Akcja);
            this.Dane.Reload();

            if (Dokument == null) return;

            ProtokolSprzedazyBS.Wyswietl_Lub_Dodaj(Dokument);
            }




        /// <summary>
        /// Undoes the approval of one selected document and reloads so that its new status shows in
        /// the grid; with nothing selected it does nothing.
        /// </summary>
        private void PrzyciskCofnijZatwierdzony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            var Protokol = _PobierzZaznaczony<ProtokolSprzedazyBS>(WidokListy);
            if (Protokol == null) return;
            Protokol.CofnijZatwierdzony();
            Dane.Reload();
            }


        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
            {
            // Sorting by the source-document number column actually orders rows by
            // DokumentZrodlowy_Data, so a protocol with an earlier source date comes first
            // whatever its number text.
            if (e.Column == colDokumentZrodlowy_Numer)
                {
                // ListSourceRowIndex values index the bound collection Dane directly, not the rows
                // as sorted in the view.
                var Protokol1 = Dane[e.ListSourceRowIndex1] as ProtokolSprzedazyBS;
                var Protokol2 = Dane[e.ListSourceRowIndex2] as ProtokolSprzedazyBS;

                e.Handled = true;

                e.Result = DateTime.Compare(Protokol1.DokumentZrodlowy_Data, Protokol2.DokumentZrodlowy_Data);
                return;
                }

            // Contractor rows are ordered by the string form of Kontrahent_ through
            // string.Compare. Every other column keeps the grid's default sort, because Handled
            // stays false for them.
            if (e.Column == colKontrahent)
                {
                var Protokol1 = Dane[e.ListSourceRowIndex1] as ProtokolSprzedazyBS;
                var Protokol2 = Dane[e.ListSourceRowIndex2] as ProtokolSprzedazyBS;

                e.Handled = true;

                e.Result = string.Compare(Protokol1.Kontrahent_.ToString(), Protokol2.Kontrahent_.ToString());
                return;
                }
            }



        private void MenuSpecjalne_AktualizujPW_RW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            foreach(var Protokol in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                {
                // Finds the contractor whose Id equals Kontrahent_ in a session from
                // UtworzSesjePC, then copies that contractor's SiedzibaFirmy into the document's
                // SiedzibaMagazynu.
                var Kontrahent = xKontrahent.UtworzSesjePC().FindObject<xKontrahent>(xKontrahent_.Fields.Id == Protokol.Kontrahent_);

                Protokol.SiedzibaMagazynu = Kontrahent.SiedzibaFirmy;

                foreach (var pozycja in Protokol.PozycjeKW)
                    {
                    // A position is changed only when its article is xKPO_Odpady or xKPO_Sprzet
                    // and AutoWyliczajStan is true. In that case it takes the article's JM and
                    // copies Ilosc_Razem into Mase_W_Przeliczniku; for example, Ilosc_Razem 120
                    // gives a mass of 120. All other positions are left unchanged.
                    var RodzajOdpady = pozycja.Artykul as xKPO_Odpady;

                    if (RodzajOdpady != null)
                        {
                        if (pozycja.AutoWyliczajStan == true)
                            {
                            pozycja.JM = RodzajOdpady.JM;
                            pozycja.Mase_W_Przeliczniku = pozycja.Ilosc_Razem;
                            }
                        }
                    else
                        {
                        var RodzajSprzet = pozycja.Artykul as xKPO_Sprzet;

                        if (RodzajSprzet != null)
                            {
                            if (pozycja.AutoWyliczajStan == true)
                                {
                                pozycja.JM = RodzajSprzet.JM;
                                pozycja.Mase_W_Przeliczniku = pozycja.Ilosc_Razem;
                                }
                            }
                        }
                    }
                }
            }

        private void MenuSpecjalne_AktualizujRodzajTransakcji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            foreach (var Protokol in _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy))
                {
                foreach(var Pozycja in Protokol.PozycjeKW)
                    {
                    // The lookup runs inside the position loop, so every position of a document
                    // receives the RodzajTransakcji of the same contractor, found by Kontrahent_.
                    var Kontrahent = xKontrahent.UtworzSesjePC().FindObject<xKontrahent>(xKontrahent_.Fields.Id == Protokol.Kontrahent_);

                    // This handler does not reload Dane, unlike the flag handlers.
                    Pozycja.RodzajTransakcji = Kontrahent.RodzajTransakcji;
                    }
                }


            }

        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            void UstawFlage(ProtokolSprzedazyBS Dokument, int Nowa_Flaga)
                {
                // The helper calls this function for each selected document, passing the number
                // from Flaga.NrFlagi("Flaga 1") as Nowa_Flaga; the result replaces the flag on
                // ZatwierdzenieTransakcji.
                Dokument.ZatwierdzenieTransakcji.Flaga = Flaga.PrzypiszFlage(Dokument.ZatwierdzenieTransakcji.Flaga, Nowa_Flaga, Flaga.Wszystkie_Flagi);
                }

            _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy, UstawFlage, Flaga.NrFlagi("Flaga 1"));

            Dane.Reload();
            }

        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            void UsunFlage(ProtokolSprzedazyBS Dokument, int Nowa_Flaga)
                {
                // Removes the same flag number that UstawFlage assigns, leaving any other bits to
                // Flaga.UsunFlage.
                Dokument.ZatwierdzenieTransakcji.Flaga = Flaga.UsunFlage(Dokument.ZatwierdzenieTransakcji.Flaga, Nowa_Flaga);
                }

            _PobierzZaznaczone<ProtokolSprzedazyBS>(WidokListy, UsunFlage, Flaga.NrFlagi("Flaga 1"));

            Dane.Reload();
            }



        #endregion


        #region Deklaracje

        /// <summary>
        /// False only while Load restores the saved layout, and true at all other times once Load
        /// has finished.
        /// </summary>
        private bool ZapiszUstawieniaListy;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        /// <summary>
        /// The collection the grid is bound to; CustomColumnSort reads rows from it by list-source
        /// index.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentZrodlowy_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentZrodlowy_Data;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajSkutekMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne_OpMag;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OpMag_Odpady;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OpMag_Sprzet;
        private DevExpress.XtraBars.BarSubItem MenuDokumentyPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuDokumentyPowiazane_GenerujKPOzWybranych;
        private DevExpress.XtraGrid.Columns.GridColumn colSkutekMagazynowy;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraGrid.Columns.GridColumn colZbiorcza_KPO;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Wybrany;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Wybrany_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Wybrany_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Lista;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahentFaktura;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_CofnijZatwierdzonyRozchod;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaListy;
        private DevExpress.XtraGrid.Columns.GridColumn colJestRW;
        private DevExpress.XtraGrid.Columns.GridColumn colJestPW;
        private DevExpress.XtraGrid.Columns.GridColumn colKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc_Razem;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdswiezNaglowkiDokumentow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskKoryguj;
        private DevExpress.XtraGrid.Columns.GridColumn colJestKorekta;
        private DevExpress.XtraBars.BarButtonItem PrzyciskCofnijZatwierdzony;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportujacy;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujPW_RW;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajTransakcji;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujRodzajTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;

        #endregion

        }
    }

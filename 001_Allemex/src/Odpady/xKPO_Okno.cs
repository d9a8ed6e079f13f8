/*
 * Edits one transfer card (xKPO) in a form, writing most edits straight into the card object and
 * its UnitOfWork, with a save path that checks the card before storing it. The caller sets xModel
 * and Sesja before the window is shown, because the Load handler reads both: it configures the
 * lookup sources, builds the branch list, binds the waste and equipment grids to the card's
 * collections and then shows the card. Zapisz runs a chain of checks that stop on the first
 * failure, then numbers the card and saves it in several save-and-reload passes around the
 * warehouse documents. The OK button runs Zapisz, commits the session, sets the warehouse effect
 * and commits again. The BDO buttons mostly hand over to the card's own methods, and the menu
 * items print or preview the card in its layouts.
 */
using Allemex.Dodatki;
using Allemex.Dodatki.GUS;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.Raporty;
using Allemex.Kontrahenci;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public partial class xKPO_Okno : dsXtraForm
    {
        /// <summary>
        /// The card being edited. Load binds the grids to its Odpady and Sprzet collections, so it
        /// must be set through xModel first. Almost every handler reads or writes it directly, and
        /// nothing here copies it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        xKPO _dokument = null;
        /// <summary>
        /// The session that owns the card. Every lookup by key, every new line, file or register
        /// entry, and the commits done by OK and by the waste-code search go through it.
        /// DodajKontrahenta is the only code that opens a second UnitOfWork, on the same data
        /// layer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UnitOfWork _sesja = null;
        /// <summary>
        /// When true, choosing a contractor or a carrier does not fill in that party's place of
        /// activity automatically, even when the party has exactly one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool _kopia = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Magazyn _domyslnyMagazyn = null;

        /// <summary>
        /// Owns the bar manager and the popup menus created with it, so Dispose releases them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.TextEdit NumerZlecenia;
        private DevExpress.XtraEditors.TextEdit NumerFVAT;
        private DevExpress.XtraEditors.ComboBoxEdit TypDokumentu;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Oddzial_UsunPowiazanie;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraEditors.HyperLinkEdit KodOdpadu_Wybierz;
        private DevExpress.XtraRichEdit.RichEditControl KodOdpadu_Info;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraEditors.DropDownButton KartaEwidencji_Wybierz;
        /// <summary>
        /// Hosts every popup menu of the window (record card, print, warehouse print, save) and the
        /// bar items they show; the drop-down buttons open these menus.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEOP;
        private DevExpress.XtraBars.PopupMenu Menu_KartaEwidencji;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraGrid.GridControl Lista_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Odpady;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto_Odpady;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Its EditValue is the contractor's int Id. The change handler acts only on an int that
        /// differs from the card's current contractor.
        /// </summary>
        private dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private dsSearchLookUpEdit cmbTransportujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.GridControl Lista_Sprzet;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Sprzet;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Odpady_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Odpady_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Odpady_Dodaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Odpady_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto_Odpady;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Kontrahent_Wybierz;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Transportujacy_Wybierz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn Lista_Sprzet_KolumnaMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto_Sprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto_Sprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy_Sprzet;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Sprzet_Usun;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Sprzet_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Sprzet_Dodaj;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Transportujacy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CheckEdit Wniosek_Odzysk;
        private DevExpress.XtraEditors.TextEdit Warunek;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Warunek;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierzMetode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CheckEdit NiePrzenos_Do_ZakladuPrzetwarzania;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy_Odpady;
        private DevExpress.XtraEditors.MemoEdit Komentarz;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.MemoEdit Notatka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.DropDownButton Przycisk_DrukujWZ_PZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraBars.PopupMenu Menu_DrukujWZPZ;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.ComboBoxEdit Platnik;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Kontrahent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Link_Kontrahent_Wybierz;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Przejmujacy;
        private dsSearchLookUpEdit cmbPrzejmujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraRichEdit.RichEditControl Przejmujacy_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru_Odpad;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Odpady_UtworzPozycje;
        private dsSearchLookUpEdit cmbTowar_Odpad;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Jednostka_Odpad;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru_Sprzet;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Jednostka_Sprzet;
        private dsSearchLookUpEdit cmbTowar_Sprzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Sprzet_UtworzPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraEditors.DateEdit DataWydruku;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajTransportujacego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit NazwaMetody;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInstalacja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.HyperLinkEdit cmbInstalacja_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Anuluj_CelPrzekazanai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_UsunPowiazanie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.CheckEdit Wytworzone;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Szablon_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Szablon_Drukuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit RodzajPlatnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Standard_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Standard_Drukuj;
        private DevExpress.XtraEditors.ImageComboBoxEdit TypPrzekazania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.DropDownButton Przycisk_ZapiszDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraBars.PopupMenu MenuZapisz;
        private DevExpress.XtraBars.BarSubItem MenuZapisz_Standard;
        private DevExpress.XtraBars.BarSubItem MenuZapisz_Uzytkownik;
        private DevExpress.XtraEditors.CheckEdit Wytworzone_Instalacja;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Magazyn;
        private DevExpress.XtraBars.BarSubItem MenuPodglad_Magazyn;
        private DevExpress.XtraEditors.CheckEdit Prowizja;
        private DevExpress.XtraGrid.GridControl Pliki_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Pliki_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Pobierz;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne_Zebrane;
        private DevExpress.XtraEditors.TextEdit KwitWagowy_Numer;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Wazenia_Usun;
        private DevExpress.XtraGrid.GridControl Lista_Wazenia;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Wazenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.TextEdit BDO_UUID;
        private DevExpress.XtraEditors.ImageComboBoxEdit BDO_Status;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Zaplanuj;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Ogolne;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_Dokument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_KodOdpadu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_KartaEwidencji_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Odpady;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Lista_Odpady;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Sprzet;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Lista_Sprzet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_BDO_Zaplanuj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKontrahent_Oddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Zatwierdz;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_BDO_Zatwierdz;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrzejmujacy_Oddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Potwierdzenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Wydruk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.SimpleButton BDO_Status_Odswiez;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_BDO_Status_Odswiez;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Odrzuc;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_BDO_Odrzuc;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Przyjmij_Ewidencja;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_BDO_Przyjmij_Ewidencja;
        private DevExpress.XtraEditors.MemoEdit BDO_Komentarz_Korekta;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraEditors.SimpleButton Przycisk_BDO_Koryguj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_BDO_Koryguj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PotwierdzTransport;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_PotwierdzTransport;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WycofajDokument;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_WycofajDokument;
        private DevExpress.XtraEditors.CalcEdit BDO_Masa_PoKorekcie;
        private DevExpress.XtraEditors.DateEdit BDO_DataKorekty;
        private DevExpress.XtraEditors.TextEdit BDO_OsobaKorygujaca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.EmptySpaceItem Etykieta_RoznicaMasy;
        private DevExpress.XtraEditors.CalcEdit BDO_Masa_PrzedKorekta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.CheckEdit Magazyn_Rozliczono;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.DateEdit BDO_DataPrzejecia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.CheckEdit PrzyjecieOdZwolnionego;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.CheckEdit WystawZaKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Ex_Opis;
        private DevExpress.XtraEditors.CheckEdit KodOdpadu_Ex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraEditors.CheckEdit BDO_Ewidencja_Przyjeto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.CheckEdit BDO_Skorygowana;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.DateEdit BDO_DataTransportu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton BDO_PobierzObiekt;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_BDO_PobierzObiekt;
        private DevExpress.XtraEditors.DateEdit BDO_PlanowanyTransport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraEditors.CheckEdit BezEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraEditors.CheckEdit BDO_Ewidencja_PozycjeDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.CheckEdit SwiadczenieUslug;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        /// <summary>
        /// Server-mode sources for the municipality, contractor, goods and equipment lookups. Their
        /// sorting and fixed filter are set when the window loads, not in InitializeComponent.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource Dane_Gminy;
        private dsSearchLookUpEdit SwiadczenieUslug_Gmina;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.TextEdit BDO_Ewidencja_Przyjeto_UUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Przenies_ZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.SimpleButton BDO_Ewidencja_Przyjeto_UUID_Obiekt;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_BDO_Ewidencja_Przyjeto_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.MemoEdit BDO_Komentarz_Ewidencja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.TextEdit SwiadczenieUslug_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraBars.BarButtonItem Menu_KartaEwidencji_KEOK;
        private DevExpress.XtraEditors.TextEdit DokumentMagazynowy_Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraEditors.SimpleButton SwiadczenieUslug_Info_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Kontrahenci;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Towary;
        private DevExpress.Xpo.XPServerCollectionSource Dane_Sprzet;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.CheckEdit TransakcjaZagraniczna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ImageComboBoxEdit TransakcjaZagraniczna_RodzajTransportu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit Przetworzona;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;

        /// <summary>
        /// Builds the controls and wires the events only. No data is read here, so xModel and Sesja
        /// can still be assigned after construction and before the window is shown.
        /// </summary>
        public xKPO_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain accessor over _dokument. Assigning a new card after Load does not rebind the
        /// grids or refresh the editors.
        /// </summary>
        public xKPO xModel
        {
            get
            {
                return _dokument;
            }
            set
            {
                _dokument = value;
            }
        }

        /// <summary>
        /// A plain accessor over _sesja. It must be the session the card belongs to, because
        /// objects fetched with GetObjectByKey are assigned straight onto the card.
        /// </summary>
        public UnitOfWork Sesja
        {
            get
            {
                return _sesja;
            }
            set
            {
                _sesja = value;
            }
        }

        /// <summary>
        /// Read by Przypisz_Kontrahenta and Przypisz_Transportujacego to skip picking a single
        /// place of activity automatically.
        /// </summary>
        public bool Kopia
        {
            get
            {
                return _kopia;
            }
            set
            {
                _kopia = value;
            }
        }

        public Magazyn DomyslnyMagazyn
        {
            get
            {
                return _domyslnyMagazyn;
            }
            set
            {
                _domyslnyMagazyn = value;
            }
        }
        /// <summary>
        /// Runs a BDO status query only when the company's BDO flag is on. The NumerBDO text is
        /// parsed with int.Parse, so a missing or non-numeric number throws before any call is
        /// made. The result of the query is not read here.
        /// </summary>
        private void BDO_AktywujPrzyciski()
        {
            if (xLogowanie.Firma_Pobierz().Firma_BDO_NorKMO)
            {
                var ilApi = new xBDO_API();
                // Uses the card's contractor id when it holds an int, and otherwise the company's
                // own BDO id. For example, a null KontrahentSouD_Id gives Firma_BDO_ID_Wytworzone.
                var ilID = _dokument.KontrahentSouD_Id is int ? (int)_dokument.KontrahentSouD_Id : xLogowanie.Firma_Pobierz().Firma_BDO_ID_Wytworzone;
                // The card's DataBDO decides which status query is used: the one for generated
                // waste when it is null, the one for mobile installations otherwise.
                if (_dokument.DataBDO == null)
                {
                    ilApi.Wniosek_Odzysk_Odpad_Wytworzony_Status(int.Parse(_dokument.NumerBDO), ileUkryte: ilID);
                }
                else
                {
                    ilApi.Wniosek_Odzysk_Odpad_MobilneInstalacje_Status(int.Parse(_dokument.NumerBDO), ilID);
                }
            }
        }

        /// <summary>
        /// The first argument is true only when the clicked item's Tag is a boxed true; a null or
        /// any other Tag gives false. Each click passes a new GUID string, so no two prints share
        /// that value.
        /// </summary>
        private void Wydruk_Magazyn_WZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj_WZ(e.Item.Tag is true, Guid.NewGuid().ToString());
        }

        private void Wydruk_Magazyn_PZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj_PZ(e.Item.Tag is true, Guid.NewGuid().ToString());
        }

        void GenerujMenu_WZ()
        {
        }

        /// <summary>
        /// The order matters. Filling the lookup sources and the branch list first lets the stored
        /// branch be selected in cmbOddzial before the card is shown. The grids are bound to the
        /// card's live collections, so later additions appear after a RefreshDataSource.
        /// </summary>
        private void xKPO_Okno_Load(object sender, EventArgs e)
        {
            GenerujMenu_WZ();
            PokazDaneKontrahentow();
            Lista_Odpady.DataSource = _dokument.Odpady;
            Lista_Sprzet.DataSource = _dokument.Sprzet;
            PokazDokument();
        }

        /// <summary>
        /// Sets the sorting and fixed filter of the four lookup sources from the company's
        /// municipality number. It then builds one combined list of head offices, places of
        /// activity and waste generation points for every matching contractor, and selects the
        /// card's stored branch and place of activity.
        /// </summary>
        private void PokazDaneKontrahentow()
        {
            Dane_Gminy.DefaultSorting = Allemex.Dodatki.Slowniki.Gmina.DomyslneSortowanie(_sesja);
            // The two municipality filter texts are joined with " and " into one criteria string,
            // so each part must itself be a complete criteria expression.
            Dane_Gminy.FixedFilterString = string.Format("{0} and {1}", Allemex.Dodatki.Slowniki.Gmina.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer), Allemex.Dodatki.Slowniki.Gmina.FiltrDodatkowy(xLogowanie.Firma_Pobierz().Gmina.Numer));

            Dane_Kontrahenci.DefaultSorting = xKontrahent.DomyslneSortowanie(_sesja);
            // The contractor lookup also leaves out contractors whose name is null or empty.
            Dane_Kontrahenci.FixedFilterString = $"{xKontrahent.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer)} and [Nazwa] is not null and [Nazwa] <> ''";

            Dane_Towary.DefaultSorting = Towar.DomyslneSortowanie(_sesja);
            Dane_Towary.FixedFilterString = Towar.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer);

            Dane_Sprzet.DefaultSorting = xKPO_Sprzet.DomyslneSortowanie(_sesja);
            Dane_Sprzet.FixedFilterString = xKPO_Sprzet.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer);

            var ilOddzialy = new List<DefinicjaOddzialu>();

            var filtrK = xKontrahent.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer);
            // All contractors that pass the municipality filter are loaded into memory. This
            // collection has no name condition, so the branch list can hold contractors that the
            // contractor lookup hides.
            var wszyscyKontrahenci = new XPCollection<xKontrahent>(_sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse(filtrK));

            foreach (var tekKontrahent in wszyscyKontrahenci)
            {
                // Every contractor adds one head-office entry, with -1 as both the branch id and
                // the point id, marked "(Siedziba)" after its name.
                var ilName = $"{tekKontrahent.Nazwa} (Siedziba)";

                ilOddzialy.Add(new DefinicjaOddzialu { IdKontrahenta = tekKontrahent.Id, IdOddzialu = -1, IdPunktu = -1, Nazwa = ilName, Kod = tekKontrahent.Kod, NIP = tekKontrahent.NIP });

                if (tekKontrahent.Obiekt != null)
                {
                    // Each place of activity adds an entry with its own Id as IdOddzialu and -1 as
                    // IdPunktu. The NIP and code are copied from the contractor.
                    foreach (var tekOddzial in tekKontrahent.Obiekt.MiejscaDzialalnosci)
                    {
                        var ilNazwa = tekOddzial.Nazwa;

                        // An unnamed place is labelled with the contractor's address, not the
                        // place's. For example, city X, street Y, house 5, flat 2 gives "(Adres:
                        // X, Y 5/2)". Without a flat number there is no slash: "(Adres: X, Y 5)".
                        if (string.IsNullOrEmpty(ilNazwa))
                            ilNazwa = "(Adres: " + tekKontrahent.Miasto + ", " + tekKontrahent.Ulica + " " + tekKontrahent.NumerDomu + ( string.IsNullOrEmpty(tekKontrahent.NumerLokalu) ? "" : ("/" + tekKontrahent.NumerLokalu)) + ")";

                        ilOddzialy.Add(new DefinicjaOddzialu { IdKontrahenta = tekKontrahent.Id, IdOddzialu = tekOddzial.Id, IdPunktu = -1, Nazwa = ilNazwa, NIP = tekKontrahent.NIP, Kod = tekKontrahent.Kod });
                    }

                    // Each waste generation point adds an entry with its Id as IdPunktu and -1 as
                    // IdOddzialu. The name starts with a fixed heading followed by a line break.
                    foreach (var tekOddzial in tekKontrahent.Obiekt.MiejscaWytworzenia)
                    {
                        var ilNazwa = "Punkt wytworzenia odpadu:\n" + tekOddzial.NazwaCalosc;

                        ilOddzialy.Add(new DefinicjaOddzialu { IdKontrahenta = tekKontrahent.Id, IdOddzialu = -1, IdPunktu = tekOddzial.Id, Nazwa = ilNazwa, NIP = tekKontrahent.NIP, Kod = tekKontrahent.Kod });
                    }
                }
            }

            // The items are cleared before filling, so the list is rebuilt on every call. The
            // entries are ordered by name.
            cmbOddzial.Properties.Items.Clear();
            cmbOddzial.Properties.Items.AddRange(ilOddzialy
                .Where(tekOddzial => tekOddzial != null).OrderBy(tekOddzial => tekOddzial.Nazwa)
                .ToArray());

            if (_dokument.KPO_DefinicjaOddzialu != null)
            {
                // Matches on UnikatowyIdOddzialu with object.Equals, which also handles a null
                // key. When no entry matches, the editor is left empty, but the unlink link is
                // still shown because the card does hold a branch.
                cmbOddzial.EditValue = ilOddzialy.FirstOrDefault(tekOddzial => tekOddzial != null && Equals(tekOddzial.UnikatowyIdOddzialu, _dokument.KPO_DefinicjaOddzialu.UnikatowyIdOddzialu));
                Link_Oddzial_UsunPowiazanie.Visible = true;
            }

            cmbKontrahent_Oddzial.Properties.Items.Clear();
            // Lists every place of activity in the session, not only those of the card's
            // contractor.
            cmbKontrahent_Oddzial.Properties.Items.AddRange(new XPCollection<xKontrahent_MiejsceDzialalnosci>(_sesja).ToArray());

            if (_dokument.KontrahentSouD_MiejsceDzialalnosci != null)
                cmbKontrahent_Oddzial.EditValue = _dokument.KontrahentSouD_MiejsceDzialalnosci;
        }
        /// <summary>
        /// Saves through Zapisz and, only when it succeeds, asks a yes/no question. A failed save
        /// shows Zapisz's own message and asks nothing.
        /// </summary>
        private void ZapiszDane()
        {
            if (Zapisz())
            {
                if (MessageBox.Show("Zapisano. Wystawić ponownie dokument?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
        }
        /// <summary>
        /// Saves first and then prints. When the card is a pickup (Odbior), the user is asked about
        /// negative values and no print layout below is used. Otherwise the menu item's Tag names
        /// the layout.
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZapiszDane();

            if (xModel.Odbior)
            {
                if (MessageBox.Show("Wartości są ujemne - wystawić przekazanie na odbiór?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
            else
            {
                // The Tag is read as text. A null Tag becomes "", which matches no case, so
                // nothing is printed. "Pozioma" calls Drukowanie with (true, false),
                // "Podsumowanie" with (false, true) and "Zbiorcza" with one false.
                switch (Convert.ToString(e.Item.Tag))
                {
                    case "Standard":
                        xKPO_Wydruki.Funkcje.Druk_Skrocony(xModel, Sesja);
                        break;
                    case "Pozioma":
                        xKPO_Wydruki.Funkcje.Drukowanie(xModel, Sesja, true, false);
                        break;
                    case "Zbiorcza":
                        xKPO_Wydruki.Funkcje.Drukowanie(xModel, Sesja, false);
                        break;
                    case "ZSEiE":
                        xKPO_Wydruki.Drukuj_ZSEiE(xModel, Sesja);

                        // The extra A4 copy of the ZSEiE print is made only when this company
                        // setting is exactly true.
                        if (xLogowanie.Firma_Pobierz().Firma_Wyswietlaj_KopieZSEiEPrzyWydruku == true)
                            xKPO_Wydruki.Drukuj_ZSEiE_A4_Kopia(xModel, Sesja);
                        break;
                    case "Podsumowanie":
                        xKPO_Wydruki.Funkcje.Drukowanie(xModel, Sesja, false, true);
                        break;
                    case "2Karty":
                        xKPO_Wydruki.Funkcje.Drukowanie2Kopie(xModel, Sesja);
                        break;
                }
            }
        }
        /// <summary>
        /// Each layout item passes its own fixed layout name to the card's Drukuj. The first
        /// argument is true only for a boxed true Tag, as in the warehouse print handlers; the last
        /// argument is always false here.
        /// </summary>
        private void Wydruk_Standard1_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "Standard", false);
        }

        private void Wydruk_Zbiorcza_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "Zbiorcza", false);
        }

        private void Wydruk_Pozioma_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "Pozioma", false);
        }

        private void Wydruk_ZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "ZSEiE", false);
        }

        private void Wydruk_Podsumowanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "Podsumowanie", false);
        }

        private void Wydruk_2Karty_ItemClick(object sender, ItemClickEventArgs e)
        {
            xModel.Drukuj(e.Item.Tag is true, "2Karty", false);
        }

        /// <summary>
        /// Validates the card and stores it. Each check shows a message and returns false on the
        /// first failure, leaving the card only partly normalised. After the checks the card is
        /// numbered, saved, reloaded, recounted and saved again around the warehouse documents. The
        /// session is not committed here; the OK handler does that.
        /// </summary>
        private bool Zapisz()
        {
            // The waste-code info box carries the text "Błąd: " when the typed code could not be
            // resolved, and that text alone blocks the save.
            if (KodOdpadu_Info.Text.Contains("Błąd: "))
            {
                MessageBox.Show("Wprowadzono niepoprawną wartość w kodzie odpadu. Zapis uniemożliwiony", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // When receipt into records is marked and a UUID is present, the waste code is
            // replaced with the first catalogue code (xKodOdpadu) in the session, and the missing-code check is
            // skipped. An empty session collection would make the indexer throw here.
            if (_dokument.BDO_Ewidencja_Przyjeto & _dokument.BDO_Ewidencja_Przyjeto_UUID != "")
            {
                _dokument.KodOdpadu = new XPCollection<xKodOdpadu>(_sesja)[0].Kod;
            }
            else if (_dokument.KodOdpadu == null)
            {
                MessageBox.Show("Nie ustalono przypisania do kodu odpadu.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // A card without a register entry (KartaPrzekazania), which the record-card menu
            // attaches through Wykryj_KEO, is refused.
            if (_dokument.KartaPrzekazania == null)
            {
                MessageBox.Show("Nie ustalono KEO: wybierz kartę ewidencji odpadu (Karta ewidencji → KEO).", "Odpady", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Both the installation id and its full name must be present. The short name is
            // checked separately below with its own message.
            if (_dokument.Instalacja_ID == null || _dokument.Instalacja_NazwaPelna == null)
            {
                MessageBox.Show("Brak powiązania z instalacją w danych KEO Wytworzone na instalację.", "Zapis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (_dokument.Instalacja_NazwaSkrócona == null)
            {
                MessageBox.Show("Nie ustalono instalacji.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // For a pickup card that is not municipal waste, the payer is replaced by the
            // contractor of the chosen branch whenever the two differ. For example, a payer with
            // Id 12 and a branch of contractor 7 make contractor 7 the payer.
            if (!_dokument.OdpadyKomunalne)
            {
                if (_dokument.Rodzaj == xKPO.RodzajDokumnetu_Odbior && _dokument.KPO_Platnik.Id != _dokument.KPO_DefinicjaOddzialu.IdKontrahenta)
                {
                    _dokument.KPO_Platnik = _sesja.GetObjectByKey<xKontrahent>(_dokument.KPO_DefinicjaOddzialu.IdKontrahenta);
                }
            }

            // Convert.ToString turns a null EditValue into "", so the ToString calls below cannot
            // meet null. A non-empty description always sets the own-code flag, whatever the
            // checkbox says. An empty one is refused when the box is ticked and otherwise clears
            // the flag and the description.
            KodOdpadu_Ex_Opis.EditValue = Convert.ToString(KodOdpadu_Ex_Opis.EditValue);
            if (string.IsNullOrEmpty(KodOdpadu_Ex_Opis.EditValue.ToString()))
            {
                if (KodOdpadu_Ex.Checked)
                {
                    MessageBox.Show("Zaznaczono, że kod odpadu został określony we własnym zakresie.\nNależy ten kod wpisać w pole opisowe, co nie nastąpiło.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                _dokument.KodOdpadu_Ex = false;
                _dokument.KodOdpadu_Ex_Opis = "";
            }
            else
            {
                _dokument.KodOdpadu_Ex = true;
                _dokument.KodOdpadu_Ex_Opis = KodOdpadu_Ex_Opis.EditValue.ToString();
            }

            // Runs only for processed-waste cards kept in the records. It checks the source of
            // each line's goods: source 1 sets one flag and source 3 the other. Goods without a
            // source set neither.
            if ((_dokument.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone) & _dokument.BezEwidencji == false)
            {
                var ilOdpadyKTRPP = false;

                var ilMalePrzetworzone = false;

                foreach (var ilTekPozycja in _dokument.Odpady)
                {
                    var ilRodzaj = ilTekPozycja.Towar.Zrodlo;
                    if (ilRodzaj != null)
                    {
                        if (ilRodzaj.Numer == 1)
                            ilOdpadyKTRPP = true;
                        else if (ilRodzaj.Numer == 3)
                            ilMalePrzetworzone = true;
                    }
                }

                // The issue date is parsed from the editor's text with the current culture. Cards
                // dated before a fixed cut-off that have source-1 lines must, for two installation
                // short names each with one permit number, carry a permit validity date no earlier
                // than a fixed date for that permit.
                if (DateTime.Parse(DataWystawienia.EditValue.ToString()) < new DateTime(2020, 7, 10) && ilOdpadyKTRPP)
                {
                    if (ilOdpadyKTRPP)
                    {
                        if (_dokument.InstalacjaMalych_NazwaSkrócona == "Zakład Alfa")
                        {
                            if (_dokument.NumerPozwoleniaMalych == "ZEZ.0000.1.2018.A")
                            {
                                var ilData = new DateTime(2021, 4, 19);
                                if (_dokument.DataObowiazywaniaMalych < ilData)
                                {
                                    MessageBox.Show("Nieprawidłowa data pozwolenia.",
                                        PytanieZFunkcji.xNazwa, MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                        }
                        else if (_dokument.InstalacjaMalych_NazwaSkrócona == "Instalacja Beta")
                        {
                            if (_dokument.NumerPozwoleniaMalych == "ZEZ.0000.2.2018.B")
                            {
                                var ilData = new DateTime(2020, 4, 30);
                                if (_dokument.DataObowiazywaniaMalych < ilData)
                                {
                                    MessageBox.Show("Nieprawidłowa data pozwolenia.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                        }
                    }
                }

                // The card field is passed by ref, so the validation can replace the card object
                // the window holds. Both flags from the scan above go with it.
                if (!xKPO_Przeniesienia.InstalacjaMalych_Walidacja_ZProcedur(ref _dokument,
                        _dokument.Instalacja_NazwaSkrócona, ilOdpadyKTRPP, ilMalePrzetworzone))
                {
                    return false;
                }
            }

            // A pickup that the company transports itself takes the planned transport date as its
            // transport date.
            if (_dokument.WlasneTransportowanie && _dokument.Rodzaj == xKPO.RodzajDokumnetu_Odbior)
                _dokument.DataTransportu = _dokument.DataOPlanowanymTransporcie;

            // The planned date and the transport date fill each other in, so if either one is
            // known both end up set. For example, a null planned date with a transport date set
            // takes the transport date. When both are null, both stay null.
            if (_dokument.DataOPlanowanymTransporcie == null)
            {
                _dokument.DataOPlanowanymTransporcie = _dokument.DataTransportu;
            }

            if (_dokument.DataTransportu == null)
            {
                _dokument.DataTransportu = _dokument.DataOPlanowanymTransporcie;
            }


            // A method counts as chosen only when the method button shows text.
            // PrzyciskWybierzMetode_Click puts the method's name on it.
            if (PrzyciskWybierzMetode.Text == "")
            {
                MessageBox.Show("Nie wybrano metody w KEO.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            var ilD = new KodyOdpadowStale();

            // When the card's code equals the constant R_04, any line in kilograms blocks the
            // save. For example, three lines with one of them in KG are refused.
            if (_dokument.KodOdpadu.KodFon == ilD.R_04.ToString())
            {
                var ilJednostka = _dokument.Odpady.Count(tekPozycja => tekPozycja.Jednostka == xKPO_Jednostki.Kilogram);

                if (ilJednostka != 0 && _dokument.Odpady.Count > 0)
                {
                    MessageBox.Show("Dla kodu odpadu 15 01 04 nie można przyjąć pozycji (towarów) w jednostce KG.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (xLogowanie.Firma_Pobierz().Firma_BDO_NorKMO)
            {
                // When the company uses BDO, the card's status must allow the operation. The
                // explanation text the check returns is not shown here.
                if (!new xKPO_Walidacja().StatusBDO_OperacjeDozwolone(_dokument, out var ilKomunikat))
                    return false;
            }

            // A warehouse-document issuer id already stored (non-zero) is kept. Otherwise the
            // card's issuer id is used, or 0 when the card has no issuer.
            _dokument.IdWystawcaDokumentuMagazynowego = _dokument.IdWystawcaDokumentuMagazynowego == 0 ? _dokument.xWystawca()?.Id ?? 0 :
                _dokument.IdWystawcaDokumentuMagazynowego;

            // A card without a number takes the next one of its series; its year is its date's.
            xKPO_SeriaDokumentow.GenerujNumer(_dokument);
            _dokument.RokKalendarzowy = _dokument.DataWystawienia.Year.ToString();

            // Saved and reloaded before the lines are stored, so the steps below work on the
            // stored values of the card.
            _dokument.Save();
            _dokument.Reload();

            // The lines are stored first and the totals recounted from them, so the warehouse
            // document below is built from fresh sums.
            _dokument.xZapiszOdpady();
            _dokument.Przelicz();

            // Cards of the scrap-receipt kind get no warehouse document in this first pass; the
            // later passes below run for every kind.
            if(_dokument.Rodzaj != xKPO.RodzajTransakcji_PrzyjecieZlomu)
                _dokument.xZapiszDokumentMagazynowy();

            // The flag is kept aside, because the warehouse document is written once with it
            // forced to false and then again with the original value restored.
            var przyjecieOdZwol = _dokument.PrzyjecieOdZwolnionego;

            // Distinct drops repeated references from the card's document list before each save.
            // The same is done after every warehouse pass.
            _dokument.xListaDokumentow = _dokument.xListaDokumentow.Distinct().ToList();
            _dokument.Save();
            _dokument.Reload();

            // A card received into records gets its register positions assigned before the goods
            // receipt, goods issue and pickup warehouse steps run, in that order.
            if (_dokument.BDO_Ewidencja_Przyjeto)
            {
                xRejestrOdzysku_Funkcje.xRejestrOdzysk_PrzypiszPozycjeEwidencji(_dokument);
            }

            Magazyn_DokumentPZ();
            Magazyn_DokumentWZ();
            Magazyn_OdbiorMagazyn();


            _dokument.PrzyjecieOdZwolnionego = false;
            _dokument.xZapiszDokumentMagazynowy();

            _dokument.xListaDokumentow = _dokument.xListaDokumentow.Distinct().ToList();
            _dokument.Save();
            _dokument.Reload();

            // A signed scrap request has its own entry and any null entries removed from its
            // document list. It is saved and its session committed at once, before the OK handler
            // commits the card's session.
            if (_dokument.WniosekZlomu != null && _dokument.WniosekZlomu.Podpisany)
            {
                var ilDok = _dokument.WniosekZlomu;
                ilDok.xListaDokumentow = ilDok.xListaDokumentow.Where(tekDokument => tekDokument != null && tekDokument != ilDok).ToList();

                ilDok.Save();
                ilDok.Session.CommitChanges();
                ilDok.Reload();
            }
            // The original flag value is restored and the warehouse document written once more, so
            // the stored document reflects it. The card is then saved and reloaded a final time.
            _dokument.PrzyjecieOdZwolnionego = przyjecieOdZwol;
            _dokument.xZapiszDokumentMagazynowy();

            _dokument.xListaDokumentow = _dokument.xListaDokumentow.Distinct().ToList();
            _dokument.Save();
            _dokument.Reload();

            return true;
        }

        /// <summary>
        /// Acts only on an int Id that differs from the card's contractor. Setting the editor back
        /// to the current Id, as the pick and add handlers do after assigning, does not clear the
        /// decision number and analysis a second time.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbKontrahent.EditValue is int Id && Id != _dokument.IdKontrahenta) Przypisz_Kontrahenta(Id);
        }

        /// <summary>
        /// Same rule as for the contractor: only an int Id different from the card's current
        /// carrier is assigned.
        /// </summary>
        private void cmbTransportujacy_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbTransportujacy.EditValue is int Id && Id != _dokument.IdTransportujacy) Przypisz_Transportujacego(Id);
        }

        /// <summary>
        /// Works out two flags from the card's issuer and its handing-over contractor, then decides
        /// whether to attach a new register entry. For example, with the company's requirement on,
        /// no installation on the card, issuer 5, handing-over party 9 and a receipt card, the user
        /// is asked, and only Yes attaches an entry. With the requirement off, or an installation
        /// present, an entry is always attached.
        /// </summary>
        public void Wykryj_KEO()
        {
            var action = true;
            var przyjecie = false;
            // Without the issuing company among the contractors the card is still attached, as a
            // card of another party's; the user is told what to set up for the card's issuer.
            var Wystawca = xModel.xWystawca();
            if (Wystawca == null)
                MessageBox.Show("Nie znaleziono firmy wystawiającej kartę wśród kontrahentów: wpisz NIP firmy w Ustawienia → Konfiguracja i dodaj kontrahenta z tym NIP-em.\nKarta zostanie zapisana bez danych wystawcy.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // An issuer that is the handing-over party itself, with no own installation, turns off
            // the prompt path. With no issuer found, Wystawca?.Id is null.
            if (Wystawca?.Id == xModel.IdKontrahentPrzekazujacy && !xModel.WlasnaInstalacja)
                action = false;

            if (Wystawca?.Id != xModel.IdKontrahentPrzekazujacy && xModel.Rodzaj == xKPO.RodzajDokumnetu_Przyjecie)
                przyjecie = true;

            if (xLogowanie.Firma_Pobierz().WymagajNrKEO_WydajCzyPrzyjmij && xModel.IdInstalacji == null)
            {
                if (action && przyjecie)
                {
                    if (MessageBox.Show("Firma wymaga Numeru KEO dla odbiorcy odpadu. Czy ostatni potwierdzono instalację?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The new register entry belongs to the window's session and is stored
                        // only when that session is committed.
                        xModel.KartaPrzekazania = new xBDO_RejestrOdzysku(Sesja);
                        return;
                    }
                }
            }
            else
            {
                xModel.KartaPrzekazania = new xBDO_RejestrOdzysku(Sesja);
            }
        }

        /// <summary>
        /// Checks the new waste line before it is processed: goods chosen, non-zero quantity, a
        /// register entry for municipal-service cards, a branch unless the card is received into
        /// records, and contract data for some pickups. Negative quantities are allowed except on a
        /// card with a signed scrap request.
        /// </summary>
        private void Przycisk_Odpady_Dodaj_Click(object sender, EventArgs e)
        {
            if (cmbTowar_Odpad.EditValue == null)
            {
                MessageBox.Show("Nie wprowadzono towaru\nPozycja nie zostanie dodana", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The quantity is converted with Conv.toDec0 and only a result of exactly 0 is
            // refused, so negative values pass this check.
            if (Conv.toDec0(IloscTowaru_Odpad.Value) == 0)
            {
                MessageBox.Show("Nie wprowadzono wymaganej wartości <Ilość>", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_dokument.KartaPrzekazania == null)
            {
                if (xModel.SwiadczenieUslug)
                {
                    MessageBox.Show("Zaznaczono, że odpad jest obsługiwany w ramach obowiązku gminy (dodano pole Instalacja Np. 999999)." +
                                    "\nNależy ten kod wpisać w pole opisowe, co nie nastąpiło, ponieważ dodano pole KEO w KPO." +
                                    "\nNależy określić KEO (bez numeru KEO Instalacji w Np. 999999).",
                        PytanieZFunkcji.xNazwa, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
            }

            if (!_dokument.BDO_Ewidencja_Przyjeto)
            {
                if (_dokument.KPO_DefinicjaOddzialu == null)
                {
                    MessageBox.Show("Nie wybrano miejsca / oddziału\nPozycja nie zostanie dodana", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A branch marked as team waste needs the card's place of activity to carry a
                // waste from the fixed segregation code set.
                if (_dokument.KPO_DefinicjaOddzialu.OdpadZespolowy)
                {
                    if (!new xKontrahentFunkcje().xIstniejeOdpad(_dokument.KontrahentSouD_MiejsceDzialalnosci, new KodyOdpadowStale().Do10_11_0D_KodyDoSegregacji))
                    {
                        MessageBox.Show($"Zaznaczono, że przejmujący dokument ma miejsce działalnosci ({_dokument.KontrahentSouD_MiejsceDzialalnosci.Nazwa}) w którym odpad może być poszerzony w procesie odzysku.\n\nWymagane dla niego są decyzje określające dodatkowe kody odpadów. Nie umożliwia tego przepis prawa.",
                            PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            if(_dokument.Rodzaj == xKPO.RodzajDokumnetu_Odbior)
            {
                // Applies to a pickup card when either the card's code has DataBDO with number 2
                // and an int source, or its source is 2. Such a card then needs both a contract
                // number and a removing installation.
                if (((_dokument.KodOdpadu.DataBDO && _dokument.KodOdpadu.Numer == 2 && _dokument.KodOdpadu.Zrodlo is int) || _dokument.KodOdpadu.Zrodlo == 2) &&
                    (string.IsNullOrEmpty(_dokument.NrUmowy) || _dokument.InstalacjaUsuwajaca_ID == null))
                {
                    MessageBox.Show("Należy uzupełnić pole 'Numer umowy' oraz wybrać instalację usuwającą odpady",
                        PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Adding a negative quantity is refused while the card's scrap request is signed.
            if(_dokument.WniosekZlomu is object && _dokument.WniosekZlomu.Podpisany == true && Conv.toDec0(IloscTowaru_Odpad.EditValue) < 0)
            {
                MessageBox.Show("Wniosek złomu jest pozytywny, nie można dodać pozycji dokumentu (w minusie)",
                    PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var ilPozycja = new xKPO_Odpady(Sesja);

            // For a card received into records, a code barred from a recovery qualification
            // triggers a question. After Yes the method always returns before the line is
            // processed. An empty card only gets a message, while a card with lines gets the
            // own-code flag, a description generated from its first line's DataWcDN and the lock
            // value.
            if (xModel.BDO_Ewidencja_Przyjeto)
            {
                if (xKPO_Funkcje.KodOdpadu_MaZakaz_KwOdzysku_GrupaG_OP52(xModel.KodOdpadu, xModel.Towar))
                {
                    if (MessageBox.Show("Odpad o kodzie 15 01 10* zawierający pozostałości substancji niebezpiecznych lub zanieczyszczony przez te substancje nie zawierający niebezpiecznych składników obcych (Nczo < 0,04%) nie może posiadać kwalifikacji odzysku odpadu?\n\nCzy kwalifikujesz ten odpad jako odzyskiwany (autorzy systemu zlecają wybrać TAK)?\nWybierz NIE, jeśli odpad nie będzie kwalifikowany jako odzyskiwany.", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if(_dokument.Odpady.Count == 0)
                        {
                            MessageBox.Show("Nie dodano pozycji dokumentu. Dodawanie w BDO w Twojej firmie wymaga że dokument ma minimum jedną pozycję.",
                                PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            _dokument.KodOdpadu_Ex = true;
                            _dokument.KodOdpadu_Ex_Opis = xBDO_Walidacja.GenerujKodKwOdzysku(_dokument.Odpady[0].DataWcDN);
                            _dokument.KodOdpadu_Ex_Blokada = _dokument.KodOdpadu_BDO_Nie_Istnieje_Zablokuj_Edycje_Pozycji_Dokumentu;
                            Magazyn_DokumentPZ_Funkcji.NumerRejestrowy_Sprawdz_I_Sugeruj(_dokument);
                        }
                        return;
                    }
                }

                // Cards whose code has source 2 get the registration number checked and a
                // suggestion made, even though no line has been processed yet.
                if(_dokument.KodOdpadu.Zrodlo == 2)
                {
                    Magazyn_DokumentPZ_Funkcji.NumerRejestrowy_Sprawdz_I_Sugeruj(_dokument);
                }
            }

            // The new line object, created in the window's session, is handed to the journal
            // check.
            SprawdzDziennikiPrzyDodawaniuPozycji(ilPozycja);

            // The add button stays disabled once this path has run.
            Przycisk_Odpady_Dodaj.Enabled = false;
        }

        /// <summary>The focused waste line edited in its window (xKPO_Odpady_Okno), with the card's code, kind, date and kind of card; OK recounts the card's mass.</summary>
        private void Przycisk_Odpady_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Does nothing when the focused row is not a waste line, for example when the grid is
            // empty.
            if (!(WidokListy_Odpady.GetFocusedRow() is xKPO_Odpady Pozycja)) return;
            using (var okno = new xKPO_Odpady_Okno { xModel = Pozycja, Dokument_KodOdpadu = _dokument.KodOdpadu, Dokument_RodzajOdpadu = _dokument.RodzajOdpadu, Dokument_DataWystawienia = _dokument.DataWystawienia, Dokument_Typ = _dokument.Rodzaj })
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK recounts the card and refreshes the grid. Cancelling leaves whatever
                    // the line window did to the shared line object as it is.
                    _dokument.Przelicz();
                    Lista_Odpady.RefreshDataSource();
                }
        }

        private void Przycisk_Odpady_Usun_Click(object sender, EventArgs e)
        {
            UsunPozycje(WidokListy_Odpady.GetFocusedRow() as XPBaseObject, Lista_Odpady);
        }

        /// <summary>Takes the focused line off the card after asking (its masses summed again); the card keeps the change until it is saved.</summary>
        private void UsunPozycje(XPBaseObject Pozycja, GridControl Lista)
        {
            // Nothing happens without a focused row. Any row that is not a waste line is cast to
            // xKPO_Sprzet; only the waste and equipment grids call this method, so the row is
            // always one of those two types.
            if (Pozycja == null) return;
            if (MessageBox.Show("Czy na pewno usunąć wybraną pozycję?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (Pozycja is xKPO_Odpady Odpad) xModel.UsunPozycje(Odpad);
            else xModel.UsunPozycje((xKPO_Sprzet)Pozycja);
            Lista.RefreshDataSource();
        }

        private void WidokListy_Odpady_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

        }

        /// <summary>The method (a recovery method of the dictionary, seeded when missing) the card's waste is treated with: its code on the button, its full name beside it.</summary>
        private void PrzyciskWybierzMetode_Click(object sender, EventArgs e)
        {
            MetodaOdzysku.Utworz();
            MetodaOdzysku Metoda = null;
            // The button's current text is passed as the starting value and PelnaNazwa as the
            // display field. The picker fills Metoda through ref.
            Obsluga.WyborSlownika(typeof(MetodaOdzysku), null, ref Metoda, PrzyciskWybierzMetode.Text, null, "PelnaNazwa");
            if (Metoda == null) return;
            // Cancelling the picker leaves the card and the button unchanged. A choice puts the
            // short name on both the card and the button, which is what Zapisz checks, and the
            // full name in the text box.
            _dokument.NazwaMetody = PrzyciskWybierzMetode.Text = Metoda.Nazwa;
            NazwaMetody.Text = Metoda.PelnaNazwa;
        }

        private void TypPrzekazania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a value of the TypPrzekazania enum is copied onto the card; any other value
            // leaves the card as it is.
            if (TypPrzekazania.EditValue is Allemex.Dodatki.TypPrzekazania Cel) _dokument.TypPrzekazania = Cel;
        }

        /// <summary>
        /// Checks the equipment line as the waste add handler checks its own: goods chosen and a
        /// quantity that does not convert to 0. A new line is then created in the session and
        /// checked against the journals, with a message when none is found.
        /// </summary>
        private void Przycisk_Sprzet_Dodaj_Click(object sender, EventArgs e)
        {
            if (cmbTowar_Sprzet.EditValue == null)
            {
                MessageBox.Show("Nie wprowadzono towaru\nPozycja nie zostanie dodana", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Conv.toDec0(IloscTowaru_Sprzet.Value) == 0)
            {
                MessageBox.Show("Nie wprowadzono wymaganej wartości <Ilość>", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var ilPozycja = new xKPO_Sprzet(Sesja);

            if (!SprawdzDzienniki(ilPozycja))
            {
                DisplayMessage("dziennik", "Nie wykryto dziennika w jakim prowadzona będzie ewidencja. Pozycja nie zostanie dodana");
                return;
            }

            // The add button stays disabled once the journal check succeeds.
            Przycisk_Sprzet_Dodaj.Enabled = false;
        }

        /// <summary>The focused equipment line edited in its window (xKPO_Sprzet_Okno), with the card's date, code and warehouse; OK recounts the card's masses.</summary>
        private void Przycisk_Sprzet_Modyfikuj_Click(object sender, EventArgs e)
        {
            if (!(WidokListy_Sprzet.GetFocusedRow() is xKPO_Sprzet Pozycja)) return;
            // The line window gets the card's date, code and warehouse. It is disposed when it
            // closes, and only OK recounts the masses.
            using (var okno = new xKPO_Sprzet_Okno { xModel = Pozycja, Dokument_DataWystawienia = _dokument.DataWystawienia, Dokument_KodOdpadu = _dokument.KodOdpadu, Dokument_Magazyn = _dokument.Magazyn })
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    _dokument.Przelicz();
                    Lista_Sprzet.RefreshDataSource();
                }
        }

        private void Przycisk_Sprzet_Usun_Click(object sender, EventArgs e)
        {
            UsunPozycje(WidokListy_Sprzet.GetFocusedRow() as XPBaseObject, Lista_Sprzet);
        }

        private void WidokListy_Sprzet_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same handler as the modify button, including its
            // focused-row check.
            Przycisk_Sprzet_Modyfikuj.PerformClick();
        }

        private void WidokListy_Sprzet_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

        }

        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's item index is stored as the card's kind, so the order of the items must
            // follow the kind numbers. Index -1 (nothing selected) is ignored.
            if (TypDokumentu.SelectedIndex >= 0) _dokument.Rodzaj = TypDokumentu.SelectedIndex;
        }

        private void cmbPrzejmujacy_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>A waste line made of each weighing of the card that has none yet (its ticket number, code, registration, mass for the card and unit), with the card's goods and record cards; the card recounts its mass.</summary>
        private void Przycisk_Odpady_UtworzPozycje_Click(object sender, EventArgs e)
        {
            // For example, with weighings W1, W2 and W3 and a line already carrying W1, lines are
            // made for W2 and W3. The weighing's code and unit win; the card's code and the unit
            // combo's text are used when they are missing.
            foreach (var w in WazeniaBezPozycji(_dokument.Odpady.Select(p => p.KwitWagowy_Numer)))
                _dokument.Odpady.Add(new xKPO_Odpady(_sesja) { KwitWagowy_Numer = w.Numer, Towar = _dokument.Towar, NazwaTowaru = _dokument.Towar?.NazwaTowaru, KodOdpadu = w.KodOdpadu ?? _dokument.KodOdpadu,
                    NumerRejestracyjny = w.NumerRejestracyjny, MasaOdpadow = w.MasaKPO, Jednostka = w.Jednostka ?? cmb_Jednostka_Odpad.Text, Data = _dokument.DataWystawienia, KEO = _dokument.KEO, KEZSEiE = _dokument.KEZSEiE });
            _dokument.Przelicz();
            Lista_Odpady.RefreshDataSource();
        }

        /// <summary>An equipment line made of each weighing of the card that has none yet (as the waste lines, with the equipment chosen in the tab when there is one).</summary>
        private void Przycisk_Sprzet_UtworzPozycje_Click(object sender, EventArgs e)
        {
            // The equipment chosen in the tab serves as a template. With nothing chosen, the
            // names, group and kind on the new lines stay null.
            var Wzor = cmbTowar_Sprzet.EditValue == null ? null : _sesja.GetObjectByKey<Sprzet>(cmbTowar_Sprzet.EditValue);
            foreach (var w in WazeniaBezPozycji(_dokument.Sprzet.Select(p => p.KwitWagowy_Numer)))
                _dokument.Sprzet.Add(new xKPO_Sprzet(_sesja) { KwitWagowy_Numer = w.Numer, NazwaSprzetu = Wzor?.Nazwa, NumerGrupy = Wzor?.NumerGrupy, NazwaGrupy = Wzor?.NazwaGrupy, NumerRodzaju = Wzor?.NumerRodzaju, NazwaRodzaju = Wzor?.NazwaRodzaju,
                    KodOdpadu = w.KodOdpadu ?? Wzor?.KodOdpadu ?? _dokument.KodOdpadu, NumerRejestracyjny = w.NumerRejestracyjny, Masa = w.MasaKPO, Jednostka = w.Jednostka ?? cmb_Jednostka_Sprzet.Text, Data = _dokument.DataWystawienia, KEO = _dokument.KEO, KEZSEiE = _dokument.KEZSEiE });
            _dokument.Przelicz();
            Lista_Sprzet.RefreshDataSource();
        }

        /// <summary>The card's weighings whose ticket number no line of the list carries; a card without weighings (or all of them on lines) is told so and gives none.</summary>
        List<Wazenie> WazeniaBezPozycji(IEnumerable<string> NumeryPozycji)
        {
            // Null ticket numbers are left out of the set, so a line without a ticket hides no
            // weighing. A weighing whose own number is null is never found in the set and is
            // always offered.
            var Numery = new HashSet<string>(NumeryPozycji.Where(n => n != null));
            var Wazenia = _dokument.Wazenia.Where(w => !Numery.Contains(w.Numer)).ToList();
            if (Wazenia.Count == 0)
                MessageBox.Show("Karta nie ma ważeń bez pozycji.\nPozycje nie zostaną utworzone", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return Wazenia;
        }

        /// <summary>A new contractor (Dodaj nowego) becomes the card's contractor.</summary>
        private void Link_DodajKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // A null result (the contractor window was cancelled) leaves the card unchanged.
            if (!(DodajKontrahenta() is int Id)) return;
            Przypisz_Kontrahenta(Id);
            // By now the card already holds this Id, so the change event fired by this assignment
            // does not assign the contractor again.
            cmbKontrahent.EditValue = Id;
        }

        /// <summary>A new contractor (Dodaj nowego) becomes the card's carrier.</summary>
        private void Link_DodajTransportujacego_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (!(DodajKontrahenta() is int Id)) return;
            Przypisz_Transportujacego(Id);
            cmbTransportujacy.EditValue = Id;
        }

        /// <summary>
        /// A new contractor entered in the contractor window, as the contractors' list adds one:
        /// stored first (so the window finds it by its Id), taken off again when the window is
        /// cancelled; its Id, or null.
        /// </summary>
        int? DodajKontrahenta()
        {
            // The new contractor lives in its own UnitOfWork, separate from the card's session.
            // The card later fetches it by Id through _sesja.
            using (var Sesja = new UnitOfWork(_sesja.DataLayer))
            {
                var Nowy = new xKontrahent(Sesja);
                Sesja.CommitChanges();
                using (var Okno = new xKontrahent_Zmien { IdKontrahenta = Nowy.Id, Sesja = Sesja })
                    if (Okno.ShowDialog(this) != DialogResult.OK)
                    {
                        Nowy.Delete();
                        Sesja.CommitChanges();
                        return null;
                    }
                Sesja.CommitChanges();
                // The lookup source is reloaded so the new contractor appears in the search
                // editors.
                Dane_Kontrahenci.Reload();
                return Nowy.Id;
            }
        }

        private void cmbInstalacja_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Instalacja Wybrana = null;
            Obsluga.WyborSlownika(typeof(Instalacja), null, ref Wybrana, null, null, "Nazwa");
            // The picked installation is fetched again by Id in the window's session before it
            // goes into the editor. A cancelled picker leaves the editor unchanged.
            if (Wybrana != null) cmbInstalacja.EditValue = _sesja.GetObjectByKey<Instalacja>(Wybrana.Id);
        }

        /// <summary>The card's transfer purpose cleared (none).</summary>
        private void Link_Anuluj_CelPrzekazanai_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            TypPrzekazania.EditValue = _dokument.TypPrzekazania = Allemex.Dodatki.TypPrzekazania.Brak;
        }

        private void Menu_KartaEwidencji_UsunPowiazanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the record card, the register entry and the text box together, so the next
            // save fails until a record card is picked again.
            _dokument.KEO = null;
            _dokument.KartaPrzekazania = null;
            KartaEwidencji.Text = "";
        }

        private void Link_Oddzial_UsunPowiazanie_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Clears the card's branch, the editor and the unlink link. The next waste line then
            // needs a branch again, unless the card is received into records.
            _dokument.KPO_DefinicjaOddzialu = null;
            cmbOddzial.EditValue = null;
            Link_Oddzial_UsunPowiazanie.Visible = false;
        }

        private void Prowizja_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>A file the user picks is attached to the card (its name and contents, stored with the card).</summary>
        private void Przycisk_Pliki_Dodaj_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The whole file is read into memory, and only its name without the folder is
                // kept. Both the file object and the link object belong to the session and are
                // stored at commit.
                var Plik = new xPlikPDF(_sesja) { Nazwa_Pliku = System.IO.Path.GetFileName(dialog.FileName), Dane = System.IO.File.ReadAllBytes(dialog.FileName) };
                _dokument.Prace_PlikiPDF.Add(new xKPO_PlikPDF(_sesja) { xPlik_PDF = Plik });
                Pliki_Lista.RefreshDataSource();
            }
        }

        /// <summary>The focused attached file is written to a place the user picks.</summary>
        private void Przycisk_Pliki_Pobierz_Click(object sender, EventArgs e)
        {
            if (!(Pliki_WidokListy.GetFocusedRow() is xKPO_PlikPDF Plik) || Plik.xPlik_PDF == null) return;
            using (var dialog = new SaveFileDialog { FileName = Plik.xPlik_PDF.Nazwa_Pliku })
                if (dialog.ShowDialog(this) == DialogResult.OK) System.IO.File.WriteAllBytes(dialog.FileName, Plik.xPlik_PDF.Dane ?? new byte[0]);
        }

        /// <summary>The focused weighing is taken off the card after asking (the weighing itself stays); the card keeps the change until it is saved.</summary>
        private void Przycisk_Wazenia_Usun_Click(object sender, EventArgs e)
        {
            if (!(WidokListy_Wazenia.GetFocusedRow() is Wazenie Pozycja)) return;
            if (MessageBox.Show("Czy na pewno usunąć ważenie " + Pozycja.Numer + " z karty?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Only the link from the card is removed. The weighing object is not deleted, and
            // lines made from it keep its ticket number.
            _dokument.Wazenia.Remove(Pozycja);
            Lista_Wazenia.RefreshDataSource();
        }

        /// <summary>The installation the municipal service is given in, picked from the installations: its number and name become the card's service information, and the card is marked as such a service.</summary>
        private void SwiadczenieUslug_Info_Wybierz_Click(object sender, EventArgs e)
        {
            Instalacja Wybrana = null;
            Obsluga.WyborSlownika(typeof(Instalacja), null, ref Wybrana, null, null, "Nazwa");
            if (Wybrana == null) return;
            // Empty parts are skipped before joining with a space. For example, number "12" with
            // an empty name gives "12", and both present give "12 Name".
            SwiadczenieUslug_Info.EditValue = _dokument.SwiadczenieUslug_Info = string.Join(" ", new[] { Wybrana.Numer, Wybrana.Nazwa }.Where(t => !string.IsNullOrEmpty(t)));
            SwiadczenieUslug.EditValue = _dokument.SwiadczenieUslug = true;
        }

#region DODATKI
        private void Menu_KartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The record card picked by the user among the cards of the card's waste code (spaces
            // ignored, as xKEO.ZnajdzPoKodzie finds one); the card keeps it and gets its register entry.
            xKEO Karta = null;
            // Spaces are removed from the card's code before it is compared, so "15 01 04" is
            // matched as "150104". A card with no code opens the picker with no filter at all.
            string Kod = (_dokument.KodOdpadu ?? "").Replace(" ", "");
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer", Kod.Length == 0 ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse("Replace([KodOdpadu], ' ', '') = ?", Kod));
            if (Karta == null) return;
            // The picked card is fetched again by Id in the window's session before it is assigned
            // to the card.
            _dokument.KEO = _sesja.GetObjectByKey<xKEO>(Karta.Id);
            KartaEwidencji.Text = _dokument.KEO.Numer;
            // Wykryj_KEO may attach a register entry, so it runs before the installation is
            // cleared and before the entry's installation is reported.
            Wykryj_KEO();
            cmbInstalacja.EditValue = null;
            if (_dokument.KartaPrzekazania != null)
                Send_KeyForms.WplywInstalacjiPrzyZmianieKeo(_dokument.KartaPrzekazania.Instalacja_ID);
        }

        private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Picks the card as the KEO item does, then puts a fixed value into the installation
            // editor, overwriting the null the KEO item sets.
            Menu_KartaEwidencji_KEO.PerformClick();
            cmbInstalacja.EditValue = 9999999;
        }


        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed Zapisz leaves the window open with nothing committed. On success the
                // session is committed, the card's warehouse effect is set, and the session is
                // committed again, so that effect is stored too.
                if (!Zapisz())
                    return;
                _sesja.CommitChanges();
                _dokument.UstawSkutekMagazynowy();
                _sesja.CommitChanges();

                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ilBledy)
            {
                // Any exception is shown as its full text and the window stays open. Whatever the
                // first commit already stored stays stored.
                MessageBox.Show(ilBledy.ToString(), PytanieZFunkcji.xNazwa);
            }
        }

        private void KodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Pending changes of the session are committed before the search window opens, so
            // edits made so far are stored even if the search is cancelled.
            _sesja.CommitChanges();

            var ilForm = new xKodOdpadu_Szukaj();
            ilForm.Sesja = Sesja;
            ilForm.Zrodlo = 0;
            ilForm.Klasyfikacja = -1;
            ilForm.MinKod = 0;
            ilForm.MaxKod = 0;
            // The search window signals a choice with DialogResult.Yes, not OK. The chosen code is
            // applied on the UI thread.
            if (ilForm.ShowDialog(this) == DialogResult.Yes)
            {
                if (InvokeRequired)
                    Invoke(new Action(() => Ustaw_KodOdpadu(ilForm.KodOdpadu, true)));
                else
                    Ustaw_KodOdpadu(ilForm.KodOdpadu, true);
            }
        }

        private void KodOdpadu_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the text, down to a single keystroke, runs the code lookup.
            var ilKod = KodOdpadu_Szukaj.Text;
            Ustaw_KodOdpadu(ilKod);
        }

        private void Menu_KartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the installation and reports the current register entry's installation
            // without picking a new record card.
            cmbInstalacja.EditValue = null;

            if (_dokument.KartaPrzekazania != null)
                Send_KeyForms.WplywInstalacjiPrzyZmianieKeo(_dokument.KartaPrzekazania.Instalacja_ID);
        }

        private void Menu_KartaEwidencji_KEOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the same picking as the KEO item, with no step of its own.
            Menu_KartaEwidencji_KEO.PerformClick();
        }

        /// <summary>
        /// Sets the contractor's Id and object and clears the decision number and analysis. A card
        /// that still has no number gets its series chosen for this contractor. Unless the card is
        /// a copy, a contractor with exactly one place of activity gets that place set on the card.
        /// </summary>
        private void Przypisz_Kontrahenta(int IdKontrahenta)
        {
            _dokument.IdKontrahenta = IdKontrahenta;
            _dokument.KontrahentSouD = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdKontrahenta);
            _dokument.KontrahentSouD_NumerDecyzji = null;
            _dokument.KontrahentSouD_Analiza = null;
            if (string.IsNullOrEmpty(_dokument.Numer)) xKPO_SeriaDokumentow.Wybierz(cmbSeria, _dokument.KontrahentSouD);

            if (Kopia == false)
            {
                if (IdKontrahenta != 0 && _dokument != null)
                {
                    if (_dokument.KontrahentSouD.Obiekt != null)
                    {
                        if (_dokument.KontrahentSouD.Obiekt.MiejscaDzialalnosci.Count == 1) _dokument.KontrahentSouD_MiejsceDzialalnosci = _dokument.KontrahentSouD.Obiekt.MiejscaDzialalnosci.First();
                    }
                }
            }
        }

        /// <summary>
        /// An Id of 0 is ignored. The carrier's permits are then searched. Every record card of
        /// this carrier that is accepted and whose permit is set overwrites the transport kind
        /// while the card has no KawalekDokumentu, so the last matching card in the collection
        /// wins.
        /// </summary>
        private void Przypisz_Transportujacego(int IdKontrahenta)
        {
            if (IdKontrahenta == 0)
                return;

            _dokument.IdTransportujacy = IdKontrahenta;
            _dokument.KontrahentNaDok = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdTransportujacy);
            _dokument.KontrahentNaDok_NumerDecyzji = null;
            _dokument.KontrahentNaDok_Analiza = null;

            if (Kopia == false)
            {
                if (IdKontrahenta != 0)
                {
                    if (_dokument.KontrahentNaDok.Obiekt != null)
                    {
                        if (_dokument.KontrahentNaDok.Obiekt.MiejscaDzialalnosci.Count == 1) _dokument.KontrahentNaDok_MiejsceDzialalnosci = _dokument.KontrahentNaDok.Obiekt.MiejscaDzialalnosci.First();
                    }
                }
            }

            //Zezwolenia
            var filter = $"{xKartaEwidencji.Filtr(DateTime.Now, xLogowanie.Firma_Pobierz().Gmina.Numer)} and [xEwidencja_SouD_Przedmiot.Kontrahent] = {IdKontrahenta} and [Akceptuj] = True";

            // The filter is built with the current time and the carrier's Id written into the
            // text. Only cards marked Akceptuj = True count.
            var kartaEwidencji = new XPCollection<xKartaEwidencji>(_sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse(filter));
            foreach (var tekEwidencja in kartaEwidencji)
            {
                var zaw = tekEwidencja.Zezwolenie;

                if (zaw is object && _dokument.KawalekDokumentu == null)
                {
                    _dokument.RodzajTransportu = xKontrahent_PlikRodzajTransportu.xPobierz(_sesja, zaw.Kategoria);
                }
            }
        }

        private void WidokListy_Odpady_DoubleClick(object sender, EventArgs e)
        {
            Przycisk_Odpady_Modyfikuj.PerformClick();
        }

        private void Link_Kontrahent_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // OK assigns the contractor of the focused row. No opens the contractor for editing
            // instead, which needs a contractor already on the card.
            var ilDlg = new xKontrahent_Wybierz();

            ilDlg.Text = "Wybór kontrahenta";

            ilDlg.PowodOtwarciaOkna = GlobalEnums.PowodOtwarciaOkna.KONTRAHENT;
            ilDlg.Sesja = _sesja;

            var ILD = ilDlg.ShowDialog(this);

            // Brings this window back to the front after the dialog closes, before its result is
            // handled.
            dsXtraForm.BringCurrentFormToFront();

            if (ILD == DialogResult.OK)
            {
                Przypisz_Kontrahenta((int)ilDlg.GridView1.GetRowCellValue(ilDlg.GridView1.FocusedRowHandle, "Id"));
                cmbKontrahent.EditValue = _dokument.IdKontrahenta;
            }
            else if (ILD == DialogResult.No)
            {
                if (_dokument.KontrahentSouD == null)
                {
                    MessageBox.Show("Karta nie ma jeszcze kontrahenta: wybierz go z listy (Wybierz), potem można zmienić jego dane.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var ilChange = new xKontrahent_Zmien();
                ilChange.IdKontrahenta = _dokument.KontrahentSouD.Id;
                ilChange.Sesja = Sesja;

                if (ilChange.ShowDialog(this) == DialogResult.OK)
                {
                    // After editing, the contractor is fetched again and its analysis, decision
                    // and place are cleared. A single place of activity is then taken, even on a
                    // copy. The editor's source is replaced by this one contractor object.
                    _dokument.KontrahentSouD = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdKontrahenta);
                    _dokument.KontrahentSouD_Analiza = null;
                    _dokument.KontrahentSouD_NumerDecyzji = null;
                    _dokument.KontrahentSouD_MiejsceDzialalnosci = null;
                    if (_dokument.KontrahentSouD.Obiekt != null)
                    {
                        if (_dokument.KontrahentSouD.Obiekt.MiejscaDzialalnosci.Count == 1) _dokument.KontrahentSouD_MiejsceDzialalnosci = _dokument.KontrahentSouD.Obiekt.MiejscaDzialalnosci.First();
                    }
                    cmbKontrahent.Properties.DataSource = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdKontrahenta);
                    cmbKontrahent.Refresh();
                }
            }
        }

        private void Link_Transportujacy_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            var ilDlg = new xKontrahent_Wybierz();

            ilDlg.Text = "Wybór kontrahenta - Transportujący";

            ilDlg.PowodOtwarciaOkna = GlobalEnums.PowodOtwarciaOkna.KONTRAHENT;
            ilDlg.Sesja = _sesja;

            var ILD = ilDlg.ShowDialog(this);

            dsXtraForm.BringCurrentFormToFront();

            if (ILD == DialogResult.OK)
            {
                // Same flow as the contractor link, for the carrier fields. The permit search in
                // Przypisz_Transportujacego runs only on OK, not after editing.
                Przypisz_Transportujacego((int)ilDlg.GridView1.GetRowCellValue(ilDlg.GridView1.FocusedRowHandle, "Id"));
                cmbTransportujacy.EditValue = _dokument.IdTransportujacy;
            }
            else if (ILD == DialogResult.No)
            {
                if (_dokument.KontrahentNaDok == null)
                {
                    MessageBox.Show("Karta nie ma jeszcze transportującego: wybierz go z listy (Wybierz), potem można zmienić jego dane.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var ilChange = new xKontrahent_Zmien();
                ilChange.IdKontrahenta = _dokument.KontrahentNaDok.Id;
                ilChange.Sesja = Sesja;

                if (ilChange.ShowDialog(this) == DialogResult.OK)
                {
                    _dokument.KontrahentNaDok = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdTransportujacy);
                    _dokument.KontrahentNaDok_Analiza = null;
                    _dokument.KontrahentNaDok_NumerDecyzji = null;
                    _dokument.KontrahentNaDok_MiejsceDzialalnosci = null;
                    if (_dokument.KontrahentNaDok.Obiekt != null)
                    {
                        if (_dokument.KontrahentNaDok.Obiekt.MiejscaDzialalnosci.Count == 1) _dokument.KontrahentNaDok_MiejsceDzialalnosci = _dokument.KontrahentNaDok.Obiekt.MiejscaDzialalnosci.First();
                    }
                    cmbTransportujacy.Properties.DataSource = _sesja.GetObjectByKey<xKontrahent>(_dokument.IdTransportujacy);
                    cmbTransportujacy.Refresh();
                }
            }
        }
       

        private void PrzyjecieOdZwolnionego_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>The card's equipment lines are moved to a KEZSEiE record card the user picks (the card's own by default); the card keeps it as its equipment record card.</summary>
        private void Przycisk_Przenies_ZSEiE_Click(object sender, EventArgs e)
        {
            // An empty equipment list stops here. The picker starts at the card's current
            // equipment record card, and a cancelled picker changes nothing.
            if (_dokument.Sprzet.Count == 0)
            {
                MessageBox.Show("Karta nie ma pozycji sprzętu", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            KEZSEiE Karta = null;
            Obsluga.WyborSlownika(typeof(KEZSEiE), null, ref Karta, _dokument.KEZSEiE?.Numer, null, "Numer");
            if (Karta == null) return;
            _dokument.KEZSEiE = _sesja.GetObjectByKey<KEZSEiE>(Karta.Id);
            // Every equipment line is moved to the chosen card, overwriting any card it had.
            foreach (xKPO_Sprzet Pozycja in _dokument.Sprzet) Pozycja.KEZSEiE = _dokument.KEZSEiE;
            Lista_Sprzet.RefreshDataSource();
        }

        private void BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Null and 0 are ignored. One special value restores the previous value kept in the Tag,
        /// or 0 when there is none, and that assignment fires this handler again. Any other Id is
        /// looked up in the goods the card allows.
        /// </summary>
        private void cmbTowar_Odpad_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbTowar_Odpad.EditValue == null || (int)cmbTowar_Odpad.EditValue == 0)
            {
                return;

            }
            if ((int)cmbTowar_Odpad.EditValue != -987)
            {
                // The goods are scanned until the Id matches. When nothing matches, the card's
                // goods stay unchanged. The goods' message is shown only when the company option
                // is on and the message is not empty.
                foreach (Towar tekTowar in _dokument.xDostepneTowary(Sesja))
                {
                    if (tekTowar.Id == (int)cmbTowar_Odpad.EditValue)
                    {

                        _dokument.Towar = tekTowar;
                        if (xLogowanie.Firma_Pobierz().KPO_KomunikatWybierz)
                        {
                            if (tekTowar.Komunikat != "")
                            {
                                System.Windows.Forms.MessageBox.Show(tekTowar.Komunikat, PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        break;
                    }
                }
            }
            else
            {
                if (cmbTowar_Odpad.Tag!=null)
                cmbTowar_Odpad.EditValue = cmbTowar_Odpad.Tag;
                else
                    cmbTowar_Odpad.EditValue = 0;
            }
        }

        private void Przycisk_BDO_Zaplanuj_Click(object sender, EventArgs e)
        {
            // The status query runs first, so the plan step works after a status refresh. Nothing
            // else is done with the result of the plan.
            BDO_AktywujPrzyciski();

            if (_dokument.StatusBDO_ZaplanujTransport() == false)
            {
                return;
            }
            else
            {
            }
        }

        private void Przycisk_BDO_Zatwierdz_Click(object sender, EventArgs e)
        {
            // A confirmation message is shown only when the card's approval returns true.
            BDO_AktywujPrzyciski();

            if (_dokument.StatusBDO_Zatwierdz() == false)
            {
                return;
            }
            else
            {
                XtraMessageBox.Show("Wprowadzenie odpadów do BDO zostało potwierdzone.",
                PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Przycisk_BDO_Potwierdzenie_Click(object sender, EventArgs e)
        {
            // Only the first attached file whose name contains either marker is used, because of
            // the break. Its contents are not read. A form is filled from the card and its first
            // waste line, confirmed, and the generated file is opened under the form's file name.
            foreach (var tekPliki in _dokument.Prace_PlikiPDF)
            {
                if (tekPliki.xPlik_PDF.Nazwa_Pliku.Contains("_0_ePDF_Zbiorczy_Formularz") || tekPliki.xPlik_PDF.Nazwa_Pliku.Contains("_5000_ePDF_Potwierdzenie_IOREO"))
                {
                    var ilOtworzKod = new xKomunikatOtwarciaFormularza();

                    ilOtworzKod.Sesja = _sesja;
                    ilOtworzKod.EwidncjaPozycji = -1;
                    ilOtworzKod.DataBDO = _dokument.DataBDO;
                    ilOtworzKod.KPO_Odpady = _dokument.Odpady.ToArray();
                    ilOtworzKod.KodOdpadu = _dokument.Odpady[0].KodOdpadu;
                    ilOtworzKod.Sila = _dokument.Odpady[0].Sila_MocOtwarcia;
                    ilOtworzKod.Pakowanie = _dokument.Odpady[0].Pakowanie;
                    ilOtworzKod.KodOdpadu_Opis1_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis1_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis1_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis1_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis1_Numer = _dokument.Odpady[0].KodOdpadu_Opis1_Numer;
                    ilOtworzKod.KodOdpadu_Opis2_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis2_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis3_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis3_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis3_Numer = Conv.toInt(_dokument.Odpady[0].KodOdpadu_Opis3_Numer);
                    ilOtworzKod.KodOdpadu_Opis4_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis4_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis4_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis4_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis4_Numer = Conv.toIntVW(_dokument.Odpady[0].KodOdpadu_Opis4_Numer);
                    ilOtworzKod.PozostaleInformacje = _dokument.Odpady[0].PozostaleDane;
                    ilOtworzKod.Rodzaj = _dokument.Odpady[0].Rodzaj;
                    ilOtworzKod.Decyzja = _dokument.Odpady[0].Decyzja;
                    ilOtworzKod.LP1_Etap2 = _dokument.Odpady[0].LP_Etap2;
                    ilOtworzKod.LP2_Etap3 = _dokument.Odpady[0].LP_Etap3;
                    ilOtworzKod.LP3_Etap4 = _dokument.Odpady[0].LP_Etap4;
                    ilOtworzKod.LP4_Etap5 = _dokument.Odpady[0].LP_Etap5;
                    ilOtworzKod.Instalacja_NazwaSkrocona = _dokument.Odpady[0].Instalacja_NazwaSkrocona;
                    ilOtworzKod.Instalacja_NazwaPelna = _dokument.Odpady[0].Instalacja_NazwaPelna;
                    ilOtworzKod.R_Miara = _dokument.Odpady[0].R_Miara;
                    ilOtworzKod.Zatwierdz();

                    byte[] ilBinary;
                    // The form's contents come out as a byte array and are opened under the name
                    // the form supplies.
                    ilOtworzKod.xPlik_Pokaz(out ilBinary);
                    xPlik.Otworz(ilBinary, ilOtworzKod.NazwaPliku);
                    break;
                }

            }
        }

        private void Przycisk_BDO_Wydruk_Click(object sender, EventArgs e)
        {
            // Follows exactly the same steps as the confirmation button, with the same markers,
            // the same fields from the first waste line and the same single file.
            foreach (var tekPliki in _dokument.Prace_PlikiPDF)
            {
                if (tekPliki.xPlik_PDF.Nazwa_Pliku.Contains("_0_ePDF_Zbiorczy_Formularz") || tekPliki.xPlik_PDF.Nazwa_Pliku.Contains("_5000_ePDF_Potwierdzenie_IOREO"))
                {
                    var ilOtworzKod = new xKomunikatOtwarciaFormularza();

                    ilOtworzKod.Sesja = _sesja;
                    ilOtworzKod.EwidncjaPozycji = -1;
                    ilOtworzKod.DataBDO = _dokument.DataBDO;
                    ilOtworzKod.KPO_Odpady = _dokument.Odpady.ToArray();
                    ilOtworzKod.KodOdpadu = _dokument.Odpady[0].KodOdpadu;
                    ilOtworzKod.Sila = _dokument.Odpady[0].Sila_MocOtwarcia;
                    ilOtworzKod.Pakowanie = _dokument.Odpady[0].Pakowanie;
                    ilOtworzKod.KodOdpadu_Opis1_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis1_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis1_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis1_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis1_Numer = _dokument.Odpady[0].KodOdpadu_Opis1_Numer;
                    ilOtworzKod.KodOdpadu_Opis2_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis2_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis3_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis3_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis3_Numer = Conv.toInt(_dokument.Odpady[0].KodOdpadu_Opis3_Numer);
                    ilOtworzKod.KodOdpadu_Opis4_NazwaSkrocona = _dokument.Odpady[0].KodOdpadu_Opis4_NazwaSkrocona;
                    ilOtworzKod.KodOdpadu_Opis4_NazwaPelna = _dokument.Odpady[0].KodOdpadu_Opis4_NazwaPelna;
                    ilOtworzKod.KodOdpadu_Opis4_Numer = Conv.toIntVW(_dokument.Odpady[0].KodOdpadu_Opis4_Numer);
                    ilOtworzKod.PozostaleInformacje = _dokument.Odpady[0].PozostaleDane;
                    ilOtworzKod.Rodzaj = _dokument.Odpady[0].Rodzaj;
                    ilOtworzKod.Decyzja = _dokument.Odpady[0].Decyzja;
                    ilOtworzKod.LP1_Etap2 = _dokument.Odpady[0].LP_Etap2;
                    ilOtworzKod.LP2_Etap3 = _dokument.Odpady[0].LP_Etap3;
                    ilOtworzKod.LP3_Etap4 = _dokument.Odpady[0].LP_Etap4;
                    ilOtworzKod.LP4_Etap5 = _dokument.Odpady[0].LP_Etap5;
                    ilOtworzKod.Instalacja_NazwaSkrocona = _dokument.Odpady[0].Instalacja_NazwaSkrocona;
                    ilOtworzKod.Instalacja_NazwaPelna = _dokument.Odpady[0].Instalacja_NazwaPelna;
                    ilOtworzKod.R_Miara = _dokument.Odpady[0].R_Miara;
                    ilOtworzKod.Zatwierdz();

                    byte[] ilBinary;
                    ilOtworzKod.xPlik_Pokaz(out ilBinary);
                    xPlik.Otworz(ilBinary, ilOtworzKod.NazwaPliku);
                    break;
                }
            }
        }
        private void BDO_Status_Odswiez_Click(object sender, EventArgs e)
        {
            // The status refresh is left entirely to the card; the window shows no message of its
            // own.
            _dokument.BDO_OdswiezStatus();
        }

        #endregion

        /// <summary>
        /// Finds a mass problem in two ways. For example, a card mass of 1000 before correction
        /// with lines of 600 and 500 leaves -100, which is an error. A line with 300 before
        /// correction and a maximum of 50 must weigh at least 250, so 240 is an error. Without any
        /// error, no question is asked.
        /// </summary>
        private void ZweryfikujMase()
        {
            var ilBlad = false;

            var ilSuma = (_dokument.BDO_Masa_PrzedKorekta - _dokument.Odpady.Sum(tekPozycja => tekPozycja.Masa));
            if (ilSuma < 0)
                ilBlad = true;

            foreach (var tekOdpad in _dokument.Odpady)
            {
                var ilMax = tekOdpad.BDO_Masa_PrzedKorekta - tekOdpad.BDO_Odpad_Max; 

                if(tekOdpad.Masa < ilMax)
                {
                    ilBlad = true;
                }
            }

            // Only a detected error asks for consent, and No stops before anything is stored.
            // Otherwise the card is accepted into records and a correction is proposed, always in
            // that order.
            if (ilBlad == true)
                if ((XtraMessageBox.Show("Uwaga: Z uwagi na wykryte niepoprawności podczas weryfikacji, system zaproponuje wystawienie korekty. Wyraziłeś na to zgodę?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                    return;

            _dokument.BDO_PrzyjmijDoEwidencji();
            _dokument.BDO_ZaproponujKorekte();
        }

        private void Przycisk_BDO_Odrzuc_Click(object sender, EventArgs e)
        {
            // The refusal window opens first, and its result is not checked. Only a card waiting
            // for confirmation asks one more question before BDO_Odrzuc runs.
            var ilForm = new xKPO_Potwierdzenia();
            ilForm.Rodzaj = (int)TypPotwierdzenia.Odmowa_Przyjecia;
            ilForm.Sesja = _sesja;
            ilForm.xDokument = xModel;
            ilForm.ShowDialog(this);

            if (_dokument.BDO_Status == xKPO.KPO_BDO_Status_OczekujeNaPotwierdzenie)
            {
                if (MessageBox.Show("Czy na pewno chcesz uniemożliwić przypisanie danych z dokumentu do ewidencji?", PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }

            _dokument.BDO_Odrzuc();
        }

        private void Przycisk_BDO_Przyjmij_Ewidencja_Click(object sender, EventArgs e)
        {
            var ilForm = new xKPO_Potwierdzenia();
            ilForm.Rodzaj = (int)TypPotwierdzenia.Przyjecie_Do_Ewidencji;
            ilForm.Sesja = _sesja;
            ilForm.xDokument = xModel;
            ilForm.ShowDialog(this);

            // The mass check and the acceptance follow the window whatever it returned.
            ZweryfikujMase();
        }

        private void Przycisk_BDO_Koryguj_Click(object sender, EventArgs e)
        {
            var ilForm = new xKPO_Potwierdzenia();
            ilForm.Rodzaj = (int)TypPotwierdzenia.Korekta;
            ilForm.Sesja = _sesja;
            ilForm.xDokument = xModel;
            ilForm.ShowDialog(this);
        }

        private void Przycisk_PotwierdzTransport_Click(object sender, EventArgs e)
        {
            _dokument.BDO_PotwierdzTransport();
        }

        private void Przycisk_WycofajDokument_Click(object sender, EventArgs e)
        {
            // An empty restriction text withdraws the card without asking. Otherwise the text is
            // shown and only Yes withdraws it.
            var ilTekst = BDODokumentyWdrazane_Funkcje.WycofajDokument_Ograniczenia(_dokument);
            
            if (String.IsNullOrEmpty(ilTekst) == false)
            {
                if(MessageBox.Show(ilTekst, PytanieZFunkcji.xNazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            
            _dokument.BDO_Wycofaj();
        }

        private void BDO_PobierzObiekt_Click(object sender, EventArgs e)
        {

        }
        private void TransakcjaZagraniczna_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the component container (bar manager and popup menus) along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, puts the bar items and popup menus under the bar manager,
        /// attaches each drop-down button to its menu, binds the grid views, lays the controls out
        /// through UlozKontrolki and subscribes the handlers. The Load handler is attached last, so
        /// PokazDaneKontrahentow and the grid binding run only when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            Numer = new DevExpress.XtraEditors.TextEdit();
            cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            NumerZlecenia = new DevExpress.XtraEditors.TextEdit();
            NumerFVAT = new DevExpress.XtraEditors.TextEdit();
            TypDokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            Link_Oddzial_UsunPowiazanie = new DevExpress.XtraEditors.HyperLinkEdit();
            KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            KodOdpadu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            KodOdpadu_Info = new DevExpress.XtraRichEdit.RichEditControl();
            KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            KartaEwidencji_Wybierz = new DevExpress.XtraEditors.DropDownButton();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Menu_KartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            Menu_KartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            Menu_KartaEwidencji_KEOP = new DevExpress.XtraBars.BarButtonItem();
            Menu_KartaEwidencji = new DevExpress.XtraBars.PopupMenu(components);
            OdpadyKomunalne = new DevExpress.XtraEditors.CheckEdit();
            BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            Lista_Odpady = new DevExpress.XtraGrid.GridControl();
            WidokListy_Odpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaNetto_Odpady = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbKontrahent = new dsSearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            Transportujacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbTransportujacy = new dsSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            Lista_Sprzet = new DevExpress.XtraGrid.GridControl();
            WidokListy_Sprzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            Przycisk_Odpady_Usun = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Odpady_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Odpady_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            Edytor_Odpady_Ilosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWartoscNetto_Odpady = new DevExpress.XtraGrid.Columns.GridColumn();
            Link_Kontrahent_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            Link_Transportujacy_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            Lista_Sprzet_KolumnaMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            colCenaNetto_Sprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            colWartoscNetto_Sprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            colKosztMagazynowy_Sprzet = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_Sprzet_Usun = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Sprzet_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Sprzet_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            Grupa_Transportujacy = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            Wniosek_Odzysk = new DevExpress.XtraEditors.CheckEdit();
            Warunek = new DevExpress.XtraEditors.TextEdit();
            Kontener_Warunek = new DevExpress.XtraLayout.LayoutControlItem();
            PrzyciskWybierzMetode = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            NiePrzenos_Do_ZakladuPrzetwarzania = new DevExpress.XtraEditors.CheckEdit();
            colKosztMagazynowy_Odpady = new DevExpress.XtraGrid.Columns.GridColumn();
            Komentarz = new DevExpress.XtraEditors.MemoEdit();
            tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            Notatka = new DevExpress.XtraEditors.MemoEdit();
            layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_DrukujWZ_PZ = new DevExpress.XtraEditors.DropDownButton();
            layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            Menu_DrukujWZPZ = new DevExpress.XtraBars.PopupMenu(components);
            Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton();
            layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.PopupMenu(components);
            Platnik = new DevExpress.XtraEditors.ComboBoxEdit();
            tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            Grupa_Kontrahent = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Link_Kontrahent_Wybierz = new DevExpress.XtraLayout.LayoutControlItem();
            Grupa_Przejmujacy = new DevExpress.XtraLayout.LayoutControlGroup();
            cmbPrzejmujacy = new dsSearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            Przejmujacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            IloscTowaru_Odpad = new DevExpress.XtraEditors.CalcEdit();
            Przycisk_Odpady_UtworzPozycje = new DevExpress.XtraEditors.SimpleButton();
            cmbTowar_Odpad = new dsSearchLookUpEdit();
            dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            cmb_Jednostka_Odpad = new DevExpress.XtraEditors.ComboBoxEdit();
            colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            IloscTowaru_Sprzet = new DevExpress.XtraEditors.CalcEdit();
            cmb_Jednostka_Sprzet = new DevExpress.XtraEditors.ComboBoxEdit();
            cmbTowar_Sprzet = new dsSearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Przycisk_Sprzet_UtworzPozycje = new DevExpress.XtraEditors.SimpleButton();
            colKodTowaru1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKodOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            Wystawil = new DevExpress.XtraEditors.TextEdit();
            DataWydruku = new DevExpress.XtraEditors.DateEdit();
            Link_DodajKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            Link_DodajTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            NazwaMetody = new DevExpress.XtraEditors.TextEdit();
            cmbInstalacja = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbInstalacja_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            Link_Anuluj_CelPrzekazanai = new DevExpress.XtraEditors.HyperLinkEdit();
            layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            Menu_KartaEwidencji_UsunPowiazanie = new DevExpress.XtraBars.BarButtonItem();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            Wytworzone = new DevExpress.XtraEditors.CheckEdit();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Szablon_Podglad = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Szablon_Drukuj = new DevExpress.XtraBars.BarSubItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            RodzajPlatnosci = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            MenuDrukuj_Standard_Podglad = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Standard_Drukuj = new DevExpress.XtraBars.BarSubItem();
            TypPrzekazania = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_ZapiszDrukuj = new DevExpress.XtraEditors.DropDownButton();
            layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            MenuZapisz = new DevExpress.XtraBars.PopupMenu(components);
            MenuZapisz_Standard = new DevExpress.XtraBars.BarSubItem();
            MenuZapisz_Uzytkownik = new DevExpress.XtraBars.BarSubItem();
            Wytworzone_Instalacja = new DevExpress.XtraEditors.CheckEdit();
            MenuDrukuj_Magazyn = new DevExpress.XtraBars.BarSubItem();
            MenuPodglad_Magazyn = new DevExpress.XtraBars.BarSubItem();
            Prowizja = new DevExpress.XtraEditors.CheckEdit();
            Pliki_Lista = new DevExpress.XtraGrid.GridControl();
            Pliki_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            Przycisk_Pliki_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            Przycisk_Pliki_Pobierz = new DevExpress.XtraEditors.SimpleButton();
            OdpadyKomunalne_Zebrane = new DevExpress.XtraEditors.CheckEdit();
            KwitWagowy_Numer = new DevExpress.XtraEditors.TextEdit();
            Przycisk_Wazenia_Usun = new DevExpress.XtraEditors.SimpleButton();
            Lista_Wazenia = new DevExpress.XtraGrid.GridControl();
            WidokListy_Wazenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            BDO_UUID = new DevExpress.XtraEditors.TextEdit();
            BDO_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            Przycisk_BDO_Zaplanuj = new DevExpress.XtraEditors.SimpleButton();
            Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            Zakladka_Ogolne = new DevExpress.XtraLayout.LayoutControlGroup();
            Grupa_Dokument = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            Grupa_KodOdpadu = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_KartaEwidencji_Wybierz = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            Zakladka_Odpady = new DevExpress.XtraLayout.LayoutControlGroup();
            Kontener_Lista_Odpady = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            Zakladka_Sprzet = new DevExpress.XtraLayout.LayoutControlGroup();
            Kontener_Lista_Sprzet = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Przycisk_BDO_Zaplanuj = new DevExpress.XtraLayout.LayoutControlItem();
            cmbKontrahent_Oddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Zatwierdz = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_BDO_Zatwierdz = new DevExpress.XtraLayout.LayoutControlItem();
            cmbPrzejmujacy_Oddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Potwierdzenie = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Wydruk = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Status_Odswiez = new DevExpress.XtraEditors.SimpleButton();
            Kontener_BDO_Status_Odswiez = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Odrzuc = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_BDO_Odrzuc = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Przyjmij_Ewidencja = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_BDO_Przyjmij_Ewidencja = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Komentarz_Korekta = new DevExpress.XtraEditors.MemoEdit();
            emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_BDO_Koryguj = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_BDO_Koryguj = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_PotwierdzTransport = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_PotwierdzTransport = new DevExpress.XtraLayout.LayoutControlItem();
            cmbNumerRejestracyjny = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            Przycisk_WycofajDokument = new DevExpress.XtraEditors.SimpleButton();
            Kontener_Przycisk_WycofajDokument = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Masa_PoKorekcie = new DevExpress.XtraEditors.CalcEdit();
            BDO_DataKorekty = new DevExpress.XtraEditors.DateEdit();
            BDO_OsobaKorygujaca = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            Etykieta_RoznicaMasy = new DevExpress.XtraLayout.EmptySpaceItem();
            BDO_Masa_PrzedKorekta = new DevExpress.XtraEditors.CalcEdit();
            layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            Magazyn_Rozliczono = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_DataPrzejecia = new DevExpress.XtraEditors.DateEdit();
            layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            PrzyjecieOdZwolnionego = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            WystawZaKontrahenta = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            KodOdpadu_Ex_Opis = new DevExpress.XtraEditors.TextEdit();
            KodOdpadu_Ex = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Ewidencja_Przyjeto = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            BDO_Skorygowana = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_DataTransportu = new DevExpress.XtraEditors.DateEdit();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_PobierzObiekt = new DevExpress.XtraEditors.SimpleButton();
            Kontener_BDO_PobierzObiekt = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_PlanowanyTransport = new DevExpress.XtraEditors.DateEdit();
            layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            BezEwidencji = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Ewidencja_PozycjeDokumentu = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            SwiadczenieUslug = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            Dane_Gminy = new DevExpress.Xpo.XPServerCollectionSource();
            SwiadczenieUslug_Gmina = new dsSearchLookUpEdit();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            BDO_Ewidencja_Przyjeto_UUID = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_Przenies_ZSEiE = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            BDO_Ewidencja_Przyjeto_UUID_Obiekt = new DevExpress.XtraEditors.SimpleButton();
            Kontener_BDO_Ewidencja_Przyjeto_UUID = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            BDO_Komentarz_Ewidencja = new DevExpress.XtraEditors.MemoEdit();
            layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            SwiadczenieUslug_Info = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem112 = new DevExpress.XtraLayout.LayoutControlItem();
            Menu_KartaEwidencji_KEOK = new DevExpress.XtraBars.BarButtonItem();
            DokumentMagazynowy_Numer = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem113 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            SwiadczenieUslug_Info_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem114 = new DevExpress.XtraLayout.LayoutControlItem();
            Dane_Kontrahenci = new DevExpress.Xpo.XPServerCollectionSource();
            Dane_Towary = new DevExpress.Xpo.XPServerCollectionSource();
            Dane_Sprzet = new DevExpress.Xpo.XPServerCollectionSource();
            colNumerRejestrowy1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaSkrocona1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerRejestrowy = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaSkrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            TransakcjaZagraniczna = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            TransakcjaZagraniczna_RodzajTransportu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            Przetworzona = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();

            // PaskiNarzedzi
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                Menu_KartaEwidencji_KEO,
                Menu_KartaEwidencji_KEZSEiE,
                Menu_KartaEwidencji_KEOP,
                Menu_KartaEwidencji_KEOK,
                Menu_KartaEwidencji_UsunPowiazanie,
                MenuDrukuj_Drukuj,
                MenuDrukuj_PodgladWydruku,
                barSubItem1,
                MenuDrukuj_Szablon_Podglad,
                MenuDrukuj_Szablon_Drukuj,
                barSubItem2,
                MenuDrukuj_Standard_Podglad,
                MenuDrukuj_Standard_Drukuj,
                MenuZapisz_Standard,
                MenuZapisz_Uzytkownik,
                MenuDrukuj_Magazyn,
                MenuPodglad_Magazyn});

            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            // Menu_KartaEwidencji
            Menu_KartaEwidencji.Manager = PaskiNarzedzi;
            Menu_KartaEwidencji.ItemLinks.Add(Menu_KartaEwidencji_KEO);
            Menu_KartaEwidencji.ItemLinks.Add(Menu_KartaEwidencji_KEZSEiE);
            Menu_KartaEwidencji.ItemLinks.Add(Menu_KartaEwidencji_KEOP);
            Menu_KartaEwidencji.ItemLinks.Add(Menu_KartaEwidencji_KEOK);
            Menu_KartaEwidencji.ItemLinks.Add(Menu_KartaEwidencji_UsunPowiazanie);
            KartaEwidencji_Wybierz.DropDownControl = Menu_KartaEwidencji;

            // MenuDrukuj
            MenuDrukuj.Manager = PaskiNarzedzi;
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_PodgladWydruku);
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_Drukuj);
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_Standard_Podglad);
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_Standard_Drukuj);
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_Szablon_Podglad);
            MenuDrukuj.ItemLinks.Add(MenuDrukuj_Szablon_Drukuj);
            Przycisk_Drukuj.DropDownControl = MenuDrukuj;

            // Menu_DrukujWZPZ
            Menu_DrukujWZPZ.Manager = PaskiNarzedzi;
            Menu_DrukujWZPZ.ItemLinks.Add(MenuPodglad_Magazyn);
            Menu_DrukujWZPZ.ItemLinks.Add(MenuDrukuj_Magazyn);
            Przycisk_DrukujWZ_PZ.DropDownControl = Menu_DrukujWZPZ;

            // MenuZapisz
            MenuZapisz.Manager = PaskiNarzedzi;
            MenuZapisz.ItemLinks.Add(MenuZapisz_Standard);
            MenuZapisz.ItemLinks.Add(MenuZapisz_Uzytkownik);
            Przycisk_ZapiszDrukuj.DropDownControl = MenuZapisz;

            // Listy
            Lista_Odpady.MainView = WidokListy_Odpady;
            WidokListy_Odpady.GridControl = Lista_Odpady;
            Lista_Sprzet.MainView = WidokListy_Sprzet;
            WidokListy_Sprzet.GridControl = Lista_Sprzet;
            Pliki_Lista.MainView = Pliki_WidokListy;
            Pliki_WidokListy.GridControl = Pliki_Lista;
            Lista_Wazenia.MainView = WidokListy_Wazenia;
            WidokListy_Wazenia.GridControl = Lista_Wazenia;

            // layoutControl1
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;
            UlozKontrolki();

            // Zdarzenia
            Przycisk_OK.Click += Przycisk_OK_Click;
            KodOdpadu_Wybierz.OpenLink += KodOdpadu_Wybierz_OpenLink;
            KodOdpadu_Szukaj.EditValueChanged += KodOdpadu_Szukaj_EditValueChanged;
            Menu_KartaEwidencji_KEO.ItemClick += Menu_KartaEwidencji_KEO_ItemClick;
            Menu_KartaEwidencji_KEZSEiE.ItemClick += Menu_KartaEwidencji_KEZSEiE_ItemClick;
            Menu_KartaEwidencji_KEOP.ItemClick += Menu_KartaEwidencji_KEOP_ItemClick;
            Menu_KartaEwidencji_KEOK.ItemClick += Menu_KartaEwidencji_KEOK_ItemClick;
            Menu_KartaEwidencji_UsunPowiazanie.ItemClick += Menu_KartaEwidencji_UsunPowiazanie_ItemClick;
            cmbKontrahent.EditValueChanged += cmbKontrahent_EditValueChanged;
            cmbTransportujacy.EditValueChanged += cmbTransportujacy_EditValueChanged;
            cmbPrzejmujacy.EditValueChanged += cmbPrzejmujacy_EditValueChanged;
            cmbTowar_Odpad.EditValueChanged += cmbTowar_Odpad_EditValueChanged;
            Przycisk_Odpady_Dodaj.Click += Przycisk_Odpady_Dodaj_Click;
            Przycisk_Odpady_Modyfikuj.Click += Przycisk_Odpady_Modyfikuj_Click;
            Przycisk_Odpady_Usun.Click += Przycisk_Odpady_Usun_Click;
            Przycisk_Odpady_UtworzPozycje.Click += Przycisk_Odpady_UtworzPozycje_Click;
            WidokListy_Odpady.CustomSummaryCalculate += WidokListy_Odpady_CustomSummaryCalculate;
            WidokListy_Odpady.DoubleClick += WidokListy_Odpady_DoubleClick;
            Przycisk_Sprzet_Dodaj.Click += Przycisk_Sprzet_Dodaj_Click;
            Przycisk_Sprzet_Modyfikuj.Click += Przycisk_Sprzet_Modyfikuj_Click;
            Przycisk_Sprzet_Usun.Click += Przycisk_Sprzet_Usun_Click;
            Przycisk_Sprzet_UtworzPozycje.Click += Przycisk_Sprzet_UtworzPozycje_Click;
            WidokListy_Sprzet.CustomSummaryCalculate += WidokListy_Sprzet_CustomSummaryCalculate;
            WidokListy_Sprzet.DoubleClick += WidokListy_Sprzet_DoubleClick;
            Link_Kontrahent_Wybierz.OpenLink += Link_Kontrahent_Wybierz_OpenLink;
            Link_Transportujacy_Wybierz.OpenLink += Link_Transportujacy_Wybierz_OpenLink;
            Link_DodajKontrahenta.OpenLink += Link_DodajKontrahenta_OpenLink;
            Link_DodajTransportujacego.OpenLink += Link_DodajTransportujacego_OpenLink;
            cmbInstalacja_Wybierz.OpenLink += cmbInstalacja_Wybierz_OpenLink;
            Link_Anuluj_CelPrzekazanai.OpenLink += Link_Anuluj_CelPrzekazanai_OpenLink;
            Link_Oddzial_UsunPowiazanie.OpenLink += Link_Oddzial_UsunPowiazanie_OpenLink;
            PrzyciskWybierzMetode.Click += PrzyciskWybierzMetode_Click;
            TypPrzekazania.SelectedIndexChanged += TypPrzekazania_SelectedIndexChanged;
            TypDokumentu.SelectedIndexChanged += TypDokumentu_SelectedIndexChanged;
            Prowizja.CheckedChanged += Prowizja_CheckedChanged;
            Przycisk_Pliki_Dodaj.Click += Przycisk_Pliki_Dodaj_Click;
            Przycisk_Pliki_Pobierz.Click += Przycisk_Pliki_Pobierz_Click;
            Przycisk_Wazenia_Usun.Click += Przycisk_Wazenia_Usun_Click;
            Przycisk_BDO_Zaplanuj.Click += Przycisk_BDO_Zaplanuj_Click;
            Przycisk_BDO_Zatwierdz.Click += Przycisk_BDO_Zatwierdz_Click;
            Przycisk_BDO_Potwierdzenie.Click += Przycisk_BDO_Potwierdzenie_Click;
            Przycisk_BDO_Wydruk.Click += Przycisk_BDO_Wydruk_Click;
            BDO_Status_Odswiez.Click += BDO_Status_Odswiez_Click;
            Przycisk_BDO_Odrzuc.Click += Przycisk_BDO_Odrzuc_Click;
            Przycisk_BDO_Przyjmij_Ewidencja.Click += Przycisk_BDO_Przyjmij_Ewidencja_Click;
            Przycisk_BDO_Koryguj.Click += Przycisk_BDO_Koryguj_Click;
            Przycisk_PotwierdzTransport.Click += Przycisk_PotwierdzTransport_Click;
            Przycisk_WycofajDokument.Click += Przycisk_WycofajDokument_Click;
            PrzyjecieOdZwolnionego.CheckedChanged += PrzyjecieOdZwolnionego_CheckedChanged;
            BDO_PobierzObiekt.Click += BDO_PobierzObiekt_Click;
            Przycisk_Przenies_ZSEiE.Click += Przycisk_Przenies_ZSEiE_Click;
            BDO_Ewidencja_Przyjeto_UUID_Obiekt.Click += BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click;
            SwiadczenieUslug_Info_Wybierz.Click += SwiadczenieUslug_Info_Wybierz_Click;
            TransakcjaZagraniczna.CheckedChanged += TransakcjaZagraniczna_CheckedChanged;

            // xKPO_Okno
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "xKPO_Okno";
            Load += xKPO_Okno_Load;
        }
    }
}

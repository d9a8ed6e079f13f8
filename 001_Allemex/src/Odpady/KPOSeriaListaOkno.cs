/*
 * Lets the user manage the KPO document series and edit the KPO settings in one control that a
 * form hosts. The grid lists every xKPO_SeriaDokumentow in the Dane collection. Add and modify go
 * through DodajModyfikujSerieOkno, and delete goes through the collection's session. On Load the
 * editors are filled from Allemex.Dodatki.KonfiguracjaUstawien and the default waste code from
 * DefaultKodOdpadu.DefaultKodOdpaduId. OK writes the editors back, keeps the focused series in
 * xModel and ends the host form with OK, while the waste-code id is written at once by Wybierz and
 * Wyczyść. Importuj turns all series into import data for LmisWprowadzanieDane.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;

namespace Allemex.Odpady {
    /// <summary>
    /// Keeps the control out of the designer toolbox, so it is only placed from code.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class KPOSeriaListaOkno : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Holds the components created in InitializeComponent, among them the Dane collection, and
        /// is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Its Click runs PrzyciskOK_Click, the only path here that stores the settings and sets
        /// xModel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunSerie;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Read-only view of Dane; its focused row is what Modyfikuj, Usuń, double-click and OK act
        /// on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit DrukowanieListyKPO;
        private DevExpress.XtraEditors.SpinEdit KPO_IloscWydrukow;
        private DevExpress.XtraEditors.CheckEdit KPO_DrukujKomentarz;
        private DevExpress.XtraEditors.ComboBoxEdit KPOMagazyn_IloscStron;
        private DevExpress.XtraEditors.ComboBoxEdit KPO_TypWydruku;
        private DevExpress.XtraEditors.CheckEdit kpo_dokument_drukuj_podsumowanie;
        private DevExpress.XtraEditors.CheckEdit kpo_dokument_drukuj_specyfikacje_sprzetu;
        private DevExpress.XtraEditors.CheckEdit kpo_dokument_drukuj_operatora;
        private DevExpress.XtraEditors.CheckEdit kpo_oddzial_miejsce_przeznaczenia;
        /// <summary>
        /// XPO collection of xKPO_SeriaDokumentow that feeds the grid; its Session also serves the
        /// waste-code lookups and the deletion of a series.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.CheckEdit KPO_NieDrukujZer;
        private DevExpress.XtraEditors.CheckEdit KPO_NiePrzenos_Do_ZakladuPrzetwarzania;
        private DevExpress.XtraEditors.CheckEdit KPO_NiedrukujWniosku;
        private DevExpress.XtraEditors.CheckEdit KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona;
        private DevExpress.XtraEditors.CheckEdit KPO_DrukujKodKreskowy;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Importuj;
        private DevExpress.XtraEditors.CheckEdit KPO_BezTransportujacego;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujSerie;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajSerie;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit KPO_PrzekroczenieMasy_Ostrzegaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit KPO_PrzekroczenieMasy_Ilosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit KPO_BezMagazynu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit KPO_KazdaPozycjaWydaje;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.CheckEdit KPO_Drukuj_PozycjeOddzielnie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit KPO_AutomatycznieWykrywajKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit KPO_Drukowanie_PrzyjecieTylkoNumerObcy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// Its items come from xKPO_Okno.Rodzaje at Load, and its selected index, not its text, is
        /// what gets stored.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit KPO_DomyslnyTypDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.CheckEdit KPO_Drukuj_DomyslnyKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.MemoEdit KPO_DomyslnyKomentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit KPO_NieBlokujCen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.CheckEdit KPO_DrukujSkanPieczatki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        /// <summary>
        /// Read-only, so its text changes only through Load, Wybierz and Wyczyść, which keeps it in
        /// step with DefaultKodOdpadu.DefaultKodOdpaduId.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit KPO_DomyslnyKodOdpadu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.HyperLinkEdit KodOdpadu_Wyczysc;
        private DevExpress.XtraEditors.HyperLinkEdit KodOdpadu_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit KPO_Magazyn_DrukujOpisy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit KPO_TransportujeOdbiorca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit KPO_Pozycje_AutomatycznyWyborMiejsca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.ComboBoxEdit KPO_DomyslnaJednostka_ZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit KPO_IgnorujKontekst;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.CheckEdit KPO_ImportBDO_TypPrzyjecia_TypKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.CheckEdit KPO_PowiadamiajNadawce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Ewidencja_PozycjeDokumentu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Import_AutomatycznePWO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Import_AutomatycznyTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia;
        private DevExpress.XtraEditors.SpinEdit KPO_BDO_Import_AutomatycznePWO_IloscDni;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.CheckEdit KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;

        /// <summary>
        /// Only builds the controls; the stored settings are read later, in the Load handler.
        /// </summary>
        public KPOSeriaListaOkno() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the default waste code of the KPO cards (the one kept by Wybierz; none when its id is
        /// 0) and the KPO settings in the editors of their names, as the WE invoices' settings panel
        /// shows its own; the default card kind is one of the card's kinds.
        /// </summary>
        private void KPOSeriaListaOkno_Load(object sender, EventArgs e) {
            // An id of 0 means no default code and shows empty text; a nonzero id that the session
            // cannot find also shows empty text, because ?.Kod then gives null.
            KPO_DomyslnyKodOdpadu.Text = DefaultKodOdpadu.DefaultKodOdpaduId == 0 ? "" : Dane.Session.GetObjectByKey<xKodOdpadu>(DefaultKodOdpadu.DefaultKodOdpaduId)?.Kod;
            // The kinds must be added before SelectedIndex is set below, because the stored
            // setting is an index into this list. With three kinds, a stored 1 selects the second
            // one, and reordering Rodzaje would change which kind every saved index means.
            KPO_DomyslnyTypDokumentu.Properties.Items.AddRange(xKPO_Okno.Rodzaje);
            // Each line below copies one stored setting into the editor of the same name.
            // PrzyciskOK_Click writes the same set back, so an editor added here needs a matching
            // line there.
            KPO_IloscWydrukow.Value = Allemex.Dodatki.KonfiguracjaUstawien.KPO_IloscWydrukow;
            KPO_DrukujKomentarz.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujKomentarz;
            KPO_NieDrukujZer.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_NieDrukujZer;
            KPO_NiePrzenos_Do_ZakladuPrzetwarzania.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_NiePrzenos_Do_ZakladuPrzetwarzania;
            KPO_NiedrukujWniosku.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_NiedrukujWniosku;
            KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona;
            KPO_DrukujKodKreskowy.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujKodKreskowy;
            KPO_BezTransportujacego.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BezTransportujacego;
            KPO_PrzekroczenieMasy_Ostrzegaj.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_PrzekroczenieMasy_Ostrzegaj;
            // The int setting widens to the spin editor's decimal value; on OK the cast turns it
            // back into an int.
            KPO_PrzekroczenieMasy_Ilosc.Value = Allemex.Dodatki.KonfiguracjaUstawien.KPO_PrzekroczenieMasy_Ilosc;
            KPO_BezMagazynu.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BezMagazynu;
            KPO_KazdaPozycjaWydaje.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_KazdaPozycjaWydaje;
            KPO_Drukuj_PozycjeOddzielnie.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukuj_PozycjeOddzielnie;
            KPO_AutomatycznieWykrywajKEO.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_AutomatycznieWykrywajKEO;
            KPO_Drukowanie_PrzyjecieTylkoNumerObcy.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukowanie_PrzyjecieTylkoNumerObcy;
            KPO_DomyslnyTypDokumentu.SelectedIndex = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnyTypDokumentu;
            KPO_Drukuj_DomyslnyKomentarz.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukuj_DomyslnyKomentarz;
            KPO_DomyslnyKomentarz.Text = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnyKomentarz;
            KPO_NieBlokujCen.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_NieBlokujCen;
            KPO_DrukujSkanPieczatki.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujSkanPieczatki;
            KPO_Magazyn_DrukujOpisy.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_Magazyn_DrukujOpisy;
            KPO_TransportujeOdbiorca.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_TransportujeOdbiorca;
            KPO_Pozycje_AutomatycznyWyborMiejsca.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_Pozycje_AutomatycznyWyborMiejsca;
            // Unlike the document kind, the ZSEiE unit is kept as its text rather than as an
            // index.
            KPO_DomyslnaJednostka_ZSEiE.Text = Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnaJednostka_ZSEiE;
            KPO_IgnorujKontekst.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_IgnorujKontekst;
            KPO_PowiadamiajNadawce.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_PowiadamiajNadawce;
            KPO_BDO_Ewidencja_PozycjeDokumentu.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Ewidencja_PozycjeDokumentu;
            KPO_BDO_Import_AutomatycznePWO.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO;
            KPO_BDO_Import_AutomatycznyTowar.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznyTowar;
            KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie;
            KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia;
            KPO_BDO_Import_AutomatycznePWO_IloscDni.Value = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_IloscDni;
            KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport.Checked = Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport;
        }

        /// <summary>
        /// Opens the focused series for editing; with no focused row, for example on an empty list,
        /// it does nothing.
        /// </summary>
        private void PrzyciskModyfikujSerie_Click(object sender, EventArgs e) {
            object Serie = WidokListy.GetFocusedRow();
            if (Serie == null) return;
            DodajModyfikujSerieOkno.ModyfikujSerie(Serie, this);
        }


        /// <summary>
        /// Adding needs no selected row, so unlike the other buttons there is no focus check.
        /// </summary>
        private void PrzyciskDodajSerie_Click(object sender, EventArgs e) {

            DodajModyfikujSerieOkno.DodajNowaSerie(this);

        }

        /// <summary>
        /// Deletes the focused series after asking the user; with no focused row there is no
        /// question and no deletion.
        /// </summary>
        private void PrzyciskUsunSerie_Click(object sender, EventArgs e) {
            object Seria = WidokListy.GetFocusedRow();
            if (Seria == null) return;
            DialogResult ODP = Dialogi.PokazInformacje("Czy na pewno usunąć zaznaczoną serie?", MessageBoxButtons.YesNo);
            // Any answer other than No counts as consent; with Yes/No buttons that means Yes.
            if (ODP != DialogResult.No) {
                // The series is deleted through the session behind Dane, the same collection the
                // grid shows, and RefreshData then makes the grid read that collection again.
                Dane.Session.Delete(Seria);
                WidokListy.RefreshData();
            }



        }



        /// <summary>The series picked with OK: the focused one (none when no row is focused).</summary>
        public xKPO_SeriaDokumentow xModel;

        /// <summary>Stores the KPO settings of the editors, keeps the focused series and closes the hosting form with OK.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e) {
            // SpinEdit values are decimal and the settings are int, so the casts drop any fraction
            // toward zero: 2.7 copies become 2.
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_IloscWydrukow = (int)KPO_IloscWydrukow.Value;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujKomentarz = KPO_DrukujKomentarz.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_NieDrukujZer = KPO_NieDrukujZer.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_NiePrzenos_Do_ZakladuPrzetwarzania = KPO_NiePrzenos_Do_ZakladuPrzetwarzania.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_NiedrukujWniosku = KPO_NiedrukujWniosku.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona = KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujKodKreskowy = KPO_DrukujKodKreskowy.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BezTransportujacego = KPO_BezTransportujacego.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_PrzekroczenieMasy_Ostrzegaj = KPO_PrzekroczenieMasy_Ostrzegaj.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_PrzekroczenieMasy_Ilosc = (int)KPO_PrzekroczenieMasy_Ilosc.Value;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BezMagazynu = KPO_BezMagazynu.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_KazdaPozycjaWydaje = KPO_KazdaPozycjaWydaje.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukuj_PozycjeOddzielnie = KPO_Drukuj_PozycjeOddzielnie.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_AutomatycznieWykrywajKEO = KPO_AutomatycznieWykrywajKEO.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukowanie_PrzyjecieTylkoNumerObcy = KPO_Drukowanie_PrzyjecieTylkoNumerObcy.Checked;
            // The kind is saved as its position in xKPO_Okno.Rodzaje; with nothing selected,
            // SelectedIndex is -1 and that value is stored.
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnyTypDokumentu = KPO_DomyslnyTypDokumentu.SelectedIndex;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_Drukuj_DomyslnyKomentarz = KPO_Drukuj_DomyslnyKomentarz.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnyKomentarz = KPO_DomyslnyKomentarz.Text;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_NieBlokujCen = KPO_NieBlokujCen.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DrukujSkanPieczatki = KPO_DrukujSkanPieczatki.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_Magazyn_DrukujOpisy = KPO_Magazyn_DrukujOpisy.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_TransportujeOdbiorca = KPO_TransportujeOdbiorca.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_Pozycje_AutomatycznyWyborMiejsca = KPO_Pozycje_AutomatycznyWyborMiejsca.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_DomyslnaJednostka_ZSEiE = KPO_DomyslnaJednostka_ZSEiE.Text;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_IgnorujKontekst = KPO_IgnorujKontekst.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_PowiadamiajNadawce = KPO_PowiadamiajNadawce.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Ewidencja_PozycjeDokumentu = KPO_BDO_Ewidencja_PozycjeDokumentu.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO = KPO_BDO_Import_AutomatycznePWO.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznyTowar = KPO_BDO_Import_AutomatycznyTowar.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie = KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia = KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia.Checked;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_IloscDni = (int)KPO_BDO_Import_AutomatycznePWO_IloscDni.Value;
            Allemex.Dodatki.KonfiguracjaUstawien.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport = KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport.Checked;
            // This runs after all settings are stored. The as cast keeps the row only when it is
            // an xKPO_SeriaDokumentow, so with no focused row xModel becomes null.
            xModel = WidokListy.GetFocusedRow() as xKPO_SeriaDokumentow;
            // FindForm climbs to the form that hosts this control. If the control sits on no form,
            // the settings are still stored but nothing is closed.
            Form Okno = FindForm();
            // On a form shown with ShowDialog, setting DialogResult to OK ends the dialog, and the
            // caller can then read xModel.
            if (Okno != null) Okno.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The grid itself is not editable, so a double-click is the second way to open a series
        /// and does exactly what Modyfikuj does.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e) {
            object Daneserii = WidokListy.GetFocusedRow();
            if (Daneserii == null) return;
            DodajModyfikujSerieOkno.ModyfikujSerie(Daneserii, this);
        }

        /// <summary>
        /// Converts every listed series and hands them, together with the host form, to a new
        /// LmisWprowadzanieDane window.
        /// </summary>
        private void Przycisk_Importuj_Click(object sender, EventArgs e) {
            Form Dialer = FindForm();
            // OK is disabled before the hand-over and never re-enabled here, so once an import has
            // started the settings can no longer be stored from this form.
            PrzyciskOK.Enabled = false;


            List<DaneImportuTowaru> ListaDanych = new List<DaneImportuTowaru>();


            // Every series in Dane is converted in collection order, not only the focused one; an
            // empty collection gives an empty list.
            foreach (object danePomiary in Dane) {
                ListaDanych.Add(Konwersja.SerieNaDaneTowaru(danePomiary));
            }



            LmisWprowadzanieDane lmis = new LmisWprowadzanieDane(Dialer, ListaDanych);

            // When Przeloguj returns false, the host form is hidden and closed and the new window
            // is never shown. Otherwise the window is shown and the host form is only hidden, so
            // it stays alive.
            if (KlientaSie.Widziany.Przeloguj(lmis) == false) {
                Dialer.Hide();
                Dialer.Close();
            } else {
                lmis.Show();
                Dialer.Hide();
            }


        }

        /// <summary>
        /// The default waste code of the KPO cards picked in the catalogue, as the KPO card picks its
        /// code: its id kept (as Wyczyść clears it) and its code shown.
        /// </summary>
        private void KodOdpadu_Wybierz_OpenLink(object sender, OpenLinkEventArgs e) {
            // The search dialog is disposed when the using block ends, whatever its outcome. Its
            // Sesja is the session of Dane, so the search and the lookup below share one session.
            using (var ilForm = new xKodOdpadu_Szukaj { Sesja = Dane.Session, Zrodlo = 0, Klasyfikacja = -1 }) {
                // Only a Yes result whose code Find_ByKod resolves to an xKodOdpadu goes on;
                // cancelling or an unknown code leaves both the stored id and the text unchanged.
                if (ilForm.ShowDialog(this) != DialogResult.Yes || !(xKodOdpadu.Find_ByKod(Dane.Session, ilForm.KodOdpadu) is xKodOdpadu Kod)) return;
                // The id goes into the shared DefaultKodOdpadu at once, whether or not the user
                // later presses OK.
                DefaultKodOdpadu.DefaultKodOdpaduId = Kod.Id;
                KPO_DomyslnyKodOdpadu.Text = Kod.Kod;
            }
        }

        /// <summary>
        /// Sets the id to 0, the value Load reads as no default code; like Wybierz, it takes effect
        /// without OK.
        /// </summary>
        private void KodOdpadu_Wyczysc_OpenLink(object sender, OpenLinkEventArgs e) {
            DefaultKodOdpadu.DefaultKodOdpaduId = 0;
            KPO_DomyslnyKodOdpadu.Text = "";
        }

        /// <summary>
        /// Disposing the components also disposes Dane, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs: Serie with the grid and its buttons, Wydruk with the printing
        /// options, and BDO with the import options, with Serie selected first. The grid is bound
        /// to Dane and made read-only, and the waste-code box is read-only so that only the two
        /// links change it. Load is hooked last, so the editors receive their settings only when
        /// the control loads.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsunSerie = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikujSerie = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodajSerie = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Importuj = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components) { ObjectType = typeof(xKPO_SeriaDokumentow) };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DrukowanieListyKPO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KPO_IloscWydrukow = new DevExpress.XtraEditors.SpinEdit();
            this.KPO_DrukujKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.KPOMagazyn_IloscStron = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KPO_TypWydruku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.kpo_dokument_drukuj_podsumowanie = new DevExpress.XtraEditors.CheckEdit();
            this.kpo_dokument_drukuj_specyfikacje_sprzetu = new DevExpress.XtraEditors.CheckEdit();
            this.kpo_dokument_drukuj_operatora = new DevExpress.XtraEditors.CheckEdit();
            this.kpo_oddzial_miejsce_przeznaczenia = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_NieDrukujZer = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_NiePrzenos_Do_ZakladuPrzetwarzania = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_NiedrukujWniosku = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DrukujKodKreskowy = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BezTransportujacego = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_PrzekroczenieMasy_Ostrzegaj = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_PrzekroczenieMasy_Ilosc = new DevExpress.XtraEditors.SpinEdit();
            this.KPO_BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_KazdaPozycjaWydaje = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_Drukuj_PozycjeOddzielnie = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_AutomatycznieWykrywajKEO = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_Drukowanie_PrzyjecieTylkoNumerObcy = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DomyslnyTypDokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KPO_Drukuj_DomyslnyKomentarz = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DomyslnyKomentarz = new DevExpress.XtraEditors.MemoEdit();
            this.KPO_NieBlokujCen = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DrukujSkanPieczatki = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DomyslnyKodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu_Wyczysc = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodOdpadu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KPO_Magazyn_DrukujOpisy = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_TransportujeOdbiorca = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_Pozycje_AutomatycznyWyborMiejsca = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_DomyslnaJednostka_ZSEiE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KPO_IgnorujKontekst = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_ImportBDO_TypPrzyjecia_TypKontrahenta = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_PowiadamiajNadawce = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Ewidencja_PozycjeDokumentu = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Import_AutomatycznePWO = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Import_AutomatycznyTowar = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia = new DevExpress.XtraEditors.CheckEdit();
            this.KPO_BDO_Import_AutomatycznePWO_IloscDni = new DevExpress.XtraEditors.SpinEdit();
            this.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskUsunSerie);
            this.layoutControl1.Controls.Add(this.PrzyciskModyfikujSerie);
            this.layoutControl1.Controls.Add(this.PrzyciskDodajSerie);
            this.layoutControl1.Controls.Add(this.Przycisk_Importuj);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.DrukowanieListyKPO);
            this.layoutControl1.Controls.Add(this.KPO_IloscWydrukow);
            this.layoutControl1.Controls.Add(this.KPO_DrukujKomentarz);
            this.layoutControl1.Controls.Add(this.KPOMagazyn_IloscStron);
            this.layoutControl1.Controls.Add(this.KPO_TypWydruku);
            this.layoutControl1.Controls.Add(this.kpo_dokument_drukuj_podsumowanie);
            this.layoutControl1.Controls.Add(this.kpo_dokument_drukuj_specyfikacje_sprzetu);
            this.layoutControl1.Controls.Add(this.kpo_dokument_drukuj_operatora);
            this.layoutControl1.Controls.Add(this.kpo_oddzial_miejsce_przeznaczenia);
            this.layoutControl1.Controls.Add(this.KPO_NieDrukujZer);
            this.layoutControl1.Controls.Add(this.KPO_NiePrzenos_Do_ZakladuPrzetwarzania);
            this.layoutControl1.Controls.Add(this.KPO_NiedrukujWniosku);
            this.layoutControl1.Controls.Add(this.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona);
            this.layoutControl1.Controls.Add(this.KPO_DrukujKodKreskowy);
            this.layoutControl1.Controls.Add(this.KPO_BezTransportujacego);
            this.layoutControl1.Controls.Add(this.KPO_PrzekroczenieMasy_Ostrzegaj);
            this.layoutControl1.Controls.Add(this.KPO_PrzekroczenieMasy_Ilosc);
            this.layoutControl1.Controls.Add(this.KPO_BezMagazynu);
            this.layoutControl1.Controls.Add(this.KPO_KazdaPozycjaWydaje);
            this.layoutControl1.Controls.Add(this.KPO_Drukuj_PozycjeOddzielnie);
            this.layoutControl1.Controls.Add(this.KPO_AutomatycznieWykrywajKEO);
            this.layoutControl1.Controls.Add(this.KPO_Drukowanie_PrzyjecieTylkoNumerObcy);
            this.layoutControl1.Controls.Add(this.KPO_DomyslnyTypDokumentu);
            this.layoutControl1.Controls.Add(this.KPO_Drukuj_DomyslnyKomentarz);
            this.layoutControl1.Controls.Add(this.KPO_DomyslnyKomentarz);
            this.layoutControl1.Controls.Add(this.KPO_NieBlokujCen);
            this.layoutControl1.Controls.Add(this.KPO_DrukujSkanPieczatki);
            this.layoutControl1.Controls.Add(this.KPO_DomyslnyKodOdpadu);
            this.layoutControl1.Controls.Add(this.KodOdpadu_Wyczysc);
            this.layoutControl1.Controls.Add(this.KodOdpadu_Wybierz);
            this.layoutControl1.Controls.Add(this.KPO_Magazyn_DrukujOpisy);
            this.layoutControl1.Controls.Add(this.KPO_TransportujeOdbiorca);
            this.layoutControl1.Controls.Add(this.KPO_Pozycje_AutomatycznyWyborMiejsca);
            this.layoutControl1.Controls.Add(this.KPO_DomyslnaJednostka_ZSEiE);
            this.layoutControl1.Controls.Add(this.KPO_IgnorujKontekst);
            this.layoutControl1.Controls.Add(this.KPO_ImportBDO_TypPrzyjecia_TypKontrahenta);
            this.layoutControl1.Controls.Add(this.KPO_PowiadamiajNadawce);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Ewidencja_PozycjeDokumentu);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznePWO);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznyTowar);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznePWO_IloscDni);
            this.layoutControl1.Controls.Add(this.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // buttons
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskUsunSerie.Name = "PrzyciskUsunSerie";
            this.PrzyciskUsunSerie.Text = "Usuń";
            this.PrzyciskUsunSerie.Click += new System.EventHandler(this.PrzyciskUsunSerie_Click);
            this.PrzyciskModyfikujSerie.Name = "PrzyciskModyfikujSerie";
            this.PrzyciskModyfikujSerie.Text = "Modyfikuj";
            this.PrzyciskModyfikujSerie.Click += new System.EventHandler(this.PrzyciskModyfikujSerie_Click);
            this.PrzyciskDodajSerie.Name = "PrzyciskDodajSerie";
            this.PrzyciskDodajSerie.Text = "Dodaj";
            this.PrzyciskDodajSerie.Click += new System.EventHandler(this.PrzyciskDodajSerie_Click);
            this.Przycisk_Importuj.Name = "Przycisk_Importuj";
            this.Przycisk_Importuj.Text = "Importuj";
            this.Przycisk_Importuj.Click += new System.EventHandler(this.Przycisk_Importuj_Click);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // editors
            // 
            this.DrukowanieListyKPO.Name = "DrukowanieListyKPO";
            this.DrukowanieListyKPO.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.KPO_IloscWydrukow.Name = "KPO_IloscWydrukow";
            this.KPO_IloscWydrukow.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.KPOMagazyn_IloscStron.Name = "KPOMagazyn_IloscStron";
            this.KPOMagazyn_IloscStron.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.KPO_TypWydruku.Name = "KPO_TypWydruku";
            this.KPO_TypWydruku.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.KPO_PrzekroczenieMasy_Ilosc.Name = "KPO_PrzekroczenieMasy_Ilosc";
            this.KPO_PrzekroczenieMasy_Ilosc.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.KPO_DomyslnyTypDokumentu.Name = "KPO_DomyslnyTypDokumentu";
            this.KPO_DomyslnyTypDokumentu.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.KPO_DomyslnyKomentarz.Name = "KPO_DomyslnyKomentarz";
            this.KPO_DomyslnyKodOdpadu.Name = "KPO_DomyslnyKodOdpadu";
            this.KPO_DomyslnyKodOdpadu.Properties.ReadOnly = true;
            this.KodOdpadu_Wyczysc.EditValue = "Wyczyść";
            this.KodOdpadu_Wyczysc.Name = "KodOdpadu_Wyczysc";
            this.KodOdpadu_Wyczysc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KodOdpadu_Wyczysc_OpenLink);
            this.KodOdpadu_Wybierz.EditValue = "Wybierz";
            this.KodOdpadu_Wybierz.Name = "KodOdpadu_Wybierz";
            this.KodOdpadu_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KodOdpadu_Wybierz_OpenLink);
            this.KPO_DomyslnaJednostka_ZSEiE.Name = "KPO_DomyslnaJednostka_ZSEiE";
            this.KPO_DomyslnaJednostka_ZSEiE.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.KPO_BDO_Import_AutomatycznePWO_IloscDni.Name = "KPO_BDO_Import_AutomatycznePWO_IloscDni";
            this.KPO_BDO_Import_AutomatycznePWO_IloscDni.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            // 
            // check boxes
            // 
            this.KPO_DrukujKomentarz.Name = "KPO_DrukujKomentarz";
            this.KPO_DrukujKomentarz.Properties.Caption = "Drukuj komentarz";
            this.kpo_dokument_drukuj_podsumowanie.Name = "kpo_dokument_drukuj_podsumowanie";
            this.kpo_dokument_drukuj_podsumowanie.Properties.Caption = "Drukuj podsumowanie";
            this.kpo_dokument_drukuj_specyfikacje_sprzetu.Name = "kpo_dokument_drukuj_specyfikacje_sprzetu";
            this.kpo_dokument_drukuj_specyfikacje_sprzetu.Properties.Caption = "Drukuj specyfikację sprzętu";
            this.kpo_dokument_drukuj_operatora.Name = "kpo_dokument_drukuj_operatora";
            this.kpo_dokument_drukuj_operatora.Properties.Caption = "Drukuj operatora";
            this.kpo_oddzial_miejsce_przeznaczenia.Name = "kpo_oddzial_miejsce_przeznaczenia";
            this.kpo_oddzial_miejsce_przeznaczenia.Properties.Caption = "Oddział jako miejsce przeznaczenia";
            this.KPO_NieDrukujZer.Name = "KPO_NieDrukujZer";
            this.KPO_NieDrukujZer.Properties.Caption = "Nie drukuj zer";
            this.KPO_NiePrzenos_Do_ZakladuPrzetwarzania.Name = "KPO_NiePrzenos_Do_ZakladuPrzetwarzania";
            this.KPO_NiePrzenos_Do_ZakladuPrzetwarzania.Properties.Caption = "Nie przenoś do zakładu przetwarzania";
            this.KPO_NiedrukujWniosku.Name = "KPO_NiedrukujWniosku";
            this.KPO_NiedrukujWniosku.Properties.Caption = "Nie drukuj wniosku";
            this.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona.Name = "KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona";
            this.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona.Properties.Caption = "Specyfikacja sprzętu na oddzielnej stronie";
            this.KPO_DrukujKodKreskowy.Name = "KPO_DrukujKodKreskowy";
            this.KPO_DrukujKodKreskowy.Properties.Caption = "Drukuj kod kreskowy";
            this.KPO_BezTransportujacego.Name = "KPO_BezTransportujacego";
            this.KPO_BezTransportujacego.Properties.Caption = "Bez transportującego";
            this.KPO_PrzekroczenieMasy_Ostrzegaj.Name = "KPO_PrzekroczenieMasy_Ostrzegaj";
            this.KPO_PrzekroczenieMasy_Ostrzegaj.Properties.Caption = "Ostrzegaj o przekroczeniu masy";
            this.KPO_BezMagazynu.Name = "KPO_BezMagazynu";
            this.KPO_BezMagazynu.Properties.Caption = "Bez magazynu";
            this.KPO_KazdaPozycjaWydaje.Name = "KPO_KazdaPozycjaWydaje";
            this.KPO_KazdaPozycjaWydaje.Properties.Caption = "Każda pozycja wydaje";
            this.KPO_Drukuj_PozycjeOddzielnie.Name = "KPO_Drukuj_PozycjeOddzielnie";
            this.KPO_Drukuj_PozycjeOddzielnie.Properties.Caption = "Drukuj pozycje oddzielnie";
            this.KPO_AutomatycznieWykrywajKEO.Name = "KPO_AutomatycznieWykrywajKEO";
            this.KPO_AutomatycznieWykrywajKEO.Properties.Caption = "Automatycznie wykrywaj KEO";
            this.KPO_Drukowanie_PrzyjecieTylkoNumerObcy.Name = "KPO_Drukowanie_PrzyjecieTylkoNumerObcy";
            this.KPO_Drukowanie_PrzyjecieTylkoNumerObcy.Properties.Caption = "Przy przyjęciu drukuj tylko numer obcy";
            this.KPO_Drukuj_DomyslnyKomentarz.Name = "KPO_Drukuj_DomyslnyKomentarz";
            this.KPO_Drukuj_DomyslnyKomentarz.Properties.Caption = "Drukuj domyślny komentarz";
            this.KPO_NieBlokujCen.Name = "KPO_NieBlokujCen";
            this.KPO_NieBlokujCen.Properties.Caption = "Nie blokuj cen";
            this.KPO_DrukujSkanPieczatki.Name = "KPO_DrukujSkanPieczatki";
            this.KPO_DrukujSkanPieczatki.Properties.Caption = "Drukuj skan pieczątki";
            this.KPO_Magazyn_DrukujOpisy.Name = "KPO_Magazyn_DrukujOpisy";
            this.KPO_Magazyn_DrukujOpisy.Properties.Caption = "Drukuj opisy";
            this.KPO_TransportujeOdbiorca.Name = "KPO_TransportujeOdbiorca";
            this.KPO_TransportujeOdbiorca.Properties.Caption = "Transportuje odbiorca";
            this.KPO_Pozycje_AutomatycznyWyborMiejsca.Name = "KPO_Pozycje_AutomatycznyWyborMiejsca";
            this.KPO_Pozycje_AutomatycznyWyborMiejsca.Properties.Caption = "Automatyczny wybór miejsca";
            this.KPO_IgnorujKontekst.Name = "KPO_IgnorujKontekst";
            this.KPO_IgnorujKontekst.Properties.Caption = "Ignoruj kontekst";
            this.KPO_ImportBDO_TypPrzyjecia_TypKontrahenta.Name = "KPO_ImportBDO_TypPrzyjecia_TypKontrahenta";
            this.KPO_ImportBDO_TypPrzyjecia_TypKontrahenta.Properties.Caption = "Typ przyjęcia według typu kontrahenta";
            this.KPO_PowiadamiajNadawce.Name = "KPO_PowiadamiajNadawce";
            this.KPO_PowiadamiajNadawce.Properties.Caption = "Powiadamiaj nadawcę";
            this.KPO_BDO_Ewidencja_PozycjeDokumentu.Name = "KPO_BDO_Ewidencja_PozycjeDokumentu";
            this.KPO_BDO_Ewidencja_PozycjeDokumentu.Properties.Caption = "Ewidencja według pozycji dokumentu";
            this.KPO_BDO_Import_AutomatycznePWO.Name = "KPO_BDO_Import_AutomatycznePWO";
            this.KPO_BDO_Import_AutomatycznePWO.Properties.Caption = "Automatyczne PWO";
            this.KPO_BDO_Import_AutomatycznyTowar.Name = "KPO_BDO_Import_AutomatycznyTowar";
            this.KPO_BDO_Import_AutomatycznyTowar.Properties.Caption = "Automatyczny towar";
            this.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie.Name = "KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie";
            this.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie.Properties.Caption = "Każde przekazanie";
            this.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia.Name = "KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia";
            this.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia.Properties.Caption = "Po wygenerowaniu potwierdzenia";
            this.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport.Name = "KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport";
            this.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport.Properties.Caption = "Po rzeczywistym transporcie";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup10,
            this.layoutControlGroup3});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Serie";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9});
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Text = "Serie dokumentów";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem23,
            this.emptySpaceItem14});
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Text = "Wydruk";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.emptySpaceItem3,
            this.layoutControlItem13,
            this.emptySpaceItem15,
            this.layoutControlItem8,
            this.emptySpaceItem17,
            this.layoutControlItem10,
            this.emptySpaceItem18,
            this.layoutControlItem7,
            this.emptySpaceItem19,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.emptySpaceItem5});
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Dokument";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.layoutControlItem22,
            this.layoutControlItem20,
            this.layoutControlItem16});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Text = "Opcje";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem17,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem4,
            this.layoutControlItem29,
            this.emptySpaceItem6,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem7,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.emptySpaceItem8,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem18,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.emptySpaceItem9});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "BDO";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.emptySpaceItem10,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlGroup6});
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Text = "Automatyczne PWO";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem26,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.emptySpaceItem11,
            this.emptySpaceItem12});
            // 
            // empty space items
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.KPO_PrzekroczenieMasy_Ostrzegaj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.PrzyciskUsunSerie;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.PrzyciskModyfikujSerie;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.PrzyciskDodajSerie;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.Lista;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.KPO_DrukujKomentarz;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem8.Control = this.KPOMagazyn_IloscStron;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Ilość stron";
            this.layoutControlItem9.Control = this.kpo_dokument_drukuj_podsumowanie;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.KPO_TypWydruku;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Typ wydruku";
            this.layoutControlItem11.Control = this.KPO_BDO_Import_AutomatycznyTowar;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.KPO_BDO_Import_AutomatycznePWO_KazdePrzekazanie;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Control = this.KPO_IloscWydrukow;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Ilość wydruków";
            this.layoutControlItem14.Control = this.kpo_dokument_drukuj_specyfikacje_sprzetu;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.kpo_dokument_drukuj_operatora;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem16.Control = this.KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.KPO_BezTransportujacego;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Control = this.KPO_TransportujeOdbiorca;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem19.Control = this.KPO_DrukujKodKreskowy;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem20.Control = this.KPO_NiedrukujWniosku;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.kpo_oddzial_miejsce_przeznaczenia;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem22.Control = this.KPO_NiePrzenos_Do_ZakladuPrzetwarzania;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.Przycisk_Importuj;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem24.Control = this.KPO_NieDrukujZer;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.TextVisible = false;
            this.layoutControlItem25.Control = this.DrukowanieListyKPO;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Text = "Drukowanie listy";
            this.layoutControlItem26.Control = this.KPO_BDO_Import_AutomatycznePWO_WygenerowaniePotwierdzenia;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem27.Control = this.KPO_PrzekroczenieMasy_Ilosc;
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Text = "Dopuszczalne przekroczenie";
            this.layoutControlItem28.Control = this.KPO_BezMagazynu;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.TextVisible = false;
            this.layoutControlItem29.Control = this.KPO_KazdaPozycjaWydaje;
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.TextVisible = false;
            this.layoutControlItem30.Control = this.KPO_Drukuj_PozycjeOddzielnie;
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem31.Control = this.KPO_AutomatycznieWykrywajKEO;
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem32.Control = this.KPO_Drukowanie_PrzyjecieTylkoNumerObcy;
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem33.Control = this.KPO_DomyslnyTypDokumentu;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Text = "Domyślny typ dokumentu";
            this.layoutControlItem34.Control = this.KPO_Drukuj_DomyslnyKomentarz;
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItem35.Control = this.KPO_DomyslnyKomentarz;
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Text = "Domyślny komentarz";
            this.layoutControlItem36.Control = this.KPO_NieBlokujCen;
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem37.Control = this.KPO_DrukujSkanPieczatki;
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem38.Control = this.KPO_DomyslnyKodOdpadu;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Text = "Domyślny kod odpadu";
            this.layoutControlItem39.Control = this.KodOdpadu_Wyczysc;
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem40.Control = this.KodOdpadu_Wybierz;
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.TextVisible = false;
            this.layoutControlItem41.Control = this.KPO_Magazyn_DrukujOpisy;
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.TextVisible = false;
            this.layoutControlItem42.Control = this.KPO_Pozycje_AutomatycznyWyborMiejsca;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.TextVisible = false;
            this.layoutControlItem43.Control = this.KPO_DomyslnaJednostka_ZSEiE;
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Text = "Domyślna jednostka ZSEiE";
            this.layoutControlItem44.Control = this.KPO_IgnorujKontekst;
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.TextVisible = false;
            this.layoutControlItem45.Control = this.KPO_ImportBDO_TypPrzyjecia_TypKontrahenta;
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem46.Control = this.KPO_PowiadamiajNadawce;
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.TextVisible = false;
            this.layoutControlItem47.Control = this.KPO_BDO_Ewidencja_PozycjeDokumentu;
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem48.Control = this.KPO_BDO_Import_AutomatycznePWO;
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.TextVisible = false;
            this.layoutControlItem49.Control = this.KPO_BDO_Import_AutomatycznePWO_IloscDni;
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Text = "Ilość dni";
            this.layoutControlItem50.Control = this.KPO_BDO_Import_AutomatycznePWO_RzeczywistyTransport;
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.TextVisible = false;
            // 
            // KPOSeriaListaOkno
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "KPOSeriaListaOkno";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.KPOSeriaListaOkno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

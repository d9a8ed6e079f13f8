using System;
using System.ComponentModel;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Allemex.Odpady {
    /// <summary>
    /// Dialog for one line of a waste transfer record; it is built as a layout control hosting
    /// editors, grid lookups and a popup menu.
    /// </summary>
    public class xKPO_Odpady_Okno : XtraForm {
        DateTime dataWystawienia;
        /// <summary>
        /// Holds the components created by InitializeComponent, such as the bar manager and the XPO
        /// collection.
        /// </summary>
        IContainer components;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        EmptySpaceItem emptySpaceItem2;
        SimpleButton Przycisk_Anuluj;
        SimpleButton Przycisk_OK;
        /// <summary>
        /// Each LayoutControlItem wraps one editor together with its caption, so hiding the item
        /// hides both and lets the layout close the gap.
        /// </summary>
        LayoutControlItem layoutControlItem1;
        LayoutControlItem layoutControlItem2;
        ComboBoxEdit cmbNumerRejestracyjny;
        DateEdit data;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        LayoutControlGroup Grupa_DaneTowaru;
        HyperLinkEdit Link_WybierzTowar;
        EmptySpaceItem emptySpaceItem6;
        LayoutControlItem layoutControlItem5;
        TextEdit Towar_KodOdpadu;
        LayoutControlItem layoutControlItem6;
        TextEdit Towar_Nazwa;
        LayoutControlItem layoutControlItem7;
        MemoEdit opis;
        LayoutControlItem layoutControlItem9;
        TextEdit NumerFVAT;
        LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Fields prefixed Kontener_ are the layout items around their editors, so a field can be
        /// shown or hidden as a whole rather than by toggling the bare editor.
        /// </summary>
        LayoutControlItem Kontener_cmbTowar;
        /// <summary>
        /// XPO collection available to the lookups of this form.
        /// </summary>
        XPCollection Dane;
        ComboBoxEdit Jednostka;
        CalcEdit CenaNetto;
        CalcEdit MasaOdpadow;
        LayoutControlItem layoutControlItem11;
        LayoutControlItem Kontener_CenaNetto;
        LayoutControlItem layoutControlItem13;
        MemoEdit Towar_RodzajOdpadu;
        LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Searchable grid lookup; its columns are defined on gridView1 below.
        /// </summary>
        dsSearchLookUpEdit cmbTowar;
        GridView gridView1;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn3;
        GridColumn gridColumn4;
        GridColumn gridColumn5;
        CalcEdit IloscWydana;
        LayoutControlItem Kontener_IloscWydana;
        TextEdit KartaEwidencji;
        /// <summary>
        /// Drop-down button that opens the Menu_KartaEwidencji popup of record-card kinds.
        /// </summary>
        DropDownButton KartaEwidencji_Wybierz;
        /// <summary>
        /// A DevExpress PopupMenu needs a BarManager to display its items, so this manager exists
        /// even though the dialog shows no toolbar.
        /// </summary>
        BarManager PaskiNarzedzi;
        /// <summary>
        /// The four dock controls are the surfaces the bar manager docks into and are created
        /// together with it.
        /// </summary>
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarButtonItem Menu_KartaEwidencji_KEO;
        BarButtonItem Menu_KartaEwidencji_KEOP;
        BarButtonItem Menu_KartaEwidencji_KEZSEiE;
        /// <summary>
        /// Record-card kinds KEO, KEOP, KEZSEiE and KEOK, each with its own ItemClick handler.
        /// </summary>
        PopupMenu Menu_KartaEwidencji;
        CalcEdit WartoscNetto;
        LayoutControlItem Kontener_WartoscNetto;
        /// <summary>
        /// Record-card availability shown next to the requested mass.
        /// </summary>
        CalcEdit KartaEwidencji_Dostepnosc;
        CalcEdit CenaZrodlowa;
        LayoutControlItem Kontener_CenaZrodlowa;
        SimpleButton Przycisk_Dostepnosc_KartaEwidencji;
        HyperLinkEdit cmbNumerRejestracyjny_Wybierz;
        LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Stock availability for the warehouse selected in cmbMagazyn.
        /// </summary>
        CalcEdit Dostepnosc_Magazyn;
        EmptySpaceItem emptySpaceItem8;
        LayoutControlItem layoutControlItem21;
        HyperLinkEdit Dostepnosc_Magazyn_Sprawdz;
        LayoutControlItem layoutControlItem22;
        ComboBoxEdit cmbMagazyn;
        LayoutControlItem layoutControlItem23;
        ComboBoxEdit RodzajBaterii;
        LayoutControlItem Kontener_RodzajBaterii;
        ComboBoxEdit Obszar;
        LayoutControlItem Kontener_Obszar;
        /// <summary>
        /// Tabbed group that splits the line details across pages inside one layout.
        /// </summary>
        TabbedControlGroup tabbedControlGroup1;
        LayoutControlGroup layoutControlGroup2;
        EmptySpaceItem emptySpaceItem11;
        LayoutControlGroup layoutControlGroup4;
        EmptySpaceItem emptySpaceItem1;
        DateEdit DataZamknieciaWorka;
        LayoutControlItem layoutControlItem12;
        LayoutControlGroup layoutControlGroup5;
        ComboBoxEdit Miejsce_Wojewodztwo;
        LayoutControlItem layoutControlItem15;
        TextEdit Miejsce_NrLokalu;
        TextEdit Miejsce_NrDomu;
        TextEdit Miejsce_Ulica;
        TextEdit Miejsce_KodPocztowy;
        TextEdit Miejsce_Miasto;
        TextEdit Miejsce_Gmina;
        LayoutControlItem layoutControlItem16;
        LayoutControlItem layoutControlItem18;
        LayoutControlItem layoutControlItem24;
        LayoutControlItem layoutControlItem25;
        LayoutControlItem layoutControlItem26;
        LayoutControlItem layoutControlItem27;
        CalcEdit SuchaMasa;
        LayoutControlItem layoutControlItem28;
        TextEdit PKWUiU;
        LayoutControlItem layoutControlItem29;
        ComboBoxEdit cmbKodOdpadu;
        LayoutControlItem layoutControlItem30;
        LayoutControlItem layoutControlItem31;
        /// <summary>
        /// Second searchable grid lookup, with its own view and columns.
        /// </summary>
        dsSearchLookUpEdit cmbMiejsceProwadzenia;
        GridView dsSearchLookUpEdit1View;
        GridColumn gridColumn6;
        GridColumn gridColumn7;
        GridColumn gridColumn8;
        CheckEdit Prowizja;
        TextEdit NumerCertyfikatu;
        MemoEdit NumerPojemnika;
        LayoutControlGroup layoutControlGroup6;
        EmptySpaceItem emptySpaceItem3;
        LayoutControlItem layoutControlItem34;
        LayoutControlItem layoutControlItem33;
        TextEdit KwitWagowy_Numer;
        LayoutControlItem layoutControlItem35;
        CalcEdit Zanieczyszczenia;
        LayoutControlItem layoutControlItem36;
        CalcEdit Komunalne_Przekazane_Skladowanie;
        CalcEdit Komunalne_Przekazane_TermiczneP;
        CalcEdit Komunalne_Przekazane_MBP;
        CalcEdit Komunalne_Przekazane_Sortowanie;
        CalcEdit Komunalne_Przekazane_InneProcesy;
        LayoutControlGroup layoutControlGroup7;
        LayoutControlItem layoutControlItem38;
        EmptySpaceItem emptySpaceItem12;
        EmptySpaceItem emptySpaceItem13;
        LayoutControlItem layoutControlItem39;
        LayoutControlItem layoutControlItem40;
        LayoutControlItem layoutControlItem41;
        LayoutControlItem layoutControlItem37;
        TextEdit ZrodlowaGrupaSprzetu;
        SimpleButton ZrodlowaGrupaSprzetu_Wybierz;
        TextEdit BDO_UUID;
        SimpleButton ZrodlowaGrupaSprzetu_Usun;
        SimpleButton BDO_Ewidencja_Przyjeto_UUID_Obiekt;
        CheckEdit EwidencjaPapierowa;
        DateEdit DataWytworzenia;
        BarButtonItem Menu_KartaEwidencji_KEOK;
        MemoEdit BDO_Komentarz_Ewidencja;
        TabbedControlGroup tabbedControlGroup2;
        LayoutControlGroup layoutControlGroup3;
        EmptySpaceItem emptySpaceItem4;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem Kontener_KartaEwidencji_Wybierz;
        EmptySpaceItem emptySpaceItem5;
        LayoutControlItem layoutControlItem17;
        LayoutControlItem layoutControlItem19;
        LayoutControlItem layoutControlItem32;
        LayoutControlItem layoutControlItem42;
        LayoutControlItem layoutControlItem43;
        LayoutControlItem layoutControlItem44;
        EmptySpaceItem emptySpaceItem7;
        LayoutControlItem layoutControlItem45;
        LayoutControlItem Kontener_BDO_Ewidencja_Przyjeto_UUID;
        LayoutControlItem layoutControlItem46;
        LayoutControlItem layoutControlItem47;
        LayoutControlGroup layoutControlGroup8;
        LayoutControlItem layoutControlItem111;

        /// <summary>
        /// InitializeComponent must run before any property or handler touches the controls,
        /// because every editor field is created there.
        /// </summary>
        public xKPO_Odpady_Okno() {
            InitializeComponent();
        }

        public xKPO_Odpady xModel {
            get => default;
            set {
            }
        }

        public string Dokument_KodOdpadu {
            get => default;
            set {
            }
        }

        public string Dokument_RodzajOdpadu {
            get => default;
            set {
            }
        }

        /// <summary>
        /// The getter returns the dataWystawienia field.
        /// </summary>
        public DateTime Dokument_DataWystawienia {
            get => dataWystawienia; 
            set {
            }
        }

        public int Dokument_Typ {
            get => default;
            set {
            }
        }

        void Przycisk_OK_Click(object sender, EventArgs e) {
        }

        void xKPO_Odpady_Okno_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Controls whether the area editor is visible through its Kontener_Obszar layout item.
        /// </summary>
        void PokazObszar() {
        }

        /// <summary>
        /// Controls whether the battery type editor is visible through its Kontener_RodzajBaterii
        /// layout item.
        /// </summary>
        void PokazRodzajBaterii() {
        }

        void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e) {
        }

        void cmbTowar_EditValueChanged(object sender, EventArgs e) {
        }

        void Menu_KartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e) {
        }

        void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e) {
        }

        void Menu_KartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e) {
        }

        public void Wykryj_KEO() {
        }

        void MasaOdpadow_EditValueChanged(object sender, EventArgs e) {
        }

        void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, EventArgs e) {
        }

        void cmbNumerRejestracyjny_Wybierz_OpenLink(object sender, OpenLinkEventArgs e) {
        }

        void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e) {
        }

        void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e) {
        }

        void cmbMiejsceProwadzenia_EditValueChanged(object sender, EventArgs e) {
        }

        void MasaOdpadow_Click(object sender, EventArgs e) {
        }

        void ZrodlowaGrupaSprzetu_Wybierz_Click(object sender, EventArgs e) {
        }

        void ZrodlowaGrupaSprzetu_Usun_Click(object sender, EventArgs e) {
        }

        void BDO_Ewidencja_Przyjeto_UUID_Obiekt_Click(object sender, EventArgs e) {
        }

        void Menu_KartaEwidencji_KEOK_ItemClick(object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// Standard Windows Forms disposal override; the components container owns the non-visual
        /// components created by the designer.
        /// </summary>
        protected override void Dispose(bool disposing) {
        }

        void InitializeComponent() {
        }
    }
}

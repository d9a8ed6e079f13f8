using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Form for a single waste-processing document, built on the DevExpress XtraForm so the
    /// DevExpress skin applies to it and to the controls it hosts.
    /// </summary>
    public class PDSOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Document bound to this form; it is kept apart from the public xModel property.
        /// </summary>
        private xPDS model;
        /// <summary>
        /// XPO unit of work the form uses; objects loaded through one UnitOfWork should not be
        /// mixed with objects from another session.
        /// </summary>
        private UnitOfWork sesja;
        /// <summary>
        /// Equipment definition chosen for the dismantling; it is kept apart from the public
        /// Definicja property.
        /// </summary>
        private Sprzet definicja;
        /// <summary>
        /// Masses are held as decimal rather than double, so sums and differences of entered values
        /// keep their decimal digits exactly.
        /// </summary>
        private decimal masa_zebranego;
        private decimal masa_przetworzonego;
        private System.ComponentModel.IContainer components;
        private CalcEdit Masa;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton PrzyciskUsunPowiazanie;
        private SimpleButton PrzyciskWybierzDokument;
        private TextEdit NumerDokumentuPowiazanego;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskDrukuj;
        private DateEdit DataWystawienia;
        private TextEdit Numer;
        private SimpleButton PrzyciskUsun;
        private SimpleButton PrzyciskModyfikuj;
        private SimpleButton PrzyciskDodaj;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Group for the collected, processed and remaining masses, together with the refresh
        /// button and its label.
        /// </summary>
        private LayoutControlGroup Grupa_Masy;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton PrzyciskPrzeladujDaneZebranego;
        private LabelControl Etykieta_Przycisk_Odswiez;
        private LabelControl MasaZebranegoTekst;
        private LabelControl MasaPrzetworzonegoTekst;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem16;
        /// <summary>
        /// These containers are named so their visibility can be switched as one with the refresh
        /// button they hold.
        /// </summary>
        private LayoutControlItem Kontener_Etykieta_Przycisk_Odswiez;
        private LayoutControlItem Kontener_PrzyciskPrzeladujDaneZebranego;
        private SimpleButton PrzyciskWybierzDefinicjeSprzetu;
        private LayoutControlItem layoutControlItem19;
        private GridColumn KolumnaCena;
        private GridColumn KolumnaWartosc;
        private TextEdit metoda_demontazu;
        private DateEdit DataDemontazu;
        private LabelControl labelControl3;
        private LayoutControlItem KontenerStanMagazynowy_Etykieta;
        private LabelControl StanMagazynowyTekst;
        private LayoutControlItem KontenerStanMagazynowy_Wartosc;
        private SimpleButton PrzyciskUaktualnijPowiazania;
        private LayoutControlItem kontener_UaktualnijPowiazania;
        private CalcEdit ilosc_sztuk;
        private SimpleButton PrzyciskWybierzMetodeDemontazu;
        private GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem Kontener_IloscSztuk;
        private LayoutControlItem Kontener_Masa;
        /// <summary>
        /// Empty space item whose name marks the place for the processing-kind description in the
        /// layout.
        /// </summary>
        private EmptySpaceItem OpisRodzajuPrzetwarzania;
        private GridColumn PDSOkno_KartaEwidencji;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem26;
        private MemoEdit Komentarz;
        private TabbedControlGroup Zakladki;
        private LayoutControlGroup Zakladka_Odpady;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup Zakladka_Komentarz;
        private LayoutControlItem layoutControlItem6;
        private CalcEdit MasaPozostala;
        private LayoutControlItem Kontener_MasaPozostala;
        private LayoutControlGroup Grupa_Sprzet;
        private HyperLinkEdit Link_WybierzSprzet;
        private LayoutControlItem layoutControlItem27;
        private TextEdit NazwaSprzetu;
        private LayoutControlItem layoutControlItem28;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlGroup Zakladka_Zleceniodawca;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem8;
        private RichEditControl Wprowadzajacy_Info;
        private LayoutControlItem layoutControlItem7;
        private HyperLinkEdit Link_WybierzKontrahenta;
        private LayoutControlItem layoutControlItem31;
        private HyperLinkEdit Link_Wprowadzajacy_UsunPowiazanie;
        private LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Lookup editors of the dsSearchLookUpEdit type; each one is paired with its own GridView
        /// for the drop-down list.
        /// </summary>
        private dsSearchLookUpEdit cmbTowar;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colKodTowaru;
        private GridColumn colNazwa;
        private GridColumn colKodOdpadu;
        private GridColumn colNumerGrupy;
        private GridColumn colNumerRodzaju;
        private MemoEdit RodzajOdpadu;
        private LayoutControlItem layoutControlItem33;
        private TextEdit NazwaRodzaju;
        private TextEdit NumerRodzaju;
        private TextEdit NazwaGrupy;
        private TextEdit NumerGrupy;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem40;
        private ComboBoxEdit MagazynDocelowy;
        private ComboBoxEdit MagazynZrodlowy;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem3;
        private DropDownButton Przycisk_Drukowanie;
        private LayoutControlItem layoutControlItem44;
        /// <summary>
        /// The bar manager owns the four dock controls and the print popup menu, which need it to
        /// be shown.
        /// </summary>
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem MenuDrukuj_RW;
        private BarButtonItem MenuDrukuj_PW;
        /// <summary>
        /// Popup menu offering the RW and PW printouts and the print preview.
        /// </summary>
        private PopupMenu MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private dsSearchLookUpEdit cmbKontrahent;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem41;
        private GridColumn colKodKontrahenta;
        private GridColumn colNazwa1;
        private GridColumn colPeselNip;
        private GridColumn colUlica;
        private GridColumn colMiasto;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit cmbSeria;
        private LayoutControlItem layoutControlItem21;
        private ComboBoxEdit ZrodloPochodzenia;
        private LayoutControlItem layoutControlItem45;
        private ComboBoxEdit cmbOddzial;
        private LayoutControlItem layoutControlItem46;
        private CalcEdit CenaZrodlowa;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem2;
        private ComboBoxEdit cmbStanowisko;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private TextEdit Wystawiajacy;
        private LayoutControlItem layoutControlItem12;
        private CheckEdit BezMagazynu;
        private LayoutControlItem layoutControlItem25;
        private CheckEdit Inwentaryzacja;
        /// <summary>
        /// Tab for the stock-count details, matching the Inwentaryzacja check box.
        /// </summary>
        private LayoutControlGroup Zakladka_Inwentaryzacja;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem11;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem18;
        private GridColumn gridColumn6;
        private CheckEdit BDO_Przeslij;
        private LayoutControlItem layoutControlItem48;
        private GridColumn colBDO_Przeslij;
        /// <summary>
        /// Shared check-box editor used to show flag columns in the grid, such as colBDO_Przeslij.
        /// </summary>
        private RepositoryItemCheckEdit Edytor_Flaga;
        private ComboBoxEdit cmbJednostka;
        private LayoutControlItem layoutControlItem39;
        private GridColumn gridColumn7;
        private SimpleButton Przycisk_KEZSEiE_Znajdz;
        private LayoutControlItem layoutControlItem49;
        public PDSOkno()
        {
        }
        public xPDS xModel
        {
            get { return default(xPDS); }
            set { }
        }
        public UnitOfWork Sesja
        {
            get { return default(UnitOfWork); }
            set { }
        }
        public Sprzet Definicja
        {
            get { return default(Sprzet); }
            set { }
        }
        private void DezAktywuj_Interfejs()
        {
        }
        private void PDSOkno_Load(object sender, EventArgs e)
        {
        }
        private bool ZapiszDokument()
        {
            return true;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskWybierzDokument_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskUsunPowiazanie_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
        }
        private void Masa_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void SprawdzSprzet()
        {
        }
        private void PrzyciskPrzeladujDaneZebranego_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskWybierzDefinicjeSprzetu_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskUaktualnijPowiazania_Click(object sender, EventArgs e)
        {
        }
        private void Lista_DoubleClick(object sender, EventArgs e)
        {
        }
        private void PrzyciskWybierzMetodeDemontazu_Click(object sender, EventArgs e)
        {
        }
        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
        }
        private void Link_WybierzSprzet_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        private void Link_Wprowadzajacy_UsunPowiazanie_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        private void MenuDrukuj_PW_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuDrukuj_RW_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void cmbSeria_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void BezMagazynu_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void Przycisk_KEZSEiE_Znajdz_Click(object sender, EventArgs e)
        {
        }
        private void Masa_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        private void InitializeComponent()
        {
        }
        /// <summary>
        /// XPO collections that supply the equipment and contractor lists; they are declared as
        /// ordinary instance fields, like the controls above.
        /// </summary>
        private XPCollection Dane_Sprzet;
        private XPCollection Dane_Kontrahenci;
    }
}

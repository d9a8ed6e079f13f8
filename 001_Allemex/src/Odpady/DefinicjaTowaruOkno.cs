/*
 * A modal editor for one goods card (Towar) and the lists hanging off it. Before the window loads,
 * the caller sets xModel. DefinicjaTowaruOkno_Load copies the card into the editors and binds four
 * grids directly to the card's collections: extra prices, contractor prices, extra waste codes and
 * wastes produced from the goods. Rows in those grids are created, changed or deleted in the
 * card's own session as soon as their buttons are used. The card's plain fields are written back
 * only by Zapisz, which runs on OK and before printing. The two sale-price editors recalculate
 * each other from the VAT rate, and a shared flag stops them from calling each other in a loop.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Allemex.Dodatki;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The controls are created and placed in code by InitializeComponent at fixed pixel positions.
    /// Every handler assumes model has been set; only Load and Wydruk_ItemClick check it for null.
    /// </summary>
    public class DefinicjaTowaruOkno : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.Xpo.UnitOfWork sesja;  // Konieczne dodanie private dla XPOGen
        /// <summary>
        /// Passes the sesja field in and out. The window's own reads and writes all go through
        /// model.Session instead.
        /// </summary>
        public UnitOfWork Sesja
        {
            get
            {
                return sesja;
            }
            set
            {
                sesja = value;
            }
        }

        /// <summary>
        /// The edited goods card. It must be assigned through xModel before the window is shown,
        /// because Load reads from it and otherwise leaves every editor empty.
        /// </summary>
        private Towar model;
        public Towar xModel
        {
            get { return model; }
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// Filled in Load with the name, waste code and waste kind exactly as they were read from
        /// the card, before the user edits anything.
        /// </summary>
        private String StaraNazwaTowaru, StaryKodOdpadu, StaryRodzajOdpadu;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit grupa;
        private DevExpress.XtraEditors.TextEdit kod_towaru;
        private DevExpress.XtraEditors.TextEdit kod_pkwiu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsunCene;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujCene;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajCene;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn DeficjaTowaru_ListaCen_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn DeficjaTowaru_ListaCen_KolumnaCena;
        private DevExpress.XtraEditors.CalcEdit masa_zanieczyszczen;
        private DevExpress.XtraEditors.CalcEdit CenaNettoIlosc_Warunek;
        private DevExpress.XtraEditors.CalcEdit CenaNettoIlosc;
        private DevExpress.XtraEditors.CalcEdit WartoscStawkiVAT;
        private DevExpress.XtraEditors.CalcEdit CenaNetto_Przelew;
        private DevExpress.XtraEditors.SimpleButton Przycisk_UsunCeneKontrahenta;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ModyfikujCeneKontrahenta;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DodajCeneKontrahenta;
        private DevExpress.XtraGrid.GridControl Lista_CenyKontrahentow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_CenyKontrahentow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit Jednostka;
        private DevExpress.XtraEditors.CalcEdit CenaSprzedazy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit NazwaStawkiVAT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup GrupaCeny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraGrid.GridControl Lista_Odpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Odpady;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun_Odpad;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj_Odpad;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj_Odpad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraGrid.GridControl Lista_Opisy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Opisy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.CalcEdit WartoscOpalowa;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.ComboBoxEdit KodCN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit KontoRozrachunkowe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraEditors.MemoEdit MiejscePrzeznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SpinEdit Zanieczyszczenia_Dokladnosc;
        private DevExpress.XtraLayout.LayoutControlGroup GrupaZanieczyszczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit Zanieczyszczenia_Zaokraglaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit DoliczajAkcyze;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.CalcEdit CenaSprzedazy_Brutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.ComboBoxEdit Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.ComboBoxEdit JednostkaMagazynowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit FPOM_NieWykrywajKEO;
        private DevExpress.XtraEditors.CheckEdit BlokujZakupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.Xpo.XPCollection Dane_KodyOdpadow;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKodOdpadu;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colKod2;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraEditors.SimpleButton Grupa_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CalcEdit CenaHurtowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.GridControl Lista_KodyOdpadow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_KodyOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KodyOdpadow_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KodyOdpadow_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.MemoEdit NazwaDluga;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.TextEdit KodKreskowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.HyperLinkEdit KodKreskowy_Generuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit KwitWagowy_NieBlokujZmiany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.HyperLinkEdit GrupaKosztow_Wybierz;
        private DevExpress.XtraEditors.TextEdit GrupaKosztow_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_RodzajFrakcji;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraEditors.CheckEdit ZawieraCU;
        private DevExpress.XtraEditors.CalcEdit ZawartoscCU_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscCU_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.CheckEdit ZawieraAL;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAL_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAL_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.CheckEdit ZawieraFE;
        private DevExpress.XtraEditors.CalcEdit ZawartoscFE_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.CalcEdit ZawartoscFE_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.CheckEdit ZawieraPB;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPB_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPB_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.CheckEdit ZawieraZN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.CalcEdit ZawartoscZN_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscZN_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.CheckEdit ZawieraSN;
        private DevExpress.XtraEditors.CalcEdit ZawartoscSN_Od;
        private DevExpress.XtraEditors.CalcEdit ZawartoscSN_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.ImageComboBoxEdit GTU;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.TextEdit NazwaHandlowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Masa;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Do;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAU_Od;
        private DevExpress.XtraEditors.CheckEdit ZawieraAU;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.CheckEdit ZawieraAG;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.CalcEdit ZawartoscAG_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.CheckEdit ZawieraPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPT_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.CheckEdit ZawieraPD;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Od;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Do;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraEditors.CalcEdit ZawartoscPD_Masa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraEditors.ComboBoxEdit Zanieczyszczenia_Typ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraEditors.CheckEdit Nieaktywny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;


        /// <summary>
        /// Builds the controls only. No data is shown until Load runs with model set.
        /// </summary>
        public DefinicjaTowaruOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the editors into the goods and saves them; the price and code lines were saved
        /// by their own buttons.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Zapisz runs before DialogResult is set, so an exception while writing leaves the
            // window open. Closing through Anuluj skips this step, and edits to the card's fields
            // are never written to model.
            Zapisz();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>What the editors show goes on the goods card, which is stored.</summary>
        private void Zapisz()
        {
            model.NazwaTowaru = NazwaTowaru.Text;
            model.KodTowaru = kod_towaru.Text;
            model.KodPKWIU = kod_pkwiu.Text;
            model.Grupa = grupa.Text;
            model.KodOdpadu = KodOdpadu.Text;
            model.RodzajOdpadu = RodzajOdpadu.Text;
            model.Jednostka = Jednostka.Text;
            model.NazwaStawkiVAT = NazwaStawkiVAT.Text;
            model.WartoscStawkiVAT = WartoscStawkiVAT.Value;
            model.CenaNetto = CenaNetto.Value;
            model.CenaSprzedazy = CenaSprzedazy.Value;
            model.CenaSprzedazy_Brutto = CenaSprzedazy_Brutto.Value;
            model.KodKreskowy = KodKreskowy.Text;
            model.Nieaktywny = Nieaktywny.Checked;
            if (GrupaKosztow_Info.Tag is GrupaKosztow wybrana) model.GrupaKosztow = wybrana;
            model.Save();
        }

        /// <summary>
        /// e.Item identifies the bar item that was clicked, so this one handler can serve several
        /// entries of the print and preview menus.
        /// </summary>
        /// <summary>The goods card is stored as the window shows it, then printed (Drukuj) or previewed (Podgląd) (Towar.Drukuj).</summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no card there is nothing to write or print, so the click is ignored.
            if (model == null) return;
            // The report is generated from the stored card, so unsaved edits in the window are
            // written first.
            Zapisz();
            // Both menu entries share this handler. The first argument is true only for the
            // Podgląd entry, and false for Drukuj.
            model.Drukuj(e.Item == MenuDrukowanie_Podglad, model.UUID);
        } // of menu

        private void DefinicjaTowaruOkno_Load(object sender, EventArgs e)
        {
            // Without a card the editors keep their defaults and the caption stays "Towar".
            if (model == null) return;
            this.Text = "Towar: " + model.NazwaTowaru;
            // Default units are created first so that the list built next is never empty on a
            // fresh database.
            Allemex.Dodatki.Slownik_Jednostka.UtworzDomyslne();
            // Items are appended, not replaced, so the lists hold one entry per unit and rate as
            // long as Load runs once per window.
            foreach (Allemex.Dodatki.Slownik_Jednostka j in Allemex.Dodatki.Slownik_Jednostka.GenerujListe(model.Session))
                Jednostka.Properties.Items.Add(j.Nazwa);
            foreach (Allemex.Dodatki.StawkaVAT v in new XPCollection<Allemex.Dodatki.StawkaVAT>(model.Session))
                NazwaStawkiVAT.Properties.Items.Add(v.Nazwa);
            // The chained assignment puts the same value into the editor and into the matching
            // Stary field.
            NazwaTowaru.Text = StaraNazwaTowaru = model.NazwaTowaru;
            kod_towaru.Text = model.KodTowaru;
            kod_pkwiu.Text = model.KodPKWIU;
            grupa.Text = model.Grupa;
            KodOdpadu.Text = StaryKodOdpadu = model.KodOdpadu;
            RodzajOdpadu.Text = StaryRodzajOdpadu = model.RodzajOdpadu;
            Jednostka.Text = model.Jednostka;
            NazwaStawkiVAT.Text = model.NazwaStawkiVAT;
            // The rate is set before the two sale prices. Assigning either price runs its
            // EditValueChanged handler, and that handler converts using whatever rate this editor
            // holds.
            WartoscStawkiVAT.Value = model.WartoscStawkiVAT;
            CenaNetto.Value = model.CenaNetto;
            CenaSprzedazy.Value = model.CenaSprzedazy;
            // Assigned last, so the handler for this editor recalculates the net sale price from
            // the stored gross price at the loaded rate. For example, a gross price of 123 at rate
            // 23 gives a net price of 100.00.
            CenaSprzedazy_Brutto.Value = model.CenaSprzedazy_Brutto;
            KodKreskowy.Text = model.KodKreskowy;
            // Shows only the group's text. The Tag stays empty, so Zapisz leaves the stored group
            // alone unless a new one is picked.
            GrupaKosztow_Info.Text = model.GrupaKosztow?.Info;
            Nieaktywny.Checked = model.Nieaktywny;
            // The grids show the live collections, so each Add or Remove on them appears after
            // RefreshDataSource.
            Lista.DataSource = model.CenyDodatkowe;
            Lista_CenyKontrahentow.DataSource = model.CenyKontrahentow;
            Lista_KodyOdpadow.DataSource = model.KodyOdpadow;
            Lista_Odpady.DataSource = model.Odpady;
        }

        private void DefinicjaTowaruOkno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) Przycisk_Drukuj.ShowDropDown();

        }

        private void CenaNetto_Click(object sender, EventArgs e)
        { }

        private void PrzyciskDodajCene_Click(object sender, EventArgs e)
        {
            // The new price is created in the card's session and already points at the card. It
            // reaches the list only if its dialog ends with OK.
            EdytujCene(new Towar_CenaDodatkowa(model.Session) { Towar = model });
        }

        private void PrzyciskModyfikujCene_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused or the focused row is not an extra price.
            if (WidokListy.GetFocusedRow() is Towar_CenaDodatkowa cena) EdytujCene(cena);
        }

        private void PrzyciskUsunCene_Click(object sender, EventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Towar_CenaDodatkowa cena)) return;
            // The price is first removed from the collection the grid shows, and only then deleted
            // in the session, so the grid never points at a deleted row.
            model.CenyDodatkowe.Remove(cena);
            cena.Delete();
            Lista.RefreshDataSource();
        }

        /// <summary>Edits an extra price in its window; a new one joins the goods' list on OK.</summary>
        private void EdytujCene(Towar_CenaDodatkowa cena)
        {
            // The using block disposes the dialog once it closes. Contains stops a price that is
            // already listed from being added a second time after it is edited.
            using (var okno = new DefinicjaTowaruCenaOkno { DefinicjaCeny = cena })
                if (okno.ShowDialog(this) == DialogResult.OK && !model.CenyDodatkowe.Contains(cena))
                    model.CenyDodatkowe.Add(cena);
            // The grid is refreshed whatever the dialog result, because a modified row may show
            // new values even when nothing was added.
            Lista.RefreshDataSource();
        }

        private void CenaNettoIlosc_Click(object sender, EventArgs e)
        { }

        private void CenaNettoIlosc_Warunek_Click(object sender, EventArgs e)
        { }


        private void Przycisk_DodajCeneKontrahenta_Click(object sender, EventArgs e)
        {
            // A new contractor price starts with the card's unit and the current date and time as
            // its download date.
            EdytujCeneKontrahenta(new Towar_CenaKontrahenta(model.Session) { Jednostka = model.Jednostka, DataPobrania = DateTime.Now });
        }

        private void Przycisk_ModyfikujCeneKontrahenta_Click(object sender, EventArgs e)
        {
            if (WidokListy_CenyKontrahentow.GetFocusedRow() is Towar_CenaKontrahenta cena) EdytujCeneKontrahenta(cena);
        }

        private void Przycisk_UsunCeneKontrahenta_Click(object sender, EventArgs e)
        {
            // Same order as for extra prices: out of the collection, then deleted, then the grid
            // is redrawn.
            if (!(WidokListy_CenyKontrahentow.GetFocusedRow() is Towar_CenaKontrahenta cena)) return;
            model.CenyKontrahentow.Remove(cena);
            cena.Delete();
            Lista_CenyKontrahentow.RefreshDataSource();
        }

        /// <summary>Edits a contractor's price in its window; a new one joins the goods' list on OK.</summary>
        private void EdytujCeneKontrahenta(Towar_CenaKontrahenta cena)
        {
            using (var okno = new DefinicjaTowaru_CenaKontrahenta_Okno { CenaKontrahenta = cena })
                if (okno.ShowDialog(this) == DialogResult.OK && !model.CenyKontrahentow.Contains(cena))
                {
                    model.CenyKontrahentow.Add(cena);
                    // A newly added contractor price is saved here. An existing one that was only
                    // modified is not saved by this method.
                    cena.Save();
                }
            Lista_CenyKontrahentow.RefreshDataSource();
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marks the click as handled, so the hyperlink editor does not try to open its
            // "Wybierz" text as a link.
            e.Handled = true;
            xKodOdpadu kod = WybierzKodOdpadu();
            if (kod == null) return;
            // The code and its description are copied as text into the card's editors. The card
            // itself changes only when Zapisz runs.
            KodOdpadu.Text = kod.Kod;
            RodzajOdpadu.Text = kod.Rodzaj;
        }

        /// <summary>The code the user picks in the waste catalogue (null when cancelled).</summary>
        private xKodOdpadu WybierzKodOdpadu()
        {
            // The catalogue window is disposed right after its result has been read.
            using (var katalog = new KatalogOdpadow_Okno())
                return katalog.ShowDialog(this) == DialogResult.OK ? katalog.xModel : null;
        }

        /// <summary>A waste the goods give: the code picked in the catalogue, with its share of the goods' mass.</summary>
        private void Przycisk_Dodaj_Odpad_Click(object sender, EventArgs e)
        {
            xKodOdpadu kod = WybierzKodOdpadu();
            if (kod == null) return;
            // The new waste takes the card's name and unit, and starts at 100 percent as the value
            // offered in the prompt.
            var odpad = new Towar_Odpad(model.Session) { NazwaTowaru = model.NazwaTowaru, KodOdpadu = kod.Kod, RodzajOdpadu = kod.Rodzaj, Jednostka = model.Jednostka, IloscProcentowa = 100 };
            // On cancel or text that is not a number, the new waste is deleted and never joins the
            // list.
            if (!UdzialOdpadu(odpad)) { odpad.Delete(); return; }
            model.Odpady.Add(odpad);
            odpad.Save();
            Lista_Odpady.RefreshDataSource();
        }

        private void Przycisk_Modyfikuj_Odpad_Click(object sender, EventArgs e)
        {
            // The share is saved only when the prompt returns a number. On cancel the old share
            // stays as it was.
            if (WidokListy_Odpady.GetFocusedRow() is Towar_Odpad odpad && UdzialOdpadu(odpad)) odpad.Save();
            Lista_Odpady.RefreshDataSource();
        }

        private void Przycisk_Usun_Odpad_Click(object sender, EventArgs e)
        {
            if (!(WidokListy_Odpady.GetFocusedRow() is Towar_Odpad odpad)) return;
            // Removes the waste from the card's list before deleting it, then redraws the grid.
            model.Odpady.Remove(odpad);
            odpad.Delete();
            Lista_Odpady.RefreshDataSource();
        }

        /// <summary>Asks the waste's share [%] of the goods' mass; false when cancelled or not a number.</summary>
        private bool UdzialOdpadu(Towar_Odpad odpad)
        {
            // The current share is offered as the prompt's default text.
            string udzial = XtraInputBox.Show("Udział odpadu " + odpad.KodOdpadu + " [%]:", "Odpad towaru", odpad.IloscProcentowa.ToString());
            // TryParse reads the text with the current culture's decimal separator and fails on
            // empty or cancelled input. No range is enforced, so any value it accepts is stored.
            if (!decimal.TryParse(udzial, out decimal procent)) return false;
            odpad.IloscProcentowa = procent;
            return true;
        }

        private void NazwaStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the rate by its displayed name in the card's session and takes the first
            // match.
            var stawka = new XPCollection<Allemex.Dodatki.StawkaVAT>(model.Session, new DevExpress.Data.Filtering.BinaryOperator("Nazwa", NazwaStawkiVAT.Text)).FirstOrDefault();
            // When no rate has that name, the previous percentage stays in the read-only editor.
            if (stawka != null) WartoscStawkiVAT.Value = stawka.Wartosc;
            // The gross sale price is recalculated from the net price, so a new rate keeps the net
            // price fixed. For example, a net price of 100 goes to a gross price of 108.00 when
            // the rate changes to 8.
            CenaSprzedazy_EditValueChanged(sender, e);
        }

        private void KodCN_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void CenaSprzedazy_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the work when this change was caused by the Brutto handler writing the net
            // price.
            if (przeliczanieCen) return;
            przeliczanieCen = true;
            // gross = net × (100 + rate) / 100, rounded to two places with decimal
            // midpoint-to-even rounding. For example, 10.01 at 23 gives 12.3123, which rounds to
            // 12.31.
            CenaSprzedazy_Brutto.Value = Math.Round(CenaSprzedazy.Value * (100 + WartoscStawkiVAT.Value) / 100, 2);
            przeliczanieCen = false;
        }

        /// <summary>Set while one sale price writes the other, so the two handlers don't call each other back.</summary>
        private bool przeliczanieCen;

        private void CenaSprzedazy_Brutto_EditValueChanged(object sender, EventArgs e)
        {
            if (przeliczanieCen) return;
            przeliczanieCen = true;
            // net = gross × 100 / (100 + rate). For example, 123 at 23 gives 100.00. A rate of
            // -100 would make the divisor zero.
            CenaSprzedazy.Value = Math.Round(CenaSprzedazy_Brutto.Value * 100 / (100 + WartoscStawkiVAT.Value), 2);
            przeliczanieCen = false;
        }

        private void CenaSprzedazy_Enter(object sender, EventArgs e)
        {
            
        }

        private void CenaSprzedazy_Brutto_Enter(object sender, EventArgs e)
        {
            
        }

        private void cmbKodOdpadu_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void Grupa_Wybierz_Click(object sender, EventArgs e)
        {
            GrupaTowaru wybrana = null;
            // wybrana starts null and is passed by reference. Only the returned value, turned into
            // text, reaches the group field, filtered or labelled by the "Nazwa" column.
            grupa.Text = Convert.ToString(Obsluga.WyborSlownika(typeof(GrupaTowaru), grupa.Text, ref wybrana, null, null, "Nazwa"));
        }

        private void Przycisk_KodyOdpadow_Dodaj_Click(object sender, EventArgs e)
        {
            xKodOdpadu kod = WybierzKodOdpadu();
            if (kod == null) return;
            // An extra waste code holds the picked code and its description. Unlike a waste from
            // the goods, it has no share.
            var linia = new Towar_KodOdpadu(model.Session) { KodOdpadu = kod.Kod, RodzajOdpadu = kod.Rodzaj };
            model.KodyOdpadow.Add(linia);
            // Saved right after it is added to the card's collection, so the row exists even if
            // the window is later cancelled.
            linia.Save();
            Lista_KodyOdpadow.RefreshDataSource();
        }

        private void Przycisk_KodyOdpadow_Usun_Click(object sender, EventArgs e)
        {
            // Does nothing unless the focused row is an extra waste code.
            if (!(WidokListy_KodyOdpadow.GetFocusedRow() is Towar_KodOdpadu linia)) return;
            model.KodyOdpadow.Remove(linia);
            linia.Delete();
            Lista_KodyOdpadow.RefreshDataSource();
        }

        private void KodKreskowy_Generuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            // An in-store EAN-13: prefix 20, the goods' id in ten digits, then the check digit.
            string kod = "20" + model.Id.ToString("D10");
            // The check digit is computed on the 12 leading digits, weighting even positions by 1
            // and odd positions by 3, counting from 0.
            int suma = 0;
            for (int i = 0; i < 12; i++)
                suma += (kod[i] - '0') * (i % 2 == 0 ? 1 : 3);
            // (10 - sum mod 10) mod 10 turns a sum that ends in 0 into the digit 0. For example,
            // Id 5 gives "200000000005" with a sum of 2 + 5×3 = 17, so the check digit is 3 and
            // the result is "2000000000053".
            KodKreskowy.Text = kod + (10 - suma % 10) % 10;
        }

        private void GrupaKosztow_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marks the click as handled, so the hyperlink editor does not try to open its own
            // text as a link.
            e.Handled = true;
            var wybrana = xGrupaKosztow.WybierzGrupeKosztow(model.Session);
            // If nothing is picked, both the shown text and the pending Tag stay as they were.
            if (wybrana == null) return;
            // The Tag carries the picked group to Zapisz. The editor itself is read-only and only
            // shows the group's text.
            GrupaKosztow_Info.Tag = wybrana;
            GrupaKosztow_Info.Text = wybrana.Info;
        }

        /// <summary>
        /// Adds a control with its caption to the left of it.
        /// </summary>
        private void Pole(string Etykieta, Control Kontrolka, int X, int Y, int Szerokosc)
        {
            // The caption is moved 3 px down so its text lines up with the 20 px editor beside it.
            this.Controls.Add(new LabelControl { Text = Etykieta, Location = new System.Drawing.Point(X, Y + 3), AutoSize = true });
            // The editor starts 118 px to the right of the caption. For example, Pole("Grupa",
            // grupa, 12, 90, 240) puts the caption at (12, 93) and the editor at (130, 90), so the
            // editor ends at x 370, just left of the "..." button at 376.
            Kontrolka.Location = new System.Drawing.Point(X + 118, Y);
            Kontrolka.Size = new System.Drawing.Size(Szerokosc, 20);
            this.Controls.Add(Kontrolka);
        }

        /// <summary>
        /// Places a grid with its caption above it and its buttons below it.
        /// </summary>
        private void Siatka(string Etykieta, DevExpress.XtraGrid.GridControl Siatka, DevExpress.XtraGrid.Views.Grid.GridView Widok, int Y, params SimpleButton[] Przyciski)
        {
            // Grids sit in the right-hand column at x 470, with the caption on the row Y itself.
            this.Controls.Add(new LabelControl { Text = Etykieta, Location = new System.Drawing.Point(470, Y), AutoSize = true });
            // The grid and its view are linked in both directions before the grid is added to the
            // form.
            Siatka.MainView = Widok;
            Widok.GridControl = Siatka;
            // The grid is 100 px tall starting at Y + 18, so it ends at Y + 118, and the buttons
            // go 4 px below it at Y + 122.
            Siatka.Location = new System.Drawing.Point(470, Y + 18);
            Siatka.Size = new System.Drawing.Size(300, 100);
            this.Controls.Add(Siatka);
            for (int i = 0; i < Przyciski.Length; i++)
            {
                // Buttons step 100 px to the right and are 95 px wide. For example, with Y 12
                // three buttons sit at x 470, 570 and 670 on row 134 and end at row 157, just
                // above the next grid's caption at 162.
                Przyciski[i].Location = new System.Drawing.Point(470 + 100 * i, Y + 122);
                Przyciski[i].Size = new System.Drawing.Size(95, 23);
                this.Controls.Add(Przyciski[i]);
            }
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Kolumna(DevExpress.XtraGrid.Views.Grid.GridView Widok, DevExpress.XtraGrid.Columns.GridColumn Kolumna, string Pole, string Naglowek)
        {
            // FieldName is a property path on the row object. A dotted name such as
            // "Kontrahent.Nazwa" reads through the referenced object.
            Kolumna.FieldName = Pole;
            Kolumna.Caption = Naglowek;
            // Without Visible the column would be added to the view but not drawn.
            Kolumna.Visible = true;
            Widok.Columns.Add(Kolumna);
            // The column is returned so a caller can create and register it in one expression, as
            // the waste grid does.
            return Kolumna;
        }

        /// <summary>
        /// Creates the editors and grids, wires their handlers and places them at fixed coordinates
        /// through Pole, Siatka and Kolumna. The card's fields fill the left column. Four grids
        /// stack in the right column at Y 12, 162, 312 and 462, and Drukuj, OK and Anuluj share row
        /// 622. The print menu's two entries are registered with the bar manager and linked into
        /// the drop-down menu under Przycisk_Drukuj. AcceptButton lets Enter run the OK handler.
        /// CancelButton with DialogResult.Cancel closes the window without calling Zapisz. Load is
        /// hooked last, so it runs only after every control exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.kod_towaru = new DevExpress.XtraEditors.TextEdit();
            this.kod_pkwiu = new DevExpress.XtraEditors.TextEdit();
            this.grupa = new DevExpress.XtraEditors.TextEdit();
            this.Grupa_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NazwaStawkiVAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.WartoscStawkiVAT = new DevExpress.XtraEditors.CalcEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.CenaSprzedazy = new DevExpress.XtraEditors.CalcEdit();
            this.CenaSprzedazy_Brutto = new DevExpress.XtraEditors.CalcEdit();
            this.KodKreskowy = new DevExpress.XtraEditors.TextEdit();
            this.KodKreskowy_Generuj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.GrupaKosztow_Info = new DevExpress.XtraEditors.TextEdit();
            this.GrupaKosztow_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Nieaktywny = new DevExpress.XtraEditors.CheckEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DeficjaTowaru_ListaCen_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeficjaTowaru_ListaCen_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodajCene = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikujCene = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsunCene = new DevExpress.XtraEditors.SimpleButton();
            this.Lista_CenyKontrahentow = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_CenyKontrahentow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_DodajCeneKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_ModyfikujCeneKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_UsunCeneKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.Lista_KodyOdpadow = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_KodyOdpadow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_KodyOdpadow_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_KodyOdpadow_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            Pole("Nazwa towaru", this.NazwaTowaru, 12, 12, 320);
            Pole("Kod towaru", this.kod_towaru, 12, 38, 150);
            Pole("PKWiU", this.kod_pkwiu, 12, 64, 150);
            Pole("Grupa", this.grupa, 12, 90, 240);
            this.Grupa_Wybierz.Text = "...";
            this.Grupa_Wybierz.Location = new System.Drawing.Point(376, 89);
            this.Grupa_Wybierz.Size = new System.Drawing.Size(30, 22);
            this.Grupa_Wybierz.Click += new System.EventHandler(this.Grupa_Wybierz_Click);
            this.Controls.Add(this.Grupa_Wybierz);
            Pole("Kod odpadu", this.KodOdpadu, 12, 116, 100);
            this.Link_WybierzKodOdpadu.EditValue = "Wybierz";
            this.Link_WybierzKodOdpadu.Location = new System.Drawing.Point(236, 116);
            this.Link_WybierzKodOdpadu.Size = new System.Drawing.Size(70, 20);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.Controls.Add(this.Link_WybierzKodOdpadu);
            Pole("Rodzaj odpadu", this.RodzajOdpadu, 12, 142, 320);
            this.RodzajOdpadu.Height = 44;
            Pole("Jednostka", this.Jednostka, 12, 194, 100);
            Pole("Stawka VAT", this.NazwaStawkiVAT, 12, 220, 100);
            this.NazwaStawkiVAT.SelectedIndexChanged += new System.EventHandler(this.NazwaStawkiVAT_SelectedIndexChanged);
            this.WartoscStawkiVAT.Location = new System.Drawing.Point(236, 220);
            this.WartoscStawkiVAT.Size = new System.Drawing.Size(60, 20);
            this.WartoscStawkiVAT.Properties.ReadOnly = true;
            this.Controls.Add(this.WartoscStawkiVAT);
            Pole("Cena zakupu netto", this.CenaNetto, 12, 246, 100);
            Pole("Cena sprzedaży", this.CenaSprzedazy, 12, 272, 100);
            this.CenaSprzedazy.EditValueChanged += new System.EventHandler(this.CenaSprzedazy_EditValueChanged);
            Pole("brutto", this.CenaSprzedazy_Brutto, 236, 272, 80);
            this.CenaSprzedazy_Brutto.Location = new System.Drawing.Point(290, 272);
            this.CenaSprzedazy_Brutto.EditValueChanged += new System.EventHandler(this.CenaSprzedazy_Brutto_EditValueChanged);
            Pole("Kod kreskowy", this.KodKreskowy, 12, 298, 150);
            this.KodKreskowy_Generuj.EditValue = "Generuj";
            this.KodKreskowy_Generuj.Location = new System.Drawing.Point(286, 298);
            this.KodKreskowy_Generuj.Size = new System.Drawing.Size(70, 20);
            this.KodKreskowy_Generuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.KodKreskowy_Generuj_OpenLink);
            this.Controls.Add(this.KodKreskowy_Generuj);
            Pole("Grupa kosztów", this.GrupaKosztow_Info, 12, 324, 200);
            this.GrupaKosztow_Info.Properties.ReadOnly = true;
            this.GrupaKosztow_Wybierz.EditValue = "Wybierz";
            this.GrupaKosztow_Wybierz.Location = new System.Drawing.Point(336, 324);
            this.GrupaKosztow_Wybierz.Size = new System.Drawing.Size(70, 20);
            this.GrupaKosztow_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.GrupaKosztow_Wybierz_OpenLink);
            this.Controls.Add(this.GrupaKosztow_Wybierz);
            this.Nieaktywny.Properties.Caption = "Nieaktywny";
            this.Nieaktywny.Location = new System.Drawing.Point(130, 352);
            this.Nieaktywny.Size = new System.Drawing.Size(150, 20);
            this.Controls.Add(this.Nieaktywny);
            Kolumna(this.WidokListy, this.DeficjaTowaru_ListaCen_KolumnaNazwa, "Nazwa", "Nazwa");
            Kolumna(this.WidokListy, this.DeficjaTowaru_ListaCen_KolumnaCena, "Cena", "Cena");
            this.PrzyciskDodajCene.Text = "Dodaj";
            this.PrzyciskDodajCene.Click += new System.EventHandler(this.PrzyciskDodajCene_Click);
            this.PrzyciskModyfikujCene.Text = "Modyfikuj";
            this.PrzyciskModyfikujCene.Click += new System.EventHandler(this.PrzyciskModyfikujCene_Click);
            this.PrzyciskUsunCene.Text = "Usuń";
            this.PrzyciskUsunCene.Click += new System.EventHandler(this.PrzyciskUsunCene_Click);
            Siatka("Ceny dodatkowe", this.Lista, this.WidokListy, 12, this.PrzyciskDodajCene, this.PrzyciskModyfikujCene, this.PrzyciskUsunCene);
            Kolumna(this.WidokListy_CenyKontrahentow, this.gridColumn1, "Kontrahent.Nazwa", "Kontrahent");
            Kolumna(this.WidokListy_CenyKontrahentow, this.gridColumn2, "OpisCeny", "Opis ceny");
            Kolumna(this.WidokListy_CenyKontrahentow, this.gridColumn3, "Cena", "Cena");
            this.Przycisk_DodajCeneKontrahenta.Text = "Dodaj";
            this.Przycisk_DodajCeneKontrahenta.Click += new System.EventHandler(this.Przycisk_DodajCeneKontrahenta_Click);
            this.Przycisk_ModyfikujCeneKontrahenta.Text = "Modyfikuj";
            this.Przycisk_ModyfikujCeneKontrahenta.Click += new System.EventHandler(this.Przycisk_ModyfikujCeneKontrahenta_Click);
            this.Przycisk_UsunCeneKontrahenta.Text = "Usuń";
            this.Przycisk_UsunCeneKontrahenta.Click += new System.EventHandler(this.Przycisk_UsunCeneKontrahenta_Click);
            Siatka("Ceny kontrahentów", this.Lista_CenyKontrahentow, this.WidokListy_CenyKontrahentow, 162, this.Przycisk_DodajCeneKontrahenta, this.Przycisk_ModyfikujCeneKontrahenta, this.Przycisk_UsunCeneKontrahenta);
            Kolumna(this.WidokListy_KodyOdpadow, this.colKodOdpadu, "KodOdpadu", "Kod odpadu");
            Kolumna(this.WidokListy_KodyOdpadow, this.colRodzaj, "RodzajOdpadu", "Rodzaj odpadu");
            this.Przycisk_KodyOdpadow_Dodaj.Text = "Dodaj";
            this.Przycisk_KodyOdpadow_Dodaj.Click += new System.EventHandler(this.Przycisk_KodyOdpadow_Dodaj_Click);
            this.Przycisk_KodyOdpadow_Usun.Text = "Usuń";
            this.Przycisk_KodyOdpadow_Usun.Click += new System.EventHandler(this.Przycisk_KodyOdpadow_Usun_Click);
            Siatka("Dodatkowe kody odpadów", this.Lista_KodyOdpadow, this.WidokListy_KodyOdpadow, 312, this.Przycisk_KodyOdpadow_Dodaj, this.Przycisk_KodyOdpadow_Usun);
            this.Lista_Odpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Odpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            Kolumna(this.WidokListy_Odpady, this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn(), "KodOdpadu", "Kod odpadu");
            Kolumna(this.WidokListy_Odpady, this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn(), "RodzajOdpadu", "Rodzaj odpadu");
            Kolumna(this.WidokListy_Odpady, this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn(), "IloscProcentowa", "Udział [%]");
            Kolumna(this.WidokListy_Odpady, this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn(), "Jednostka", "Jm");
            this.Przycisk_Dodaj_Odpad = new DevExpress.XtraEditors.SimpleButton { Text = "Dodaj" };
            this.Przycisk_Dodaj_Odpad.Click += new System.EventHandler(this.Przycisk_Dodaj_Odpad_Click);
            this.Przycisk_Modyfikuj_Odpad = new DevExpress.XtraEditors.SimpleButton { Text = "Modyfikuj" };
            this.Przycisk_Modyfikuj_Odpad.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Odpad_Click);
            this.Przycisk_Usun_Odpad = new DevExpress.XtraEditors.SimpleButton { Text = "Usuń" };
            this.Przycisk_Usun_Odpad.Click += new System.EventHandler(this.Przycisk_Usun_Odpad_Click);
            Siatka("Odpady z towaru", this.Lista_Odpady, this.WidokListy_Odpady, 462, this.Przycisk_Dodaj_Odpad, this.Przycisk_Modyfikuj_Odpad, this.Przycisk_Usun_Odpad);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager { Form = this };
            this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj" };
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem { Caption = "Podgląd" };
            foreach (DevExpress.XtraBars.BarSubItem pozycja in new[] { this.MenuDrukowanie_Drukuj, this.MenuDrukowanie_Podglad })
            {
                this.PaskiNarzedzi.Items.Add(pozycja);
                this.MenuDrukowanie.ItemLinks.Add(pozycja);
                pozycja.ItemClick += this.Wydruk_ItemClick;
            }
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton { Text = "Drukuj", DropDownControl = this.MenuDrukowanie, Location = new System.Drawing.Point(503, 622), Size = new System.Drawing.Size(85, 23) };
            this.Controls.Add(this.Przycisk_Drukuj);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Location = new System.Drawing.Point(594, 622);
            this.PrzyciskOK.Size = new System.Drawing.Size(85, 23);
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(685, 622);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(85, 23);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(784, 657);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinicjaTowaruOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Towar";
            this.Load += new System.EventHandler(this.DefinicjaTowaruOkno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization. The
            // base form then disposes the controls added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

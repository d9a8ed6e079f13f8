/*
 * Shows one contractor's documents issued within a date period, one grid per document kind on six
 * tabs, and prints or previews the grid on the selected tab. The contractor comes from
 * IdKontrahenta, which a caller can set before the form loads, or from the toolbar search editor.
 * Each change of that editor stores the id and fires the refresh button. The refresh rebuilds six
 * XPO collections, filtered by period and contractor, and binds them to the grids. The tabs, grids
 * and columns are all built in InitializeComponent, and the tab order there must match the order
 * of the Listy array used for printing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;


namespace Allemex.Raporty
{
    /// <summary>
    /// A form with a toolbar (period, contractor search, refresh, print menu) above a tab control.
    /// The document lists stay unbound until the refresh button runs, either clicked or fired by a
    /// change of contractor.
    /// </summary>
    public class Raport_DokumentyDlaKontrahenta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the contractor whose documents are listed; 0 means none is chosen. Set before the
        /// form loads, it makes Load select that contractor, which triggers the first refresh.
        /// After that it follows the search editor.
        /// </summary>
        public int IdKontrahenta = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarEditItem KontrahentSzukaj;
        private Allemex.Dodatki.Interfejs.RepositoryItemMySearch repositoryItemMySearch1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemMySearch1View;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl ListaDokumentowKasowych;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyDokKasowych;
        private DevExpress.XtraGrid.GridControl ListaFVAT;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyFVAT;
        private DevExpress.XtraGrid.GridControl ListaWZ;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyWZ;
        private DevExpress.XtraGrid.GridControl ListaPZ;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPZ;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Replaced in Load by a collection of all contractors from the default XPO session, which
        /// feeds the search editor.
        /// </summary>
        private DevExpress.Xpo.XPCollection Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        /// <summary>
        /// Each refresh replaces the document collections with new ones for the current period and
        /// contractor.
        /// </summary>
        private DevExpress.Xpo.XPCollection DokumentyPZ;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colSposobPlatnosci_Opis;
        private DevExpress.Xpo.XPCollection DokumentyWZ;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.Xpo.XPCollection FakturyVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer2;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colRazemNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colRazemVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colRazemBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozliczona;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPozostala;
        private DevExpress.Xpo.XPCollection DokumentyKasowe;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colTytulem;
        private DevExpress.XtraGrid.Columns.GridColumn colWplata;
        private DevExpress.XtraGrid.Columns.GridColumn colWyplata;
        private DevExpress.XtraGrid.GridControl ListaFPOM;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyFPOM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.Xpo.XPCollection DokumentyFPOM;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia4;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer4;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscPodatku;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycji;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto2;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycjiPZ;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka1;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru2;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto3;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycjiWZ;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru2;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu2;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka2;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru3;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto4;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy1;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycjiFVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru3;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu3;
        private DevExpress.XtraGrid.Columns.GridColumn colJM;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto2;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto5;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.GridControl ListaKPO;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKPO;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.Xpo.XPCollection DokumentyKPO;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer5;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu4;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow2;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto6;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy2;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpadow;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListySprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru4;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka3;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow3;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto3;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto7;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy3;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka4;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto4;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto8;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy4;

        public Raport_DokumentyDlaKontrahenta()
        {
            InitializeComponent();
        }

        /// <summary>The document lists in the order of their tabs.</summary>
        private DevExpress.XtraGrid.GridControl[] Listy => new[] { ListaDokumentowKasowych, ListaFVAT, ListaWZ, ListaPZ, ListaFPOM, ListaKPO };

        /// <summary>The contractors to choose from (by name), the current month as the period.</summary>
        private void Raport_DokumentyDlaKontrahenta_Load(object sender, EventArgs e)
        {
            // Holds every xKontrahent in the session, with no criteria. The editor shows Nazwa and
            // returns Id as its value, which the change handler converts into IdKontrahenta.
            Kontrahenci = new XPCollection(XpoDefault.Session, typeof(Allemex.Kontrahenci.xKontrahent));
            repositoryItemMySearch1.DataSource = Kontrahenci;
            repositoryItemMySearch1.DisplayMember = "Nazwa";
            repositoryItemMySearch1.ValueMember = "Id";
            // The period runs from the first day of the current month to today. It is set before
            // the contractor below because selecting the contractor fires a refresh that reads
            // these dates.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
            // With the default 0, no contractor is selected and no refresh runs on load.
            if (IdKontrahenta != 0) KontrahentSzukaj.EditValue = IdKontrahenta;
        }

        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor gives null, which becomes 0. Otherwise the value is the Id picked
            // through ValueMember.
            IdKontrahenta = Convert.ToInt32(KontrahentSzukaj.EditValue ?? 0);
            // PerformClick raises the refresh button's ItemClick, so choosing a contractor reloads
            // all six lists at once.
            PrzyciskOdswiez.PerformClick();
        }

        /// <summary>
        /// The chosen contractor's documents issued in the period, a kind on each tab: cash
        /// documents, VAT invoices (as their buyer), WZ and PZ waste documents, FPOM purchases and
        /// transfer cards; each list totals its quantities and values in its footer.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The upper bound is midnight after DataDo and is exclusive, so documents issued at
            // any hour of the end day are included. With both dates on the same day, the range
            // covers exactly that day. Any time typed into the editors is dropped by .Date.
            CriteriaOperator Okres = CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1));
            // Local builder that returns a new collection of the given persistent type, filtered
            // by the period and by the Id of the reference property named in Kontrahent. For
            // example, "Nabywca" yields "Nabywca.Id = ?" with IdKontrahenta as the parameter.
            // Every call creates a fresh collection, so each refresh rebinds every grid to new
            // data.
            XPCollection Dokumenty(Type Rodzaj, string Kontrahent) => new XPCollection(XpoDefault.Session, Rodzaj, CriteriaOperator.And(Okres, CriteriaOperator.Parse(Kontrahent + ".Id = ?", IdKontrahenta)));
            ListaDokumentowKasowych.DataSource = DokumentyKasowe = Dokumenty(typeof(Allemex.Kasa.DokumentKasowy), "Kontrahent");
            // Invoices are matched on their buyer reference, not on a Kontrahent property.
            ListaFVAT.DataSource = FakturyVAT = Dokumenty(typeof(Allemex.Faktury.FakturaVAT), "Nabywca");
            ListaWZ.DataSource = DokumentyWZ = Dokumenty(typeof(Allemex.Odpady.xWZOdpady), "Kontrahent");
            ListaPZ.DataSource = DokumentyPZ = Dokumenty(typeof(Allemex.Odpady.xPZOdpady), "Kontrahent");
            ListaFPOM.DataSource = DokumentyFPOM = Dokumenty(typeof(Allemex.Odpady.xFPOM), "Kontrahent");
            // Transfer cards are matched on the KontrahentSouD reference.
            ListaKPO.DataSource = Dokumenty(typeof(Allemex.Odpady.xKPO), "KontrahentSouD");
        }

        /// <summary>
        /// Prints or previews the grid at the given index of Listy. The index must be 0 to 5, the
        /// position of its tab, or the array access throws.
        /// </summary>
        private void Drukuj(bool podglad, int IdZakladki)
        {
            if (podglad) Listy[IdZakladki].ShowPrintPreview();
            else Listy[IdZakladki].Print();
        }

        /// <summary>
        /// Index of the selected page in the single XtraTabControl among the form's direct
        /// controls. Single throws if there is none or more than one, so the tab control must stay
        /// a direct child added once. Tabs are added in Listy order, so this index picks the grid
        /// on the visible tab.
        /// </summary>
        private int WybranaZakladka => Controls.OfType<DevExpress.XtraTab.XtraTabControl>().Single().SelectedTabPageIndex;

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true, WybranaZakladka);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false, WybranaZakladka);
        }

        /// <summary>
        /// Disposing the container also disposes the bar manager, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole form in code: the bar manager with its top bar holding the period,
        /// contractor and print items, the handler wiring, and a fill-docked tab control with six
        /// grids in Listy order. Columns come from one spec string per view. Entries are split on
        /// ';' and each entry on '=' into field and caption, so a caption may contain neither
        /// character. A trailing '+' is trimmed from the field name and turns on a footer sum; for
        /// example, "Wplata+=Wpłata" gives field Wplata, caption Wpłata, summed. VisibleIndex takes
        /// the column count before each add, so columns appear in string order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMySearch1 = new Allemex.Dodatki.Interfejs.RepositoryItemMySearch();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit2, this.repositoryItemDateEdit3, this.repositoryItemMySearch1 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit3) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.KontrahentSzukaj = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemMySearch1) { Caption = "Kontrahent:", EditWidth = 250 });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.Load += this.Raport_DokumentyDlaKontrahenta_Load;
            this.KontrahentSzukaj.EditValueChanged += this.KontrahentSzukaj_EditValueChanged;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.MenuDrukuj_Podglad_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            var zakladki = new DevExpress.XtraTab.XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.ListaDokumentowKasowych = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyDokKasowych = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaDokumentowKasowych };
            this.ListaDokumentowKasowych.MainView = this.WidokListyDokKasowych;
            zakladki.TabPages.Add("Dokumenty kasowe").Controls.Add(this.ListaDokumentowKasowych);
            this.ListaFVAT = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyFVAT = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaFVAT };
            this.ListaFVAT.MainView = this.WidokListyFVAT;
            zakladki.TabPages.Add("Faktury VAT").Controls.Add(this.ListaFVAT);
            this.ListaWZ = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyWZ = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaWZ };
            this.ListaWZ.MainView = this.WidokListyWZ;
            zakladki.TabPages.Add("WZ").Controls.Add(this.ListaWZ);
            this.ListaPZ = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyPZ = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaPZ };
            this.ListaPZ.MainView = this.WidokListyPZ;
            zakladki.TabPages.Add("PZ").Controls.Add(this.ListaPZ);
            this.ListaFPOM = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyFPOM = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaFPOM };
            this.ListaFPOM.MainView = this.WidokListyFPOM;
            zakladki.TabPages.Add("FPOM").Controls.Add(this.ListaFPOM);
            this.ListaKPO = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListyKPO = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.ListaKPO };
            this.ListaKPO.MainView = this.WidokListyKPO;
            zakladki.TabPages.Add("KPO").Controls.Add(this.ListaKPO);
            foreach (var (Widok, Pola) in new[] {
                (this.WidokListyDokKasowych, "DataWystawienia=Data wystawienia;Numer=Numer;Tytulem=Tytułem;Wplata+=Wpłata;Wyplata+=Wypłata"),
                (this.WidokListyFVAT, "Numer=Numer;DataWystawienia=Data wystawienia;DataSprzedazy=Data sprzedaży;TerminPlatnosci=Termin płatności;FormaPlatnosci=Forma płatności;RazemNetto+=Razem netto;RazemVAT+=Razem VAT;RazemBrutto+=Razem brutto;KwotaRozliczona+=Kwota rozliczona;KwotaPozostala+=Kwota pozostała"),
                (this.WidokListyWZ, "Numer=Numer;DataWystawienia=Data wystawienia;IloscTowaru+=Ilość;WartoscNetto+=Wartość netto;KosztMagazynowy+=Koszt magazynowy"),
                (this.WidokListyPZ, "Numer=Numer;DataWystawienia=Data wystawienia;IloscTowaru+=Ilość;WartoscNetto+=Wartość netto;WartoscVAT+=Wartość VAT;WartoscBrutto+=Wartość brutto;SposobPlatnosci_Opis=Forma płatności"),
                (this.WidokListyFPOM, "DataWystawienia=Data wystawienia;Numer=Numer;MasaOdpadow+=Masa odpadów;WartoscOdpadow+=Wartość odpadów;WartoscPodatku+=Wartość podatku"),
                (this.WidokListyKPO, "Numer=Numer;DataWystawienia=Data wystawienia;KodOdpadu=Kod odpadu;MasaOdpadow+=Masa odpadów;WartoscNetto+=Wartość netto") })
            {
                // field=caption; a field marked + is summed in the footer
                foreach (var (Pole, Podpis) in Pola.Split(';').Select(p => (p.Split('=')[0], p.Split('=')[1])))
                    Widok.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Pole.TrimEnd('+'), Caption = Podpis, Visible = true, VisibleIndex = Widok.Columns.Count,
                        SummaryItem = { SummaryType = Pole.EndsWith("+") ? DevExpress.Data.SummaryItemType.Sum : DevExpress.Data.SummaryItemType.None } });
                Widok.OptionsView.ShowFooter = true;
            }
            this.Controls.Add(zakladki);
            this.Name = "Raport_DokumentyDlaKontrahenta";
            this.Text = "Dokumenty dla kontrahenta";
        }
    }
}

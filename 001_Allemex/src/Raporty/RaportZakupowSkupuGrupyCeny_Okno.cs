/*
 * Builds a purchase report for one day or a date range and lets the user print or preview it. The
 * toolbar's report-type toggles, date editors and warehouse combo feed GenerujRaport.
 * GenerujRaport fetches purchase lines, groups and sums them into odpady, then refills kasy
 * through GenerujStanKasy. Each list is bound to its grid on the Zakupy or Kasy tab. Drukuj prints
 * from those same two lists, so Generuj must run first. On load the window fills the warehouse
 * list, sets the start date to today and switches to daily mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Allemex.Raporty
{
    public class RaportZakupowSkupuGrupyCeny_Okno : XtraForm
    {
        /// <summary>
        /// One grouped purchase row. The Zakupy grid binds its columns by FieldName string to these
        /// property names, so renaming a property blanks its column. GenerujRaport fills every
        /// property except Stan and StanPoczatkowy, which keep their default of 0.
        /// </summary>
        class PozycjaZakupow
        {
            public string KodOdpadu { get; set; }
            public string GrupaTowaru { get; set; }
            public string NazwaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal WartoscPrzyjecia { get; set; }
            public decimal Cena { get; set; }
            public decimal Stan { get; set; }
            public decimal StanPoczatkowy { get; set; }
        }

        /// <summary>
        /// One cash register row for the Kasy grid, also bound by property name. StanKasy appears
        /// as "Stan bieżący" and StanZPoprzedniegoDnia as "Stan z poprzedniego dnia".
        /// </summary>
        class PozycjaKasy
        {
            public string Nazwa { get; set; }
            public string Opis { get; set; }
            public decimal StanKasy { get; set; }
            public decimal StanZPoprzedniegoDnia { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
        }

        /// <summary>
        /// Null until the first GenerujRaport gets past its date check; Drukuj treats null as
        /// "nothing generated yet". Each run replaces the whole list rather than adding to it.
        /// </summary>
        List<PozycjaZakupow> odpady;
        /// <summary>
        /// Refilled right after odpady in the same run, and passed together with it to the print.
        /// </summary>
        List<PozycjaKasy> kasy;

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private BarButtonItem PrzyciskGenerujRaport;
        private BarButtonItem PrzyciskDrukuj;
        private BarButtonItem PrzyciskPodgladWydruku;
        private BarButtonItem PrzyciskZapiszUstawienia;
        private BarCheckItem PrzyciskTypRaportuDzienny;
        private BarCheckItem PrzyciskTypRaportuOkresowy;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl ListaKasy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKasy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaStanBiezacy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaZaliczki;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaWydania;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_Kasa_KolumnaPoprzedniStan;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR8_KolumnaStan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private Bar bar1;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private Bar bar2;
        
        public RaportZakupowSkupuGrupyCeny_Okno()
        {
            InitializeComponent();
        }

        // Przełączenie formularza na raport typu "Dzienny": the end date follows the start date and is hidden.
        private void PrzyciskTypRaportuDzienny_ItemClick(object sender, ItemClickEventArgs e)
        {  
            // The two check items behave like a radio pair: each handler sets both Checked values,
            // so exactly one stays checked after a click.
            PrzyciskTypRaportuDzienny.Checked = true;
            PrzyciskTypRaportuOkresowy.Checked = false;
            // GenerujRaport reads only DataOd in daily mode, but Drukuj passes DataDo to the
            // print. This copy makes both dates equal at the moment of switching.
            DataDo.EditValue = DataOd.EditValue;
            DataDo.Visibility = BarItemVisibility.Never;
        }

        // Przełączenie formularza na raport typu "Okresowy".
        private void PrzyciskTypRaportuOkresowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrzyciskTypRaportuDzienny.Checked = false;
            PrzyciskTypRaportuOkresowy.Checked = true;
            // The end date reappears with whatever it last held, which is the copied start date
            // when daily mode came before.
            DataDo.Visibility = BarItemVisibility.Always;
        }

        /// <summary>The cash registers of the start date, read as the purchase reports r10 read them (RaportyWydruki).</summary>
        private void GenerujStanKasy()
        {  
            // Reads the start date only, in period mode too. Each source row is projected into a
            // local PozycjaKasy, so the grid and the print get the same list.
            kasy = RaportyWydruki.SpecKasoweWydruki(Convert.ToDateTime(DataOd.EditValue), false).Select(kasa => new PozycjaKasy
                { Nazwa = kasa.Nazwa, Opis = kasa.Opis, StanKasy = kasa.StanKasy, StanZPoprzedniegoDnia = kasa.StanDzienPoprzedni, Przyjeto = kasa.Przychody, Wydano = kasa.Rozchody }).ToList();
            ListaKasy.DataSource = kasy;
        }

        /// <summary>
        /// The purchases (FPOM lines) of the day or period and of the chosen warehouse (none: all),
        /// summed per goods, group, waste code, unit and price; then the cash registers. A period
        /// ending before it starts is refused.
        /// </summary>
        private void GenerujRaport()
        {   
            // Date drops the time of day, so a purchase at any hour of the end day counts. In
            // daily mode both values come from DataOd, so Od equals Do and the check below cannot
            // fail. An empty editor converts to DateTime.MinValue.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(PrzyciskTypRaportuDzienny.Checked ? DataOd.EditValue : DataDo.EditValue).Date;
            // For example, a start on the 10th and an end on the 9th stops here. Neither list is
            // touched, so the grids keep the previous result.
            if (Do < Od)
            {
                ToastDialogBox.ShowWarning("Data początkowa nie może być późniejsza niż data końcowa.\nPopraw wpisaną w filtrze zawartość pola daty lub wprowadź datę ręcznie.", "Niepoprawny zakres dat");
                return;
            }
            // Lines are merged only when name, group, waste code, unit and net price all match, so
            // the same goods bought at 1.20 and 1.30 give two rows. For example, three lines at
            // 1.20 with masses 100, 50 and 25 give one row with Przyjeto 175 and the sum of their
            // net values. Group is null when Towar is null. An empty warehouse editor converts to
            // 0.
            odpady = RaportZakupowSkupuGrupyCenyKontrahenci_Okno.Zakupy(Od, Do, Convert.ToInt32(cmbMagazyn.EditValue)).GroupBy(p => new { p.NazwaTowaru, Grupa = p.Towar?.Grupa, p.KodOdpadu, p.Jednostka, p.CenaNetto })
                .Select(g => new PozycjaZakupow { NazwaTowaru = g.Key.NazwaTowaru, GrupaTowaru = g.Key.Grupa, KodOdpadu = g.Key.KodOdpadu, Jednostka = g.Key.Jednostka, Cena = g.Key.CenaNetto, Przyjeto = g.Sum(p => p.MasaOdpadow), WartoscPrzyjecia = g.Sum(p => p.WartoscNetto) })
                .OrderBy(p => p.NazwaTowaru).ThenBy(p => p.Cena).ToList();
            // Binds the new list; the grid then shows this run's rows in place of the old ones.
            ListaOdpady.DataSource = odpady;
            // Cash registers are read after the purchases. If Zakupy throws, this line is not
            // reached and kasy keeps its earlier contents.
            GenerujStanKasy();
        }
        
        private void RaportZakupowSkupuGrupyCeny_Load(object sender, EventArgs e)
        {
        }

        private void data_od_TextChanged(object sender, EventArgs e)
        {

        }

        private void PrzyciskGenerujRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }
        
        /// <summary>
        /// podglad true opens the print preview, false prints straight away; the Drukuj and Podgląd
        /// wydruku buttons call it with these two values.
        /// </summary>
        /// <summary>The purchases and cash registers printed or previewed under the day or period (as the r10 reports print them).</summary>
        public void Drukuj(bool podglad)
        {
            // Only a never-generated report is refused. An empty result list passes and is printed
            // with no purchase rows.
            if (odpady == null)
            {
                ToastDialogBox.ShowWarning("Nie wygenerowano danych do wydruku.\nWciśnij przycisk \"Generuj\"", "Wydruk raportu");
                return;
            }
            // Passes DataDo even in daily mode; the daily handler copies DataOd into it, so the
            // print gets one day in both dates.
            RaportR10_Zakupow wydruk = new RaportR10_Zakupow(odpady, kasy, Convert.ToDateTime(DataOd.EditValue), Convert.ToDateTime(DataDo.EditValue), PrzyciskTypRaportuDzienny.Checked);
            if (podglad)
                wydruk.Pokaz();
            else
                wydruk.Drukuj();
        }

        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }
        
        private void RaportZakupowSkupuGrupyCeny_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>The warehouses to choose from; a daily report of today.</summary>
        private void RaportZakupowSkupuGrupyCeny_Okno_Load(object sender, EventArgs e)
        {
            // Appends the warehouses to the combo's items each time Load runs.
            Edytor_Magazyn.Items.AddRange(MagazynHelper.ListaMagazynow());
            DataOd.EditValue = DateTime.Today;
            // Null event args are fine here because the handler never reads them. DataOd is set
            // first so that the copy into DataDo picks up today.
            PrzyciskTypRaportuDzienny_ItemClick(sender, null);
        }

        private void PrzyciskTypRaportuDzienny_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the BarManager, which was created with it, so this disposes the
            // toolbars and their items.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two bars dock at the top: bar1 holds the actions and bar2 the type toggles, dates and
        /// warehouse. The grids sit on two tabs of one layout, and every grid column's FieldName
        /// must match a property of the row classes above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            bar2 = new Bar();
            PrzyciskGenerujRaport = new BarButtonItem();
            PrzyciskDrukuj = new BarButtonItem();
            PrzyciskPodgladWydruku = new BarButtonItem();
            PrzyciskZapiszUstawienia = new BarButtonItem();
            PrzyciskTypRaportuDzienny = new BarCheckItem();
            PrzyciskTypRaportuOkresowy = new BarCheckItem();
            DataOd = new BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barSubItem1 = new BarSubItem();
            barButtonItem1 = new BarButtonItem();
            cmbMagazyn = new BarEditItem();
            Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ListaKasy = new DevExpress.XtraGrid.GridControl();
            WidokListyKasy = new DevExpress.XtraGrid.Views.Grid.GridView();
            RaportyR8_Kasa_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_Kasa_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_Kasa_KolumnaStanBiezacy = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_Kasa_KolumnaZaliczki = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_Kasa_KolumnaWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_Kasa_KolumnaPoprzedniStan = new DevExpress.XtraGrid.Columns.GridColumn();
            ListaOdpady = new DevExpress.XtraGrid.GridControl();
            WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            RaportyR8_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            RaportyR8_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();

            // pasek narzedzi
            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1, bar2 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] {
                PrzyciskGenerujRaport, PrzyciskDrukuj, PrzyciskPodgladWydruku, PrzyciskZapiszUstawienia,
                PrzyciskTypRaportuDzienny, PrzyciskTypRaportuOkresowy, DataOd, DataDo,
                barSubItem1, barButtonItem1, cmbMagazyn });
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemDateEdit1, repositoryItemDateEdit2, Edytor_Magazyn });

            PrzyciskGenerujRaport.Caption = "Generuj raport";
            PrzyciskGenerujRaport.ItemClick += PrzyciskGenerujRaport_ItemClick;
            PrzyciskDrukuj.Caption = "Drukuj";
            PrzyciskDrukuj.ItemClick += PrzyciskDrukuj_ItemClick;
            PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            PrzyciskPodgladWydruku.ItemClick += PrzyciskPodgladWydruku_ItemClick;
            PrzyciskZapiszUstawienia.Caption = "Zapisz ustawienia";
            PrzyciskTypRaportuDzienny.Caption = "Dzienny";
            PrzyciskTypRaportuDzienny.ItemClick += PrzyciskTypRaportuDzienny_ItemClick;
            PrzyciskTypRaportuOkresowy.Caption = "Okresowy";
            PrzyciskTypRaportuOkresowy.ItemClick += PrzyciskTypRaportuOkresowy_ItemClick;
            DataOd.Caption = "Data od";
            DataOd.Edit = repositoryItemDateEdit1;
            DataDo.Caption = "Data do";
            DataDo.Edit = repositoryItemDateEdit2;
            cmbMagazyn.Caption = "Magazyn";
            cmbMagazyn.Edit = Edytor_Magazyn;
            barSubItem1.Caption = "Ustawienia";
            barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItem1) });

            bar1.BarName = "bar1";
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(PrzyciskGenerujRaport),
                new LinkPersistInfo(PrzyciskDrukuj),
                new LinkPersistInfo(PrzyciskPodgladWydruku),
                new LinkPersistInfo(PrzyciskZapiszUstawienia),
                new LinkPersistInfo(barSubItem1) });

            bar2.BarName = "bar2";
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(PrzyciskTypRaportuDzienny),
                new LinkPersistInfo(PrzyciskTypRaportuOkresowy),
                new LinkPersistInfo(DataOd),
                new LinkPersistInfo(DataDo),
                new LinkPersistInfo(cmbMagazyn) });

            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            // lista kasy
            ListaKasy.MainView = WidokListyKasy;
            ListaKasy.MenuManager = PaskiNarzedzi;
            ListaKasy.ViewCollection.Add(WidokListyKasy);
            WidokListyKasy.GridControl = ListaKasy;
            WidokListyKasy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                RaportyR8_Kasa_KolumnaNazwa, RaportyR8_Kasa_KolumnaOpis, RaportyR8_Kasa_KolumnaStanBiezacy,
                RaportyR8_Kasa_KolumnaZaliczki, RaportyR8_Kasa_KolumnaWydania, RaportyR8_Kasa_KolumnaPoprzedniStan });
            RaportyR8_Kasa_KolumnaNazwa.Caption = "Nazwa";
            RaportyR8_Kasa_KolumnaNazwa.FieldName = "Nazwa";
            RaportyR8_Kasa_KolumnaNazwa.Visible = true;
            RaportyR8_Kasa_KolumnaOpis.Caption = "Opis";
            RaportyR8_Kasa_KolumnaOpis.FieldName = "Opis";
            RaportyR8_Kasa_KolumnaOpis.Visible = true;
            RaportyR8_Kasa_KolumnaStanBiezacy.Caption = "Stan bieżący";
            RaportyR8_Kasa_KolumnaStanBiezacy.FieldName = "StanKasy";
            RaportyR8_Kasa_KolumnaStanBiezacy.Visible = true;
            RaportyR8_Kasa_KolumnaZaliczki.Caption = "Przyjęto";
            RaportyR8_Kasa_KolumnaZaliczki.FieldName = "Przyjeto";
            RaportyR8_Kasa_KolumnaZaliczki.Visible = true;
            RaportyR8_Kasa_KolumnaWydania.Caption = "Wydano";
            RaportyR8_Kasa_KolumnaWydania.FieldName = "Wydano";
            RaportyR8_Kasa_KolumnaWydania.Visible = true;
            RaportyR8_Kasa_KolumnaPoprzedniStan.Caption = "Stan z poprzedniego dnia";
            RaportyR8_Kasa_KolumnaPoprzedniStan.FieldName = "StanZPoprzedniegoDnia";
            RaportyR8_Kasa_KolumnaPoprzedniStan.Visible = true;

            // lista odpadow
            ListaOdpady.MainView = WidokListyOdpady;
            ListaOdpady.MenuManager = PaskiNarzedzi;
            ListaOdpady.ViewCollection.Add(WidokListyOdpady);
            WidokListyOdpady.GridControl = ListaOdpady;
            WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                RaportyR8_KolumnaNazwaTowaru, RaportyR8_KolumnaGrupa, RaportyR8_KolumnaKodOdpadu,
                RaportyR8_KolumnaCena, RaportyR8_KolumnaPrzyjeto, RaportyR8_KolumnaWartosc,
                RaportyR8_KolumnaStan, gridColumn1 });
            RaportyR8_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            RaportyR8_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            RaportyR8_KolumnaNazwaTowaru.Visible = true;
            RaportyR8_KolumnaGrupa.Caption = "Grupa";
            RaportyR8_KolumnaGrupa.FieldName = "GrupaTowaru";
            RaportyR8_KolumnaGrupa.Visible = true;
            RaportyR8_KolumnaKodOdpadu.Caption = "Kod odpadu";
            RaportyR8_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            RaportyR8_KolumnaKodOdpadu.Visible = true;
            RaportyR8_KolumnaCena.Caption = "Cena";
            RaportyR8_KolumnaCena.FieldName = "Cena";
            RaportyR8_KolumnaCena.Visible = true;
            RaportyR8_KolumnaPrzyjeto.Caption = "Przyjęto";
            RaportyR8_KolumnaPrzyjeto.FieldName = "Przyjeto";
            RaportyR8_KolumnaPrzyjeto.Visible = true;
            RaportyR8_KolumnaWartosc.Caption = "Wartość";
            RaportyR8_KolumnaWartosc.FieldName = "WartoscPrzyjecia";
            RaportyR8_KolumnaWartosc.Visible = true;
            RaportyR8_KolumnaStan.Caption = "Stan";
            RaportyR8_KolumnaStan.FieldName = "Stan";
            RaportyR8_KolumnaStan.Visible = true;
            gridColumn1.Caption = "Jednostka";
            gridColumn1.FieldName = "Jednostka";
            gridColumn1.Visible = true;

            // uklad
            layoutControl1.Controls.Add(ListaOdpady);
            layoutControl1.Controls.Add(ListaKasy);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.TextVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup1 });
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3 });
            layoutControlGroup2.Text = "Zakupy";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            layoutControlItem4.Control = ListaOdpady;
            layoutControlItem4.TextVisible = false;
            layoutControlGroup3.Text = "Kasy";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            layoutControlItem5.Control = ListaKasy;
            layoutControlItem5.TextVisible = false;

            // okno
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Text = "Raport zakupów";
            FormClosing += RaportZakupowSkupuGrupyCeny_Okno_FormClosing;
            Load += RaportZakupowSkupuGrupyCeny_Okno_Load;
        }
    }
}

/*
 * Shows the r10 purchase report without the group column. From a start date, an optional end date
 * and a warehouse, it fills a "Zakupy" grid with item purchases and a "Kasy" grid with
 * cash-register balances. GenerujRaport does all the fetching: it reads
 * RaportyWydruki.GenerujDane_RaportR10 for items and RaportyWydruki.SpecKasoweWydruki for the
 * start date's cash balances, then binds both results to the grids. The report type is held by the
 * Down state of the two OkresRaportowania buttons, which generation, printing and preview read.
 * The Data do field is shown only in periodic mode, and printing and preview pass the bound lists
 * to RaportR10_Zakupow.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using StarDP8340;

namespace Allemex.Raporty
{
    public class RaportZakupowSkupu_Okno : XtraForm
    {
        /// <summary>
        /// Row of the purchases grid. Columns bind by FieldName to these property names, and the
        /// same list is passed to RaportR10_Zakupow; there are no group or opening-stock fields.
        /// </summary>
        private class PozycjaZakupow
        {
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal WartoscPrzyjecia { get; set; }
            public decimal Stan { get; set; }
        }

        /// <summary>
        /// Cash grid row with only name, description and balance; the three cash columns bind to
        /// these names.
        /// </summary>
        private class PozycjaKasy
        {
            public string Nazwa { get; set; }
            public string Opis { get; set; }
            public decimal StanKasy { get; set; }
        }
        
        // Dane z raportów:
        private List<PozycjaZakupow> odpady = new List<PozycjaZakupow>();
        /// <summary>
        /// Reused across runs: once bound, the grids point at these instances, so each run clears
        /// and refills them and then refreshes the grids.
        /// </summary>
        private List<PozycjaKasy> kasy = new List<PozycjaKasy>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// These check items sit on the same toolbar as OkresRaportowania. Their handlers change
        /// Checked and the Data do visibility, but not the Down flags that GenerujRaport reads.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuDzienny;
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuOkresowy;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Submenu holding the Dzienny and Okresowy check-style buttons. Sharing GroupIndex 1 makes
        /// them mutually exclusive, and their Down flag is the report type used by GenerujRaport,
        /// Drukuj and the preview.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem OkresRaportowania;
        private DevExpress.XtraBars.BarButtonItem OkresRaportowania_Dzienny;
        private DevExpress.XtraBars.BarButtonItem OkresRaportowania_Okresowy;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl ListaKasy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKasy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR9_Kasa_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR9_Kasa_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR9_Kasa_KolumnaStan;
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraEditors.DateEdit data_od;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscPrzyjecia;
        private DevExpress.XtraGrid.Columns.GridColumn colStan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Layout item around data_do. Setting its Visibility hides both the field and its caption,
        /// and it starts as Never to match the daily default.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataDo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;

        public RaportZakupowSkupu_Okno()
        {
            InitializeComponent();
        }

        // Przełączenie formularza na raport typu "Dzienny":
        private void OkresRaportowania_Dzienny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OkresRaportowania_Dzienny.Down = true;
            OkresRaportowania_Okresowy.Down = false;

            // Aligning data_do with data_od keeps a daily report to one day. data_od has no change
            // handler in this form, so a later edit of the start date is not copied here.
            data_do.EditValue = data_od.EditValue;
            Kontener_DataDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        // Przełączenie formularza na raport typu "Okresowy":
        private void OkresRaportowania_Okresowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OkresRaportowania_Dzienny.Down = false;
            OkresRaportowania_Okresowy.Down = true;

            // data_do keeps its current value, which equals data_od if daily mode was active
            // before.
            Kontener_DataDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        // Generowanie danych do raportu "Stany na dzień i zmiany w stanach materiałów".
        private void GenerujRaport()
        {
            DateTime dataRaportuOd = Convert.ToDateTime(data_od.EditValue);
            DateTime dataRaportuDo = Convert.ToDateTime(data_do.EditValue);
            // The range is validated only in periodic mode. On an inverted range the warning is
            // shown and both lists keep their previous contents.
            if (OkresRaportowania_Okresowy.Down && dataRaportuDo < dataRaportuOd)
            {
                ToastDialogBox.ShowWarning("Data początkowa nie może być późniejsza niż data końcowa.\nPopraw wpisaną w filtrze zawartość pola daty lub wprowadź datę ręcznie.", "Niepoprawny zakres dat");
                return;
            }

            Cursor bylKursor = Cursor;
            // The lists are cleared before the fetch, so a null result leaves them empty.
            odpady.Clear();
            kasy.Clear();
            // Warehouses are added to the combo only on Shown. Until one is picked EditValue is
            // null, and Convert.ToInt32 gives 0.
            int magazyn = Convert.ToInt32(cmbMagazyn.EditValue);
            try
            {
                Cursor = Cursors.WaitCursor;
                List<RaportyWydruki.RaportR10_Odpady> dane = RaportyWydruki.GenerujDane_RaportR10
                (
                    dataRaport: Convert.ToDateTime(data_od.EditValue),
                    dataRaportDo: Convert.ToDateTime(data_do.EditValue),
                    czyTypDzienny: OkresRaportowania_Dzienny.Down,
                    IdUzytkownika: Uzytkownik.Pobierz().Identyfikator,
                    czyKomunikatBledu: true,
                    magazyn
                );
                // A null result ends the method before either grid is bound or refreshed.
                if (dane is null)
                    return;

                foreach (RaportyWydruki.RaportR10_Odpady pozycja in dane)
                {
                    PozycjaZakupow towar = new PozycjaZakupow();
                    towar.KodOdpadu = pozycja.KodOdpadu;
                    towar.NazwaTowaru = pozycja.Nazwa;
                    towar.Jednostka = pozycja.Jednostka;
                    // The source's Wydano, WartoscWydania and StanKoncowy are shown as Przyjeto,
                    // WartoscPrzyjecia and Stan. Example: a row with Wydano 3.5 and WartoscWydania
                    // 70 shows 3.5 under "Przyjęto" and 70 under "Wartość przyjęcia".
                    towar.Przyjeto = pozycja.Wydano;
                    towar.WartoscPrzyjecia = pozycja.WartoscWydania;
                    towar.Stan = pozycja.StanKoncowy;

                    odpady.Add(towar);
                }
                ListaOdpady.DataSource = odpady;
                ListaOdpady.RefreshDataSource();

                // Cash balances depend only on data_od, even for a periodic range.
                IList<KasRozliczeniowy> kasyFundusze = RaportyWydruki.SpecKasoweWydruki(Convert.ToDateTime(data_od.EditValue), false);
                foreach (KasRozliczeniowy kasa in kasyFundusze)
                {
                    kasy.Add(new PozycjaKasy
                    {
                        Nazwa = kasa.Nazwa,
                        Opis = kasa.Opis,
                        StanKasy = kasa.StanKasy,
                    });
                }
                ListaKasy.DataSource = kasy;
                ListaKasy.RefreshDataSource();
            }
            finally
            {
                Cursor = bylKursor;
            }
        }

        // Generowanie raportów:
        private void PrzyciskGenerujRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only fills the grids; printing and preview are separate commands.
            GenerujRaport();
        }

        private void Drukuj(bool podglad)
        {
            // DataSource stays null until GenerujRaport reaches its binding step, so printing
            // before generation shows a hint instead.
            if (ListaOdpady == null || ListaOdpady.DataSource == null)
            {
                ToastDialogBox.ShowWarning("Nie wygenerowano danych do wydruku.\nWciśnij przycisk \"Generuj\"", "Wydruk raportu r10");
                return;
            }

            // Both DataSource values are cast back to the private lists, and the daily flag comes
            // from OkresRaportowania_Dzienny.Down.
            RaportR10_Zakupow wydruk = new RaportR10_Zakupow((List<PozycjaZakupow>)ListaOdpady.DataSource, (List<PozycjaKasy>)ListaKasy.DataSource, data_od.DateTime, data_do.DateTime, OkresRaportowania_Dzienny.Down);
            if (podglad)
                wydruk.Pokaz();
            else
                wydruk.Drukuj();
        }

        // Wywołanie polecenia drukowania raportu:
        private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void PrzyciskTypRaportuDzienny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrzyciskTypRaportuDzienny.Checked = true;
            PrzyciskTypRaportuOkresowy.Checked = false;

            data_do.EditValue = data_od.EditValue;
            Kontener_DataDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void PrzyciskTypRaportuOkresowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrzyciskTypRaportuDzienny.Checked = false;
            PrzyciskTypRaportuOkresowy.Checked = true;

            Kontener_DataDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Preview regenerates the data first; a bad date range opens no preview.
            GenerujRaport();
            // GenerujRaport shows the range warning but returns nothing to its caller, so the test
            // is repeated here.
            if (OkresRaportowania_Okresowy.Down && Convert.ToDateTime(data_do.EditValue) < Convert.ToDateTime(data_od.EditValue))
                return;
            Drukuj(true);
        }

        private void RaportZakupowSkupu_Okno_Shown(object sender, EventArgs e)
        {
            // Odtworzenie ustawień:
            OknoStanPlikIni.OdtworzStanOkna(this);

            // Shown is raised only the first time the form is displayed, so the warehouse list is
            // appended once; until then the combo is empty.
            cmbMagazyn.Properties.Items.AddRange(MagazynHelper.ListaMagazynow());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the BarManager, so disposing it also releases both toolbars.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two toolbars: "Typ raportu" with the type switches and "Narzędzia" with the
        /// commands. It also builds the date and warehouse row and the two-tab grid area.
        /// Kontener_DataDo is hidden once the layout row is built, and Shown is the only form event
        /// wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskTypRaportuDzienny = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskTypRaportuOkresowy = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.OkresRaportowania = new DevExpress.XtraBars.BarSubItem();
            this.OkresRaportowania_Dzienny = new DevExpress.XtraBars.BarButtonItem();
            this.OkresRaportowania_Okresowy = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.ListaKasy = new DevExpress.XtraGrid.GridControl();
            this.WidokListyKasy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR9_Kasa_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR9_Kasa_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR9_Kasa_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskTypRaportuDzienny,
                this.PrzyciskTypRaportuOkresowy,
                this.PrzyciskGenerujRaport,
                this.PrzyciskDrukuj,
                this.PrzyciskPodgladWydruku,
                this.OkresRaportowania,
                this.OkresRaportowania_Dzienny,
                this.OkresRaportowania_Okresowy,
                this.barCheckItem1,
                this.barButtonItem1,
                this.barCheckItem2,
                this.barCheckItem3 });
            this.PaskiNarzedzi.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Typ raportu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Typ raportu";
            this.bar1.ItemLinks.Add(this.OkresRaportowania);
            this.bar1.ItemLinks.Add(this.PrzyciskTypRaportuDzienny);
            this.bar1.ItemLinks.Add(this.PrzyciskTypRaportuOkresowy);
            // 
            // bar2
            // 
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Narzędzia";
            this.bar2.ItemLinks.Add(this.PrzyciskGenerujRaport);
            this.bar2.ItemLinks.Add(this.PrzyciskDrukuj);
            this.bar2.ItemLinks.Add(this.PrzyciskPodgladWydruku);
            // 
            // OkresRaportowania
            // 
            this.OkresRaportowania.Caption = "Okres raportowania";
            this.OkresRaportowania.ItemLinks.Add(this.OkresRaportowania_Dzienny);
            this.OkresRaportowania.ItemLinks.Add(this.OkresRaportowania_Okresowy);
            // 
            // OkresRaportowania_Dzienny
            // 
            this.OkresRaportowania_Dzienny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.OkresRaportowania_Dzienny.Caption = "Dzienny";
            this.OkresRaportowania_Dzienny.Down = true;
            this.OkresRaportowania_Dzienny.GroupIndex = 1;
            this.OkresRaportowania_Dzienny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresRaportowania_Dzienny_ItemClick);
            // 
            // OkresRaportowania_Okresowy
            // 
            this.OkresRaportowania_Okresowy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.OkresRaportowania_Okresowy.Caption = "Okresowy";
            this.OkresRaportowania_Okresowy.GroupIndex = 1;
            this.OkresRaportowania_Okresowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresRaportowania_Okresowy_ItemClick);
            // 
            // PrzyciskTypRaportuDzienny
            // 
            this.PrzyciskTypRaportuDzienny.Caption = "Dzienny";
            this.PrzyciskTypRaportuDzienny.Checked = true;
            this.PrzyciskTypRaportuDzienny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskTypRaportuDzienny_ItemClick);
            // 
            // PrzyciskTypRaportuOkresowy
            // 
            this.PrzyciskTypRaportuOkresowy.Caption = "Okresowy";
            this.PrzyciskTypRaportuOkresowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskTypRaportuOkresowy_ItemClick);
            // 
            // PrzyciskGenerujRaport
            // 
            this.PrzyciskGenerujRaport.Caption = "Generuj";
            this.PrzyciskGenerujRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujRaport_ItemClick);
            // 
            // PrzyciskDrukuj
            // 
            this.PrzyciskDrukuj.Caption = "Drukuj";
            this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
            // 
            // PrzyciskPodgladWydruku
            // 
            this.PrzyciskPodgladWydruku.Caption = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPodgladWydruku_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // data_od
            // 
            this.data_od.Name = "data_od";
            // 
            // data_do
            // 
            this.data_do.Name = "data_do";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ListaOdpady
            // 
            this.ListaOdpady.MainView = this.WidokListyOdpady;
            this.ListaOdpady.MenuManager = this.PaskiNarzedzi;
            this.ListaOdpady.Name = "ListaOdpady";
            this.ListaOdpady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyOdpady });
            // 
            // WidokListyOdpady
            // 
            this.WidokListyOdpady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodOdpadu,
                this.colNazwaTowaru,
                this.colJednostka,
                this.colPrzyjeto,
                this.colWartoscPrzyjecia,
                this.colStan });
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Name = "WidokListyOdpady";
            this.WidokListyOdpady.OptionsBehavior.Editable = false;
            this.WidokListyOdpady.OptionsView.ShowGroupPanel = false;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 0;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 2;
            // 
            // colPrzyjeto
            // 
            this.colPrzyjeto.Caption = "Przyjęto";
            this.colPrzyjeto.FieldName = "Przyjeto";
            this.colPrzyjeto.Visible = true;
            this.colPrzyjeto.VisibleIndex = 3;
            // 
            // colWartoscPrzyjecia
            // 
            this.colWartoscPrzyjecia.Caption = "Wartość przyjęcia";
            this.colWartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.colWartoscPrzyjecia.Visible = true;
            this.colWartoscPrzyjecia.VisibleIndex = 4;
            // 
            // colStan
            // 
            this.colStan.Caption = "Stan";
            this.colStan.FieldName = "Stan";
            this.colStan.Visible = true;
            this.colStan.VisibleIndex = 5;
            // 
            // ListaKasy
            // 
            this.ListaKasy.MainView = this.WidokListyKasy;
            this.ListaKasy.MenuManager = this.PaskiNarzedzi;
            this.ListaKasy.Name = "ListaKasy";
            this.ListaKasy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyKasy });
            // 
            // WidokListyKasy
            // 
            this.WidokListyKasy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.RaportyR9_Kasa_KolumnaNazwa,
                this.RaportyR9_Kasa_KolumnaOpis,
                this.RaportyR9_Kasa_KolumnaStan });
            this.WidokListyKasy.GridControl = this.ListaKasy;
            this.WidokListyKasy.Name = "WidokListyKasy";
            this.WidokListyKasy.OptionsBehavior.Editable = false;
            this.WidokListyKasy.OptionsView.ShowGroupPanel = false;
            // 
            // RaportyR9_Kasa_KolumnaNazwa
            // 
            this.RaportyR9_Kasa_KolumnaNazwa.Caption = "Nazwa";
            this.RaportyR9_Kasa_KolumnaNazwa.FieldName = "Nazwa";
            this.RaportyR9_Kasa_KolumnaNazwa.Visible = true;
            this.RaportyR9_Kasa_KolumnaNazwa.VisibleIndex = 0;
            // 
            // RaportyR9_Kasa_KolumnaOpis
            // 
            this.RaportyR9_Kasa_KolumnaOpis.Caption = "Opis";
            this.RaportyR9_Kasa_KolumnaOpis.FieldName = "Opis";
            this.RaportyR9_Kasa_KolumnaOpis.Visible = true;
            this.RaportyR9_Kasa_KolumnaOpis.VisibleIndex = 1;
            // 
            // RaportyR9_Kasa_KolumnaStan
            // 
            this.RaportyR9_Kasa_KolumnaStan.Caption = "Stan kasy";
            this.RaportyR9_Kasa_KolumnaStan.FieldName = "StanKasy";
            this.RaportyR9_Kasa_KolumnaStan.Visible = true;
            this.RaportyR9_Kasa_KolumnaStan.VisibleIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.ListaKasy);
            this.layoutControl1.Controls.Add(this.ListaOdpady);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("Data od:", this.data_od);
            this.Kontener_DataDo = this.layoutControlGroup1.AddItem("Data do:", this.data_do, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Magazyn:", this.cmbMagazyn, this.Kontener_DataDo, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem3, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.Kontener_DataDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1 = this.layoutControlGroup1.AddTabbedGroup();
            this.layoutControlGroup2 = this.tabbedControlGroup1.AddTabPage("Zakupy");
            this.layoutControlItem1 = this.layoutControlGroup2.AddItem(string.Empty, this.ListaOdpady);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup3 = this.tabbedControlGroup1.AddTabPage("Kasy");
            this.layoutControlItem5 = this.layoutControlGroup3.AddItem(string.Empty, this.ListaKasy);
            this.layoutControlItem5.TextVisible = false;
            // 
            // RaportZakupowSkupu_Okno
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportZakupowSkupu_Okno";
            this.Text = "Raport zakupów skupu";
            this.Shown += new System.EventHandler(this.RaportZakupowSkupu_Okno_Shown);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows the r10 purchase report by goods group. The user picks a start date, an optional end date
 * and a warehouse, and the form fills two read-only grids: purchases per item on the "Zakupy" tab
 * and cash-register balances on the "Kasy" tab. GenerujRaport fetches item rows from
 * RaportyWydruki.GenerujDane_RaportR10 and copies them into the odpady list. GenerujStanKasy
 * rebuilds the kasy list from RaportyWydruki.SpecKasoweWydruki for the start date alone. The daily
 * or periodic choice lives in the Checked state of two bar check items, and in daily mode DataDo
 * is kept equal to DataOd. Printing and preview pass the lists bound to the grids to
 * RaportR10_Zakupow, so data must be generated first.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using StarDP8340;

namespace Allemex.Raporty
{
    /// <summary>
    ///  Okno zawierające formularz "Raport Zakupów Skupu - grupy" (raport r10).
    /// </summary>
    public class RaportZakupowSkupuGrupy_Okno : XtraForm
    {
        /// <summary>
        /// One row of the purchases grid. The grid columns bind by FieldName to these property
        /// names, so renaming a property empties its column. Jednostka has no grid column but still
        /// reaches the printout with the list.
        /// </summary>
        private class PozycjaZakupow
        {
            public string KodOdpadu { get; set; }
            public string GrupaTowaru { get; set; }
            public string NazwaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal WartoscPrzyjecia { get; set; }
            public decimal Stan { get; set; }
            public decimal StanPoczatkowy { get; set; }
        }

        /// <summary>
        /// One row of the cash grid, bound the same way by property name; every value is copied
        /// unchanged from a KasRozliczeniowy.
        /// </summary>
        private class PozycjaKasy
        {
            public string Nazwa { get; set; }
            public string Opis { get; set; }
            public decimal StanKasy { get; set; }
            public decimal StanZPoprzedniegoDnia { get; set; }
            public decimal Przyjeto { get; set; }
            public decimal Wydano { get; set; }
        }
        
        // Dane z raportów:
        private List<PozycjaZakupow> odpady = new List<PozycjaZakupow>();
        /// <summary>
        /// Both lists are created once and reused. After the first generation each grid's
        /// DataSource is this same instance, so every run clears it, refills it and calls
        /// RefreshDataSource instead of binding a new list.
        /// </summary>
        private List<PozycjaKasy> kasy = new List<PozycjaKasy>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraGrid.GridControl ListaKasy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKasy;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaStan;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaZaliczki;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaWydania;
        private DevExpress.XtraGrid.Columns.GridColumn RaportyR10_Kasa_KolumnaPoprzedniStan;
        private DevExpress.XtraGrid.GridControl ListaOdpady;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpady;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaWartoscPrzyjecia;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaStan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujRaport;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZapiszUstawienia;
        /// <summary>
        /// The Checked state of this item and its Okresowy pair is the only record of the report
        /// type; GenerujRaport, Drukuj and data_od_EditValueChanged all read it. Dzienny starts
        /// checked.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuDzienny;
        private DevExpress.XtraBars.BarCheckItem PrzyciskTypRaportuOkresowy;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn RaportR10_KolumnaStanPoczatkowy;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// Text entry is disabled, so a value can only come from the list filled on Load. With
        /// nothing chosen EditValue is null, and Convert.ToInt32 turns that into 0.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public RaportZakupowSkupuGrupy_Okno()
        {
            InitializeComponent();
        }

        // Przełączenie formularza na raport typu "Dzienny":
        private void PrzyciskTypRaportuDzienny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The two check items are not grouped, so each handler sets both flags itself to keep
            // exactly one checked.
            PrzyciskTypRaportuDzienny.Checked = true;
            PrzyciskTypRaportuOkresowy.Checked = false;

            // A daily report covers one day, so the end date is aligned with the start date before
            // it is hidden; generation still passes DataDo along.
            DataDo.EditValue = DataOd.EditValue;
            DataDo.Visible = false;
        }

        // Przełączenie formularza na raport typu "Okresowy":
        private void PrzyciskTypRaportuOkresowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrzyciskTypRaportuDzienny.Checked = false;
            PrzyciskTypRaportuOkresowy.Checked= true;

            // DataDo keeps its current value, which equals DataOd if daily mode was active before.
            DataDo.Visible = true;
        }

        // Generowanie danych do raportu "Stan kas".
        private void GenerujStanKasy()
        {
            // Rebuilds only the cash list, for the DataOd date alone, whatever the report type or
            // end date. The finally block restores the previous cursor even if the call throws.
            Cursor bylKursor = Cursor;
            try
            {
                Cursor = Cursors.WaitCursor;
                kasy.Clear();

                IList<KasRozliczeniowy> kasyFundusze = RaportyWydruki.SpecKasoweWydruki(Convert.ToDateTime(DataOd.EditValue), false);
                foreach (KasRozliczeniowy kasa in kasyFundusze)
                {
                    kasy.Add(new PozycjaKasy
                    { 
                        Nazwa = kasa.Nazwa,
                        Opis = kasa.Opis,
                        StanKasy = kasa.StanKasy,
                        StanZPoprzedniegoDnia = kasa.StanDzienPoprzedni,
                        Przyjeto = kasa.Przychody,
                        Wydano = kasa.Rozchody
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

        // Generowanie danych do raportu "Stany na dzień i zmiany w stanach materiałów".
        private void GenerujRaport()
        {
            DateTime dataRaportuOd = Convert.ToDateTime(DataOd.EditValue);
            DateTime dataRaportuDo = Convert.ToDateTime(DataDo.EditValue);
            // The range is checked only in periodic mode, because in daily mode DataDo mirrors
            // DataOd. Example: from 10 March to 5 March shows the warning and returns before
            // either list is cleared.
            if (PrzyciskTypRaportuOkresowy.Checked && dataRaportuDo < dataRaportuOd)
            {
                ToastDialogBox.ShowWarning("Data początkowa nie może być późniejsza niż data końcowa.\nPopraw wpisaną w filtrze zawartość pola daty lub wprowadź datę ręcznie.", "Niepoprawny zakres dat");
                return;
            }

            Cursor bylKursor = Cursor;
            // The lists are cleared before the fetch, so a null result leaves the method with both
            // lists empty.
            odpady.Clear();
            kasy.Clear();
            int magazyn = Convert.ToInt32(cmbMagazyn.EditValue);
            try
            {
                Cursor = Cursors.WaitCursor;
                List<RaportyWydruki.RaportR10_Odpady> dane = RaportyWydruki.GenerujDane_RaportR10
                (
                    dataRaport: Convert.ToDateTime(DataOd.EditValue),
                    dataRaportDo: Convert.ToDateTime(DataDo.EditValue),
                    czyTypDzienny: PrzyciskTypRaportuDzienny.Checked,
                    IdUzytkownika: Uzytkownik.Pobierz().Identyfikator,
                    czyKomunikatBledu: true,
                    magazyn
                );
                // A null result ends the method before any grid is bound or refreshed.
                if (dane is null)
                    return;

                foreach (RaportyWydruki.RaportR10_Odpady pozycja in dane)
                {
                    // Fields are renamed on the way: the source's Wydano and WartoscWydania become
                    // Przyjeto and WartoscPrzyjecia, and StanKoncowy becomes Stan. Example: a
                    // source row with Wydano 120 and StanKoncowy 40 shows 120 under "Przyjęto" and
                    // 40 under "Stan".
                    PozycjaZakupow towar = new PozycjaZakupow
                    {
                        KodOdpadu = pozycja.KodOdpadu,
                        // grupa towaru
                        GrupaTowaru = pozycja.GrupaTowaru,
                        NazwaTowaru = pozycja.Nazwa,
                        Jednostka = pozycja.Jednostka,
                        Przyjeto = pozycja.Wydano,
                        WartoscPrzyjecia = pozycja.WartoscWydania,
                        Stan = pozycja.StanKoncowy,
                        StanPoczatkowy = pozycja.StanPoczatkowy,
                    };

                    odpady.Add(towar);
                }
                ListaOdpady.DataSource = odpady;
                ListaOdpady.RefreshDataSource();

                // The cash list is also filled here, from DataOd only.
                // PrzyciskGenerujRaport_ItemClick then calls GenerujStanKasy, which clears it and
                // refills it with the same query.
                IList<KasRozliczeniowy> kasyFundusze = RaportyWydruki.SpecKasoweWydruki(Convert.ToDateTime(DataOd.EditValue), false);
                foreach (KasRozliczeniowy kasa in kasyFundusze)
                {
                    kasy.Add(new PozycjaKasy
                    {
                        Nazwa = kasa.Nazwa,
                        Opis = kasa.Opis,
                        StanKasy = kasa.StanKasy,
                        StanZPoprzedniegoDnia = kasa.StanDzienPoprzedni,
                        Przyjeto = kasa.Przychody,
                        Wydano = kasa.Rozchody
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
            GenerujRaport();
            // GenerujStanKasy runs even when GenerujRaport returned early on a bad range or null
            // data, so the cash tab is still refreshed for DataOd.
            GenerujStanKasy();
        }

        private void RaportZakupowSkupuGrupy_Load(object sender, EventArgs e)
        {
            // Load handlers run in the order they were subscribed, so this copy happens before
            // RaportZakupowSkupuGrupy_Okno_Load fills the warehouse list.
            DataDo.EditValue = DataOd.EditValue;
        }

        private void data_od_EditValueChanged(object sender, EventArgs e)
        {
            // A new start date carries the end date along only in daily mode; in periodic mode the
            // two dates stay independent.
            if (PrzyciskTypRaportuDzienny.Checked)
            {
                DataDo.EditValue = DataOd.EditValue;
            }
        }

        // Wywołanie okna podglądu / wydruku raportu:
        public void Drukuj(bool podglad)
        {
            // DataSource is first set by a GenerujRaport run that gets data, so before that it is
            // null and printing is refused with a hint.
            if (ListaOdpady == null || ListaOdpady.DataSource == null)
            {
                ToastDialogBox.ShowWarning
                (
                    message: "Nie wygenerowano danych do wydruku.\nWciśnij przycisk \"Generuj\"",
                    captionText: "Wydruk raportu r10"
                );
                return;
            }

            // The printout receives the lists bound to both grids, cast back to the private row
            // types, together with both dates and the daily flag.
            RaportR10_Zakupow wydruk = new RaportR10_Zakupow((List<PozycjaZakupow>)ListaOdpady.DataSource, (List<PozycjaKasy>)ListaKasy.DataSource, DataOd.DateTime, DataDo.DateTime, PrzyciskTypRaportuDzienny.Checked);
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

        private void data_od_TextChanged(object sender, EventArgs e)
        {
            // Unlike data_od_EditValueChanged, this copies DataOd into DataDo without checking the
            // report type.
            DataDo.EditValue = DataOd.EditValue;
        }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
            GenerujStanKasy();
            // GenerujRaport shows the range warning but returns nothing to its caller. Repeating
            // its test here stops the preview from opening after that warning.
            if (PrzyciskTypRaportuOkresowy.Checked && Convert.ToDateTime(DataDo.EditValue) < Convert.ToDateTime(DataOd.EditValue))
                return;
            Drukuj(true);
        }

        private void RaportZakupowSkupuGrupy_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zapamiętanie ustawień:
            OknoStanPlikIni.ZapiszStanOkna(this);
        }

        private void RaportZakupowSkupuGrupy_Okno_Shown(object sender, EventArgs e)
        {
            // Odtworzenie ustawień:
            OknoStanPlikIni.OdtworzStanOkna(this);
        }

        private void RaportZakupowSkupuGrupy_Okno_Load(object sender, EventArgs e)
        {
            // The warehouses are appended to whatever the combo already holds.
            cmbMagazyn.Properties.Items.AddRange(MagazynHelper.ListaMagazynow());
        }

        /// <summary>
        /// components owns the BarManager created in InitializeComponent, so disposing it also
        /// releases the toolbar.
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
        /// Builds the toolbar with a "Typ raportu" submenu, the date and warehouse row, and the
        /// two-tab grid area. It wires the handlers used above and, at its end, attaches
        /// FormClosing, two Load handlers and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.ListaKasy = new DevExpress.XtraGrid.GridControl();
            this.WidokListyKasy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportyR10_Kasa_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR10_Kasa_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR10_Kasa_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR10_Kasa_KolumnaZaliczki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR10_Kasa_KolumnaWydania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportyR10_Kasa_KolumnaPoprzedniStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaOdpady = new DevExpress.XtraGrid.GridControl();
            this.WidokListyOdpady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RaportR10_KolumnaNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR10_KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR10_KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR10_KolumnaWartoscPrzyjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR10_KolumnaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RaportR10_KolumnaStanPoczatkowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.PrzyciskTypRaportuDzienny = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskTypRaportuOkresowy = new DevExpress.XtraBars.BarCheckItem();
            this.PrzyciskGenerujRaport = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskZapiszUstawienia = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barSubItem1,
                this.PrzyciskTypRaportuDzienny,
                this.PrzyciskTypRaportuOkresowy,
                this.PrzyciskGenerujRaport,
                this.PrzyciskDrukuj,
                this.PrzyciskPodgladWydruku,
                this.PrzyciskZapiszUstawienia });
            this.PaskiNarzedzi.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.barSubItem1);
            this.bar1.ItemLinks.Add(this.PrzyciskGenerujRaport);
            this.bar1.ItemLinks.Add(this.PrzyciskDrukuj);
            this.bar1.ItemLinks.Add(this.PrzyciskPodgladWydruku);
            this.bar1.ItemLinks.Add(this.PrzyciskZapiszUstawienia);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Typ raportu";
            this.barSubItem1.ItemLinks.Add(this.PrzyciskTypRaportuDzienny);
            this.barSubItem1.ItemLinks.Add(this.PrzyciskTypRaportuOkresowy);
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
            // PrzyciskZapiszUstawienia
            // 
            this.PrzyciskZapiszUstawienia.Caption = "Zapisz ustawienia";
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
            // DataOd
            // 
            this.DataOd.Name = "DataOd";
            this.DataOd.EditValueChanged += new System.EventHandler(this.data_od_EditValueChanged);
            // 
            // DataDo
            // 
            this.DataDo.Name = "DataDo";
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
                this.KolumnaGrupa,
                this.RaportR10_KolumnaKodOdpadu,
                this.RaportR10_KolumnaNazwaTowaru,
                this.RaportR10_KolumnaStanPoczatkowy,
                this.RaportR10_KolumnaPrzyjeto,
                this.RaportR10_KolumnaWartoscPrzyjecia,
                this.RaportR10_KolumnaStan });
            this.WidokListyOdpady.GridControl = this.ListaOdpady;
            this.WidokListyOdpady.Name = "WidokListyOdpady";
            this.WidokListyOdpady.OptionsBehavior.Editable = false;
            this.WidokListyOdpady.OptionsView.ShowGroupPanel = false;
            // 
            // KolumnaGrupa
            // 
            this.KolumnaGrupa.Caption = "Grupa";
            this.KolumnaGrupa.FieldName = "GrupaTowaru";
            this.KolumnaGrupa.Visible = true;
            this.KolumnaGrupa.VisibleIndex = 0;
            // 
            // RaportR10_KolumnaKodOdpadu
            // 
            this.RaportR10_KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.RaportR10_KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.RaportR10_KolumnaKodOdpadu.Visible = true;
            this.RaportR10_KolumnaKodOdpadu.VisibleIndex = 1;
            // 
            // RaportR10_KolumnaNazwaTowaru
            // 
            this.RaportR10_KolumnaNazwaTowaru.Caption = "Nazwa towaru";
            this.RaportR10_KolumnaNazwaTowaru.FieldName = "NazwaTowaru";
            this.RaportR10_KolumnaNazwaTowaru.Visible = true;
            this.RaportR10_KolumnaNazwaTowaru.VisibleIndex = 2;
            // 
            // RaportR10_KolumnaStanPoczatkowy
            // 
            this.RaportR10_KolumnaStanPoczatkowy.Caption = "Stan początkowy";
            this.RaportR10_KolumnaStanPoczatkowy.FieldName = "StanPoczatkowy";
            this.RaportR10_KolumnaStanPoczatkowy.Visible = true;
            this.RaportR10_KolumnaStanPoczatkowy.VisibleIndex = 3;
            // 
            // RaportR10_KolumnaPrzyjeto
            // 
            this.RaportR10_KolumnaPrzyjeto.Caption = "Przyjęto";
            this.RaportR10_KolumnaPrzyjeto.FieldName = "Przyjeto";
            this.RaportR10_KolumnaPrzyjeto.Visible = true;
            this.RaportR10_KolumnaPrzyjeto.VisibleIndex = 4;
            // 
            // RaportR10_KolumnaWartoscPrzyjecia
            // 
            this.RaportR10_KolumnaWartoscPrzyjecia.Caption = "Wartość przyjęcia";
            this.RaportR10_KolumnaWartoscPrzyjecia.FieldName = "WartoscPrzyjecia";
            this.RaportR10_KolumnaWartoscPrzyjecia.Visible = true;
            this.RaportR10_KolumnaWartoscPrzyjecia.VisibleIndex = 5;
            // 
            // RaportR10_KolumnaStan
            // 
            this.RaportR10_KolumnaStan.Caption = "Stan";
            this.RaportR10_KolumnaStan.FieldName = "Stan";
            this.RaportR10_KolumnaStan.Visible = true;
            this.RaportR10_KolumnaStan.VisibleIndex = 6;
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
                this.RaportyR10_Kasa_KolumnaNazwa,
                this.RaportyR10_Kasa_KolumnaOpis,
                this.RaportyR10_Kasa_KolumnaPoprzedniStan,
                this.RaportyR10_Kasa_KolumnaZaliczki,
                this.RaportyR10_Kasa_KolumnaWydania,
                this.RaportyR10_Kasa_KolumnaStan });
            this.WidokListyKasy.GridControl = this.ListaKasy;
            this.WidokListyKasy.Name = "WidokListyKasy";
            this.WidokListyKasy.OptionsBehavior.Editable = false;
            this.WidokListyKasy.OptionsView.ShowGroupPanel = false;
            // 
            // RaportyR10_Kasa_KolumnaNazwa
            // 
            this.RaportyR10_Kasa_KolumnaNazwa.Caption = "Nazwa";
            this.RaportyR10_Kasa_KolumnaNazwa.FieldName = "Nazwa";
            this.RaportyR10_Kasa_KolumnaNazwa.Visible = true;
            this.RaportyR10_Kasa_KolumnaNazwa.VisibleIndex = 0;
            // 
            // RaportyR10_Kasa_KolumnaOpis
            // 
            this.RaportyR10_Kasa_KolumnaOpis.Caption = "Opis";
            this.RaportyR10_Kasa_KolumnaOpis.FieldName = "Opis";
            this.RaportyR10_Kasa_KolumnaOpis.Visible = true;
            this.RaportyR10_Kasa_KolumnaOpis.VisibleIndex = 1;
            // 
            // RaportyR10_Kasa_KolumnaPoprzedniStan
            // 
            this.RaportyR10_Kasa_KolumnaPoprzedniStan.Caption = "Stan z poprzedniego dnia";
            this.RaportyR10_Kasa_KolumnaPoprzedniStan.FieldName = "StanZPoprzedniegoDnia";
            this.RaportyR10_Kasa_KolumnaPoprzedniStan.Visible = true;
            this.RaportyR10_Kasa_KolumnaPoprzedniStan.VisibleIndex = 2;
            // 
            // RaportyR10_Kasa_KolumnaZaliczki
            // 
            this.RaportyR10_Kasa_KolumnaZaliczki.Caption = "Przyjęto";
            this.RaportyR10_Kasa_KolumnaZaliczki.FieldName = "Przyjeto";
            this.RaportyR10_Kasa_KolumnaZaliczki.Visible = true;
            this.RaportyR10_Kasa_KolumnaZaliczki.VisibleIndex = 3;
            // 
            // RaportyR10_Kasa_KolumnaWydania
            // 
            this.RaportyR10_Kasa_KolumnaWydania.Caption = "Wydano";
            this.RaportyR10_Kasa_KolumnaWydania.FieldName = "Wydano";
            this.RaportyR10_Kasa_KolumnaWydania.Visible = true;
            this.RaportyR10_Kasa_KolumnaWydania.VisibleIndex = 4;
            // 
            // RaportyR10_Kasa_KolumnaStan
            // 
            this.RaportyR10_Kasa_KolumnaStan.Caption = "Stan kasy";
            this.RaportyR10_Kasa_KolumnaStan.FieldName = "StanKasy";
            this.RaportyR10_Kasa_KolumnaStan.Visible = true;
            this.RaportyR10_Kasa_KolumnaStan.VisibleIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.DataDo);
            this.layoutControl1.Controls.Add(this.DataOd);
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
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Data od:", this.DataOd);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("Data do:", this.DataDo, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem6 = this.layoutControlGroup1.AddItem("Magazyn:", this.cmbMagazyn, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem6, DevExpress.XtraLayout.Utils.InsertType.Right);
            // 
            // tabbedControlGroup3
            // 
            this.tabbedControlGroup3 = this.layoutControlGroup1.AddTabbedGroup();
            this.layoutControlGroup6 = this.tabbedControlGroup3.AddTabPage("Zakupy");
            this.layoutControlItem1 = this.layoutControlGroup6.AddItem(string.Empty, this.ListaOdpady);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup7 = this.tabbedControlGroup3.AddTabPage("Kasy");
            this.layoutControlItem2 = this.layoutControlGroup7.AddItem(string.Empty, this.ListaKasy);
            this.layoutControlItem2.TextVisible = false;
            // 
            // RaportZakupowSkupuGrupy_Okno
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportZakupowSkupuGrupy_Okno";
            this.Text = "Raport zakupów skupu - grupy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportZakupowSkupuGrupy_Okno_FormClosing);
            this.Load += new System.EventHandler(this.RaportZakupowSkupuGrupy_Load);
            this.Load += new System.EventHandler(this.RaportZakupowSkupuGrupy_Okno_Load);
            this.Shown += new System.EventHandler(this.RaportZakupowSkupuGrupy_Okno_Shown);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

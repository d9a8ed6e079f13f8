/*
 * Shows vehicle records from the Ewidencja_Pojazdu table whose Data_k lies between two toolbar
 * dates, in a read-only grid that can be exported to XLS, XLSX or PDF, previewed or printed. The
 * constructor sets both dates to today and builds the report at once, and the Odśwież button
 * rebuilds it from the current dates. UtworzRaport runs one parameterised query, maps each row by
 * column position into a PozycjaRaportu, wraps the list in a BindingList for the grid and sets a
 * four-column sort. Export handlers first ask for a target file and do nothing when the dialog is
 * cancelled.
 */
using DevExpress.Spreadsheet;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using StarDP8340;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    /// <summary>
    /// Raport przyjętych pojazdów pogrupowanych wg marki NFOS
    /// </summary>
    public class Raport_PrzyjetePojazdy_MarkaNFOS : DevExpress.XtraEditors.XtraForm
    {
        #region Przechowuje dane raportu

        /// <summary>
        /// Przechowuje pozycje raportu
        /// </summary>
        List<PozycjaRaportu> Raport;

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskOdswiez;
        /// <summary>
        /// Gets a new data source on every UtworzRaport call; the export, preview and print
        /// handlers all work on this control.
        /// </summary>
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn MarkaNFOS;
        private GridColumn KodOdpadu;
        private GridColumn RokProdukcji;
        private GridColumn MasaWlasna;
        private GridColumn MasaPojazdu;
        private GridColumn Kompletny;
        private GridColumn PodlegajacyUstawie;
        private GridColumn IloscSztuk;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarButtonItem MenuDrukuj_Drukuj;

        #endregion

        #region Klasy wewnętrzne

        /// <summary>
        /// Pozycje raportu
        /// </summary>
        public class PozycjaRaportu
        {
            string _MarkaNFOS;
            /// <summary>
            /// Marka NFOS, np.: FORD
            /// </summary>
            public string MarkaNFOS { get => _MarkaNFOS; set => _MarkaNFOS = value; }


            string _KodOdpadu;
            /// <summary>
            /// Kod odpadu
            /// </summary>
            public string KodOdpadu { get => _KodOdpadu; set => _KodOdpadu = value; }

            int _RokProdukcji;
            /// <summary>
            /// Rok produkcji pojazdu
            /// </summary>
            public int RokProdukcji { get => _RokProdukcji; set => _RokProdukcji = value; }

            /// <summary>
            /// Stored as read from the query; MasaWlasna_Mg divides it by 1000, so 1250 gives 1.25.
            /// </summary>
            decimal _MasaWlasna;
            /// <summary>
            /// Masa własna pojazdu
            /// </summary>
            public decimal MasaWlasna { get => _MasaWlasna; set => _MasaWlasna = value; }

            /// <summary>
            /// Masa własna pojazdu w [Mg]
            /// </summary>
            public decimal MasaWlasna_Mg { get => _MasaWlasna / 1000; }

            /// <summary>
            /// Same scaling as MasaWlasna: MasaPojazdu_Mg turns 1800 into 1.8.
            /// </summary>
            decimal _MasaPojazdu;
            /// <summary>
            /// Masa pojazdu
            /// </summary>
            public decimal MasaPojazdu { get => _MasaPojazdu; set => _MasaPojazdu = value; }

            /// <summary>
            /// Masa pojazdu w [Mg]
            /// </summary>
            public decimal MasaPojazdu_Mg { get => _MasaPojazdu / 1000; }

            int mIloscSztuk;
            /// <summary>
            /// Ile jest takich pojazdów
            /// </summary>
            public int IloscSztuk { get => mIloscSztuk; set => mIloscSztuk = value; }

            /// <summary>
            /// Starts as true, and UtworzRaport also substitutes true for a NULL column, so a
            /// vehicle counts as complete unless its row says otherwise.
            /// </summary>
            bool mKompletny = true;
            /// <summary>
            /// Czy komplet pojazdu
            /// </summary>
            public bool Kompletny { get => mKompletny; set => mKompletny = value; }

            /// <summary>
            /// Czy komplet pojazdu
            /// </summary>
            public string Kompletny_Opis
            {
                get
                {
                    // The grid's Kompletny column is bound to this text rather than to the bool,
                    // so it shows Tak or Nie.
                    return mKompletny ? "Tak" : "Nie";
                }
            }

            bool mPodlegajacyUstawie = true;
            /// <summary>
            /// Czy pojazd podlega ustawie
            /// </summary>
            public bool PodlegajacyUstawie { get => mPodlegajacyUstawie; set => mPodlegajacyUstawie = value; }

            /// <summary>
            /// Czy pojazd podlega ustawie
            /// </summary>
            public string PodlegajacyUstawie_Opis
            {
                // Empty text when the flag is true, so the Ustawa column shows something only for
                // vehicles flagged false.
                get { return mPodlegajacyUstawie ? "" : "Nie podlega ustawie"; }
            }
        }

        #endregion

        #region Konstruktor

        public Raport_PrzyjetePojazdy_MarkaNFOS()
        {
            InitializeComponent();

            DataOd.EditValue = DateTime.Today;
            DataDo.EditValue = DateTime.Today;

            // Dates are set above first because this call reads them as query parameters; the form
            // therefore opens already filled with today's records.
            UtworzRaport();
        }

        #endregion

        #region Procedury

        /// <summary>
        /// Zwraca wartość pola lub wartość domyślną, gdy pole jest puste
        /// </summary>
        static object Wartosc(object Pole, object Domyslna)
        {
            // Turns SQL NULL into a chosen default before conversion, because Convert.ToInt32 or
            // Convert.ToBoolean on DBNull.Value throws. Example: a NULL RokProd becomes 0, a NULL
            // Kompletny becomes true.
            return Pole == null || Pole is DBNull ? Domyslna : Pole;
        }

        /// <summary>
        /// Tworzy raport
        /// </summary>
        void UtworzRaport()
        {
            #region Tworzenie zbioru danych do raportu

            /// Tworzenie zbioru danych do raportu
            Raport = new List<PozycjaRaportu>();

            PozycjaRaportu Pozycja;

            // BETWEEN includes both ends. If Data_k carries a time of day and both editors hold
            // today at midnight, a record stamped later that day falls outside the range.
            SelectedData Dane = DaneSql.Sesja.ExecuteQuery(@"
select
	Ewidencja_Pojazdu.MarkaWED AS MarkaWED,
	Ewidencja_Pojazdu.Kod_odpadu AS KodOdpadu,
	Ewidencja_Pojazdu.RokProd AS RokProdukcji,
	Ewidencja_Pojazdu.M_wL AS MasaWlasna,
	Ewidencja_Pojazdu.MasaCalk AS MasaPojazdu,
	Ewidencja_Pojazdu.Ilosc AS IloscSztuk,
	Ewidencja_Pojazdu.Kompletny AS Kompletny,
	Ewidencja_Pojazdu.PoUstawie AS PodlegajacyUstawie

from Ewidencja_Pojazdu

/* Przedział */
where Ewidencja_Pojazdu.Data_k between @DataOd and @DataDo
",
                new[] { "DataOd", "DataDo" },
                new object[] { DataOd.EditValue, DataDo.EditValue });

            // Values are read by position, so indexes 0 to 7 must follow the order of the select
            // list; adding or moving a column there shifts every mapping below.
            foreach (SelectStatementResultRow Wiersz in Dane.ResultSet[0].Rows)
            {
                Pozycja = new PozycjaRaportu();

                #region Pobierz markę NFOS

                try
                {
                    // MarkaWED holds JSON whose MarkaAuta field becomes the brand. When the value
                    // cannot be turned into a brand, the exception is caught, MarkaNFOS stays null
                    // and the row is still added.
                    Pozycja.MarkaNFOS = JsonConvert.DeserializeObject<NFZ.NSprzetWED.MarkaWED>(Convert.ToString(Wiersz.Values[0])).MarkaAuta;
                }
                catch { }

                #endregion

                // Convert.ToString already returns an empty string for NULL, so no Wartosc default
                // is needed here.
                Pozycja.KodOdpadu = Convert.ToString(Wiersz.Values[1]);
                Pozycja.RokProdukcji = Convert.ToInt32(Wartosc(Wiersz.Values[2], 0));
                Pozycja.MasaWlasna = Convert.ToDecimal(Wartosc(Wiersz.Values[3], 0m));
                Pozycja.MasaPojazdu = Convert.ToDecimal(Wartosc(Wiersz.Values[4], 0m));
                Pozycja.IloscSztuk = Convert.ToInt32(Wartosc(Wiersz.Values[5], 0));

                Pozycja.Kompletny = Convert.ToBoolean(Wartosc(Wiersz.Values[6], true));

                Pozycja.PodlegajacyUstawie = Convert.ToBoolean(Wartosc(Wiersz.Values[7], true));

                Raport.Add(Pozycja);
            }

            #endregion

            #region Przygotowanie raportu

            // BindingList wraps Raport itself rather than copying it; each build makes a new list
            // and wrapper, replacing the previous DataSource.
            var lec = new BindingList<PozycjaRaportu>(Raport);

            Lista.DataSource = lec;

            #endregion

            #region Sortowanie

            // The sort is set again on each build: KodOdpadu, RokProdukcji and MasaWlasna
            // ascending, IloscSztuk descending, assigned in this order.
            WidokListy.Columns["KodOdpadu"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            WidokListy.Columns["IloscSztuk"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            WidokListy.Columns["RokProdukcji"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            WidokListy.Columns["MasaWlasna"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            #endregion
        }

        /// <summary>
        /// Pyta o plik docelowy eksportu
        /// </summary>
        string WybierzPlik(string Filtr)
        {
            // Returns null when the dialog is not confirmed, which every export handler treats as
            // nothing to do; the using block disposes the dialog after FileName is read.
            using (SaveFileDialog Okno = new SaveFileDialog { Filter = Filtr })
            {
                return Okno.ShowDialog(this) == DialogResult.OK ? Okno.FileName : null;
            }
        }

        #endregion

        #region Procedury obsługi

        /// <summary>
        /// Rebuilds from whatever dates the editors hold now, replacing the grid contents.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzRaport();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = WybierzPlik("Excel 97-2003 (*.xls)|*.xls");

            if (Plik != null)
            {
                Lista.ExportToXls(Plik);
            }
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = WybierzPlik("Excel (*.xlsx)|*.xlsx");

            if (Plik != null)
            {
                Lista.ExportToXlsx(Plik);
            }
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = WybierzPlik("PDF (*.pdf)|*.pdf");

            if (Plik != null)
            {
                Lista.ExportToPdf(Plik);
            }
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        #endregion

        #region Oczyszczanie

        /// <summary>
        /// The BarManager was created inside components, so disposing the container also tears down
        /// the toolbar.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Układ formularza

        /// <summary>
        /// Column FieldName values must match PozycjaRaportu property names; the Kompletny and
        /// PodlegajacyUstawie columns bind to the _Opis text properties, and WidokListy is not
        /// editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.MarkaNFOS = new GridColumn();
            this.KodOdpadu = new GridColumn();
            this.RokProdukcji = new GridColumn();
            this.MasaWlasna = new GridColumn();
            this.MasaPojazdu = new GridColumn();
            this.Kompletny = new GridColumn();
            this.PodlegajacyUstawie = new GridColumn();
            this.IloscSztuk = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.DataOd,
                this.DataDo,
                this.PrzyciskOdswiez,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuDrukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Narzędzia";
            this.bar1.AddItem(this.DataOd);
            this.bar1.AddItem(this.DataDo);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuDrukuj);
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
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.MarkaNFOS,
                this.KodOdpadu,
                this.RokProdukcji,
                this.MasaWlasna,
                this.MasaPojazdu,
                this.IloscSztuk,
                this.Kompletny,
                this.PodlegajacyUstawie });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // MarkaNFOS
            // 
            this.MarkaNFOS.Caption = "Marka NFOS";
            this.MarkaNFOS.FieldName = "MarkaNFOS";
            this.MarkaNFOS.Name = "MarkaNFOS";
            this.MarkaNFOS.Visible = true;
            this.MarkaNFOS.VisibleIndex = 0;
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Caption = "Kod odpadu";
            this.KodOdpadu.FieldName = "KodOdpadu";
            this.KodOdpadu.Name = "KodOdpadu";
            this.KodOdpadu.Visible = true;
            this.KodOdpadu.VisibleIndex = 1;
            // 
            // RokProdukcji
            // 
            this.RokProdukcji.Caption = "Rok produkcji";
            this.RokProdukcji.FieldName = "RokProdukcji";
            this.RokProdukcji.Name = "RokProdukcji";
            this.RokProdukcji.Visible = true;
            this.RokProdukcji.VisibleIndex = 2;
            // 
            // MasaWlasna
            // 
            this.MasaWlasna.Caption = "Masa własna";
            this.MasaWlasna.FieldName = "MasaWlasna";
            this.MasaWlasna.Name = "MasaWlasna";
            this.MasaWlasna.Visible = true;
            this.MasaWlasna.VisibleIndex = 3;
            // 
            // MasaPojazdu
            // 
            this.MasaPojazdu.Caption = "Masa pojazdu";
            this.MasaPojazdu.FieldName = "MasaPojazdu";
            this.MasaPojazdu.Name = "MasaPojazdu";
            this.MasaPojazdu.Visible = true;
            this.MasaPojazdu.VisibleIndex = 4;
            // 
            // IloscSztuk
            // 
            this.IloscSztuk.Caption = "Ilość sztuk";
            this.IloscSztuk.FieldName = "IloscSztuk";
            this.IloscSztuk.Name = "IloscSztuk";
            this.IloscSztuk.Visible = true;
            this.IloscSztuk.VisibleIndex = 5;
            // 
            // Kompletny
            // 
            this.Kompletny.Caption = "Kompletny";
            this.Kompletny.FieldName = "Kompletny_Opis";
            this.Kompletny.Name = "Kompletny";
            this.Kompletny.Visible = true;
            this.Kompletny.VisibleIndex = 6;
            // 
            // PodlegajacyUstawie
            // 
            this.PodlegajacyUstawie.Caption = "Ustawa";
            this.PodlegajacyUstawie.FieldName = "PodlegajacyUstawie_Opis";
            this.PodlegajacyUstawie.Name = "PodlegajacyUstawie";
            this.PodlegajacyUstawie.Visible = true;
            this.PodlegajacyUstawie.VisibleIndex = 7;
            // 
            // Raport_PrzyjetePojazdy_MarkaNFOS
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PrzyjetePojazdy_MarkaNFOS";
            this.Text = "Przyjęte pojazdy wg marki NFOS";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

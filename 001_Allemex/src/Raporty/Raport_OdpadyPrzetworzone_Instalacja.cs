/*
 * For firms working in BO mode, sums the quantities of line items from issued "Przyjęcie" and
 * "Wewnętrzny" transfer documents within a date range. It groups them by goods name, waste code,
 * unit and installation name. The refresh handler runs a SQL join through
 * Wykonaj_Zapytanie_Sqlite_DataTable, folds each returned row into Raport with Znajdz, and binds
 * Raport to the grid. The print items hand the same list to Raporty.OdpadyPrzetworzoneWInstalacji.
 * Load only shows a message with the period, so nothing is read until the first refresh.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Allemex.Dodatki;
using System.Windows.Forms;


namespace Allemex.Raporty
{
	public class Raport_OdpadyPrzetworzone_Instalacja : OknoRaportuBO
    {       
        /// <summary>
        /// Grouped rows of the last refresh; null until a refresh has passed the mode and date
        /// checks.
        /// </summary>
        private List<Pozycja_Raportu> Raport;

        public Raport_OdpadyPrzetworzone_Instalacja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One grouped row; its property names are the grid's column FieldName values, so renaming
        /// one breaks that column's binding.
        /// </summary>
        class Pozycja_Raportu
        {
            public decimal IloscTowaru { get; set; }
            public string Jednostka { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            /// <summary>
            /// Not part of the grouping key: it keeps the id from the first row of its group.
            /// </summary>
            public int Instalacja_Id { get; set; }
            public string Instalacja_Nazwa { get; set; }
        }

        /// <summary>
        /// Linear search over Raport for the row with all four key values; null when none matches,
        /// which tells the caller to add a new row.
        /// </summary>
        private Pozycja_Raportu Znajdz(string NazwaTowaru,string KodOdpadu, string Jednostka, string Instalacja_Nazwa)
        {
            return Raport.Find(p =>
            p.NazwaTowaru == NazwaTowaru &&
            p.KodOdpadu == KodOdpadu &&
            p.Jednostka == Jednostka &&
            p.Instalacja_Nazwa == Instalacja_Nazwa);
        }
        
        private void Raport_OdpadyPrzetworzone_Instalacja_Load(object sender, EventArgs e)
        {
            // Dates are written with the full month name in Polish culture; the casts rely on
            // InitializeComponent having set both editors to DateTime.Today.
            TrescOknaWiadomoscDoUzytkownika("Odpady przetworzone na terenie instalacji",
                                            $"Okres od {((DateTime)DataOd.EditValue).ToString("dd MMMM yyyy", new System.Globalization.CultureInfo("pl-PL"))} do {((DateTime)DataDo.EditValue).ToString("dd MMMM yyyy", new System.Globalization.CultureInfo("pl-PL"))}",
                                            Modul,2);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Firms not in BO mode get a message, and the grid keeps whatever it showed before.
            if (ParametryAplikacji.Firma_PracaBO == false)
            {
                TrescOknaWiadomoscDoUzytkownika("Ten raport objeto tylko firmy pracujące w trybie BO", "Zabronione", Modul, 2);
                return;
            }
  
            // This check comes before Raport is replaced, so an empty date editor leaves the
            // previous rows in place.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            var DataOd_ = (DateTime)DataOd.EditValue;
            var DataDo_ = (DateTime)DataDo.EditValue;

            Raport = new List<Pozycja_Raportu> { };
            Raport.Clear();

            string tekst = "Parametry bez instalacji";

            // Dates go into the text as yyyy-MM-dd, and both bounds are inclusive. Column names
            // selected here are read by name below, so a rename has to be made in both places.
            string tekst2 = $"select k.Instalacja_Nazwa_BO," +               
                            $"p.Kod_odpadu, p.Nazwa_towaru, " +               
                            $"p.Ilosc, p.Jednostka, k.Instalacja_Id_BO," +               
                            $"k.Data_wystawienia " +
                            $"from Baza_Pozycje_Dokumentu_Karty_Przekazan p " +
                            $"inner join Baza_Dokumenty_Karty_Przekazan k " +
                            $"on p.Baza_Dokumenty_Karty_Przekazan_Id = k.Baza_Dokumenty_Karty_Przekazan_Id " +
                            $"where k.Data_wystawienia >= '{DataOd_.ToString("yyyy-MM-dd")}' and k.Data_wystawienia <= '{DataDo_.ToString("yyyy-MM-dd")}' " +
                            $"and (k.Typ = 'Przyjęcie' or k.Typ = 'Wewnętrzny') and k.StatusDokumentu != 0";

           
            DataTable dane = Wykonaj_Zapytanie_Sqlite_DataTable(tekst, tekst2);


            foreach(DataRow row in dane.Rows)
            {
                var instalacja = string.Empty;

                // A missing installation name becomes the empty string, so all such lines group
                // together under one blank installation.
                if (!row.IsNull("Instalacja_Nazwa_BO")) instalacja = row.Field<string>("Instalacja_Nazwa_BO");

                // Argument order must match Znajdz: name, code, unit, installation.
                var Element = Znajdz(row.Field<string>("Nazwa_towaru"),
                                    row.Field<string>("Kod_odpadu"),
                                    row.Field<string>("Jednostka"),
                                    instalacja);
                               
                if (Element == null)
                {
                    var temp = new Pozycja_Raportu();
                    // Field<decimal> needs a non-null decimal value in Ilosc and throws otherwise.
                    temp.IloscTowaru = row.Field<decimal>("Ilosc");
                    temp.Jednostka = row.Field<string>("Jednostka");
                    temp.KodOdpadu = row.Field<string>("Kod_odpadu");
                    temp.NazwaTowaru = row.Field<string>("Nazwa_towaru");
                    // A null installation id is stored as 0.
                    temp.Instalacja_Id = row.Field<int?>("Instalacja_Id_BO") ?? 0;
                    temp.Instalacja_Nazwa = instalacja;
                    Raport.Add(temp);
                }
                else
                {
                    // Example: two rows with the same name, code, unit and installation carrying
                    // 1.5 and 2.25 leave one row with 3.75.
                    Element.IloscTowaru += row.Field<decimal>("Ilosc");
                }
            }

            // Rows appear in the order their groups were first met in the query result.
            Lista.DataSource = Raport;
            Lista.RefreshDataSource();

        }

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridSummaryItem summary = e.Item as GridSummaryItem;

            if (summary == null)
                return;
            if (e.IsTotalSummary == false)
                return;

            switch (summary.FieldName)
            {
                default:
                    break;
            }
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the list from the last refresh.
            new Raporty().OdpadyPrzetworzoneWInstalacji(Raport).ShowPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Raporty().OdpadyPrzetworzoneWInstalacji(Raport).Print();
        }

        private IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem PrzyciskOdswiez;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colInstalacja_Nazwa;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private GridColumn colIloscTowaru;
        private GridColumn colJednostka;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem barButtonItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid; both dates default to DateTime.Today and the grid is
        /// read-only with its footer shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            DataOd = new BarEditItem();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            DataDo = new BarEditItem();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            PrzyciskOdswiez = new BarButtonItem();
            MenuEksportuj = new BarSubItem();
            MenuDrukuj = new BarSubItem();
            MenuDrukuj_Podglad = new BarButtonItem();
            MenuDrukuj_Drukuj = new BarButtonItem();
            barButtonItem1 = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Lista = new GridControl();
            WidokListy = new GridView();
            colInstalacja_Nazwa = new GridColumn();
            colNazwaTowaru = new GridColumn();
            colKodOdpadu = new GridColumn();
            colIloscTowaru = new GridColumn();
            colJednostka = new GridColumn();
            ((ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)Lista).BeginInit();
            ((ISupportInitialize)WidokListy).BeginInit();
            SuspendLayout();

            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { DataOd, DataDo, PrzyciskOdswiez, MenuEksportuj, MenuDrukuj, MenuDrukuj_Podglad, MenuDrukuj_Drukuj, barButtonItem1 });
            PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.AddItem(DataOd);
            bar1.AddItem(DataDo);
            bar1.AddItem(PrzyciskOdswiez);
            bar1.AddItem(MenuEksportuj);
            bar1.AddItem(MenuDrukuj);
            bar1.Text = "Narzędzia";

            DataOd.Caption = "Od";
            DataOd.EditValue = DateTime.Today;
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 100;
            repositoryItemDateEdit1.AutoHeight = false;

            DataDo.Caption = "Do";
            DataDo.EditValue = DateTime.Today;
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 100;
            repositoryItemDateEdit2.AutoHeight = false;

            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;

            MenuEksportuj.Caption = "Eksportuj";

            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.AddItem(MenuDrukuj_Podglad);
            MenuDrukuj.AddItem(MenuDrukuj_Drukuj);

            MenuDrukuj_Podglad.Caption = "Podgląd";
            MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;

            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;

            barButtonItem1.Caption = "barButtonItem1";

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new BaseView[] { WidokListy });

            WidokListy.Columns.AddRange(new GridColumn[] { colInstalacja_Nazwa, colNazwaTowaru, colKodOdpadu, colIloscTowaru, colJednostka });
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowFooter = true;
            WidokListy.CustomSummaryCalculate += WidokListy_CustomSummaryCalculate;

            colInstalacja_Nazwa.Caption = "Instalacja";
            colInstalacja_Nazwa.FieldName = "Instalacja_Nazwa";
            colInstalacja_Nazwa.Visible = true;
            colInstalacja_Nazwa.VisibleIndex = 0;

            colNazwaTowaru.Caption = "Nazwa towaru";
            colNazwaTowaru.FieldName = "NazwaTowaru";
            colNazwaTowaru.Visible = true;
            colNazwaTowaru.VisibleIndex = 1;

            colKodOdpadu.Caption = "Kod odpadu";
            colKodOdpadu.FieldName = "KodOdpadu";
            colKodOdpadu.Visible = true;
            colKodOdpadu.VisibleIndex = 2;

            colIloscTowaru.Caption = "Ilość";
            colIloscTowaru.FieldName = "IloscTowaru";
            colIloscTowaru.Visible = true;
            colIloscTowaru.VisibleIndex = 3;

            colJednostka.Caption = "Jednostka";
            colJednostka.FieldName = "Jednostka";
            colJednostka.Visible = true;
            colJednostka.VisibleIndex = 4;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_OdpadyPrzetworzone_Instalacja";
            Text = "Odpady przetworzone na terenie instalacji";
            Load += Raport_OdpadyPrzetworzone_Instalacja_Load;

            ((ISupportInitialize)PaskiNarzedzi).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)Lista).EndInit();
            ((ISupportInitialize)WidokListy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

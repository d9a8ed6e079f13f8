/*
 * For firms working in BO mode, lists line items from issued "Przyjęcie" and "Wewnętrzny" transfer
 * documents within a date range. Items are merged by waste code, goods name and unit price, with
 * value taken as quantity times price. Load sets the range from PodajDateRozpoczocia to today and
 * builds the report at once; Odśwież rebuilds it. GenerujRaport runs a SQL join through
 * Wykonaj_Zapytanie_Sqlite_DataTable, folds rows into Raport with Znajdz, computes values, sorts
 * by code and binds the grid. The print items pass Raport and the date texts to
 * Raporty.OdpadyPrzyjeteWDanymOkresie_BO.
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
	public class Raport_OdpadyPrzyjete_BO : OknoRaportuBO
    {
        private List<PozycjaRaportu> Raport;

        public Raport_OdpadyPrzyjete_BO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inside this class the name PozycjaRaportu refers to this nested type, which hides any
        /// same-named type in the namespace.
        /// </summary>
        class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Ilosc { get; set; }
            public decimal Cena { get; set; }
            /// <summary>
            /// Filled only after grouping, from the summed Ilosc.
            /// </summary>
            public decimal Wartosc { get; set; }
        }

        private void Raport_OdpadyPrzyjete_BO_Load(object sender, EventArgs e)
        {
            if (ParametryAplikacji.Firma_PracaBO == false) Close();

            // InitializeComponent leaves both date editors empty, so the range is set here before
            // the first build.
            DataOd.EditValue = PodajDateRozpoczocia();
            DataDo.EditValue = DateTime.Now.Date;

            GenerujRaport();
        }

        /// <summary>
        /// Price is part of the key, so one code and name at two prices stays as two rows. Decimal
        /// equality ignores scale, so 10.0 and 10.00 match.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu,string NazwaTowaru, decimal Cena)
        {
            return Raport.Find(p =>
            p.KodOdpadu == KodOdpadu && 
            p.NazwaTowaru == NazwaTowaru && 
            p.Cena == Cena);
        }

        private void GenerujRaport()
        {

           if (ParametryAplikacji.Firma_PracaBO == false)
            {
                TrescOknaWiadomoscDoUzytkownika("Ten raport objeto tylko firmy pracujące w trybie BO","Zabronione",Modul);
                return;
            }
 
            // Checked before Raport is replaced, so empty dates keep the previous rows.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            var DataOd_ = (DateTime)DataOd.EditValue;
            var DataDo_ = (DateTime)DataDo.EditValue;

            Raport = new List<PozycjaRaportu> { };
            Raport.Clear();

            string tekst = "Parametry niepotrzebne";


            // Both bounds are inclusive and dates go in as yyyy-MM-dd text; the selected column
            // names are the ones read by name below.
            string tekst2 = $"select p.Kod_odpadu, p.Nazwa_towaru, " +
                            $"p.Ilosc, p.Cena " +
                            $"from Baza_Pozycje_Dokumentu_Karty_Przekazan p " +
                            $"inner join Baza_Dokumenty_Karty_Przekazan k " +
                            $"on p.Baza_Dokumenty_Karty_Przekazan_Id = k.Baza_Dokumenty_Karty_Przekazan_Id " +
                            $"where k.Data_wystawienia >= '{DataOd_.ToString("yyyy-MM-dd")}' and k.Data_wystawienia <= '{DataDo_.ToString("yyyy-MM-dd")}' " +
                            $"and (k.Typ = 'Przyjęcie' or k.Typ = 'Wewnętrzny') and k.StatusDokumentu != 0";

            
            DataTable dane = Wykonaj_Zapytanie_Sqlite_DataTable(tekst, tekst2);

                        
            foreach(DataRow row in dane.Rows)
            {

                // Cena must be a non-null decimal; Field<decimal> throws otherwise.
                var Element = Znajdz(row.Field<string>("Kod_odpadu"),
                    row.Field<string>("Nazwa_towaru"),
                    row.Field<decimal>("Cena"));
                
                if(Element == null)
                {
                    var NowyElement = new PozycjaRaportu();
                    NowyElement.Ilosc = row.Field<decimal>("Ilosc");
                    NowyElement.Cena = row.Field<decimal>("Cena");
                    NowyElement.NazwaTowaru = row.Field<string>("Nazwa_towaru");
                    NowyElement.KodOdpadu = row.Field<string>("Kod_odpadu");
                    // Placeholder; set for every row once all rows are merged.
                    NowyElement.Wartosc = 0;
                    Raport.Add(NowyElement);
                }
                else
                {
                    // Only the quantity accumulates; the price is part of the key and stays as is.
                    Element.Ilosc += row.Field<decimal>("Ilosc");
                }
            }
            
            // Example: quantities 1.5 and 1.0 at Cena 120 merge to Ilosc 2.5, giving Wartosc 300.
            Raport.ForEach(p => p.Wartosc = p.Ilosc * p.Cena);
            // string.Compare uses the current culture and orders null first. List.Sort is
            // unstable, so rows sharing a code may come out in any order.
            Raport.Sort((a, b) => string.Compare(a.KodOdpadu, b.KodOdpadu));

            Lista.DataSource = Raport;
            Lista.RefreshDataSource();


        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Date texts come from DateTime.ToString in the current culture.
            new Raporty().OdpadyPrzyjeteWDanymOkresie_BO(Raport,
                      DataOd.EditValue.ToString(),
                      DataDo.EditValue.ToString()).Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Raporty().OdpadyPrzyjeteWDanymOkresie_BO(Raport,
                              DataOd.EditValue.ToString(),
                              DataDo.EditValue.ToString()).ShowPreview();
        }

        private IContainer components;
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
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn kolNazwaTowaru;
        private GridColumn kolKodOdpadu;
        private GridColumn kolIlosc;
        private GridColumn kolCena;
        private GridColumn kolWartosc;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarSubItem MenuEksportuj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid; the grid is read-only and its footer sums Wartosc with two
        /// decimals.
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
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Lista = new GridControl();
            WidokListy = new GridView();
            kolNazwaTowaru = new GridColumn();
            kolKodOdpadu = new GridColumn();
            kolIlosc = new GridColumn();
            kolCena = new GridColumn();
            kolWartosc = new GridColumn();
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
            PaskiNarzedzi.Items.AddRange(new BarItem[] { DataOd, DataDo, PrzyciskOdswiez, MenuEksportuj, MenuDrukuj, MenuDrukuj_Podglad, MenuDrukuj_Drukuj });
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
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 100;
            repositoryItemDateEdit1.AutoHeight = false;

            DataDo.Caption = "Do";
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

            WidokListy.Columns.AddRange(new GridColumn[] { kolNazwaTowaru, kolKodOdpadu, kolIlosc, kolCena, kolWartosc });
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowFooter = true;

            kolNazwaTowaru.Caption = "Nazwa towaru";
            kolNazwaTowaru.FieldName = "NazwaTowaru";
            kolNazwaTowaru.Visible = true;
            kolNazwaTowaru.VisibleIndex = 0;

            kolKodOdpadu.Caption = "Kod odpadu";
            kolKodOdpadu.FieldName = "KodOdpadu";
            kolKodOdpadu.Visible = true;
            kolKodOdpadu.VisibleIndex = 1;

            kolIlosc.Caption = "Ilość";
            kolIlosc.FieldName = "Ilosc";
            kolIlosc.Visible = true;
            kolIlosc.VisibleIndex = 2;

            kolCena.Caption = "Cena";
            kolCena.FieldName = "Cena";
            kolCena.Visible = true;
            kolCena.VisibleIndex = 3;

            kolWartosc.Caption = "Wartość";
            kolWartosc.FieldName = "Wartosc";
            kolWartosc.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Wartosc", "{0:n2}") });
            kolWartosc.Visible = true;
            kolWartosc.VisibleIndex = 4;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_OdpadyPrzyjete_BO";
            Text = "Odpady przyjęte w danym okresie";
            Load += Raport_OdpadyPrzyjete_BO_Load;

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

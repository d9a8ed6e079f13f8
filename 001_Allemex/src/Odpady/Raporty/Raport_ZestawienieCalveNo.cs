/*
 * Lists the transfer cards issued in a chosen date range, optionally narrowed to one contractor
 * picked from a lookup, numbered in date order with their own and outside numbers, waste code and
 * mass. Both dates start as today, since no load handler changes them. Refresh queries, filters
 * and numbers the cards and binds them to the grid, whose footer sums the mass; the export items
 * output that grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_ZestawienieCalveNo : DevExpress.XtraEditors.XtraForm
    {
        // Struktura wiersza raportu
        class PozycjaRaportu
        {
            /// <summary>
            /// Set by the refresh handler: 1 for the earliest card in the current list, renumbered
            /// on every refresh.
            /// </summary>
            public int Lp { get; set; }
            public string NumerKPO { get; set;  }
            public string NumerObcy { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Ilosc { get; set; }
        }

        // Lista pozycji raportu
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem Wprowadzajacy;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Edytor_ListaKontrahentow;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Feeds the contractor lookup with xKontrahent objects; the editor shows the name and the
        /// dropdown shows name and NIP.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        public Raport_ZestawienieCalveNo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The period's transfer cards handed over by the chosen contractor (all cards when none is
        /// chosen), numbered, with their own and outside number, code and mass; the footer sums it.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The end date is pushed one day forward and compared with <, so cards from any time
            // on the end day count.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // When nothing is chosen or the value is not an xKontrahent, the as cast yields null
            // and no contractor filter applies.
            Allemex.Kontrahenci.xKontrahent Kontrahent = Wprowadzajacy.EditValue as Allemex.Kontrahenci.xKontrahent;
            // Only the date filter runs in the database; the contractor filter, ordering and
            // numbering run in memory after ToList. Cards match by Id, and a card with no
            // handing-over party never matches a chosen contractor. The indexed Select numbers the
            // sorted cards from 1: cards dated the 3rd, 1st and 2nd get Lp 3, 1 and 2, and cards
            // sharing a date keep their loaded order because OrderBy is stable.
            Raport = new DevExpress.Xpo.XPQuery<xKPO>(Sesja.Instancja).Where(k => k.DataWystawienia >= Od && k.DataWystawienia < Do).ToList()
                .Where(k => Kontrahent == null || k.Przekazujacy?.Id == Kontrahent.Id).OrderBy(k => k.DataWystawienia)
                .Select((k, i) => new PozycjaRaportu { Lp = i + 1, NumerKPO = k.Numer, NumerObcy = k.NumerObcy, DataWystawienia = k.DataWystawienia, KodOdpadu = k.KodOdpadu, Ilosc = k.MasaOdpadow }).ToList();
            Lista.DataSource = Raport;
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }
        /// <summary>
        /// Builds the toolbar with refresh, two date editors, the contractor lookup and an XLS,
        /// XLSX and PDF submenu, then six grid columns bound by name to PozycjaRaportu properties,
        /// with a footer sum on the mass column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Wprowadzajacy = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_ListaKontrahentow = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.Wprowadzajacy);
            this.Wprowadzajacy.Caption = "Wprowadzający";
            this.Wprowadzajacy.Edit = this.Edytor_ListaKontrahentow;
            this.Wprowadzajacy.EditWidth = 200;
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.Edytor_ListaKontrahentow.DataSource = this.Dane_Kontrahenci;
            this.Edytor_ListaKontrahentow.DisplayMember = "Nazwa";
            this.Edytor_ListaKontrahentow.View = this.repositoryItemGridLookUpEdit1View;
            this.PaskiNarzedzi.RepositoryItems.Add(this.Edytor_ListaKontrahentow);
            this.bar1.AddItem(this.Wprowadzajacy);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_PDF);
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.repositoryItemGridLookUpEdit1View.Columns.Add(this.colNazwa);
            this.colNIP.FieldName = "NIP";
            this.colNIP.Caption = "NIP";
            this.colNIP.Visible = true;
            this.repositoryItemGridLookUpEdit1View.Columns.Add(this.colNIP);
            this.gridColumn1.FieldName = "Lp";
            this.gridColumn1.Caption = "Lp";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.FieldName = "NumerKPO";
            this.gridColumn2.Caption = "Numer KPO";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.FieldName = "NumerObcy";
            this.gridColumn3.Caption = "Numer obcy";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.gridColumn4.FieldName = "DataWystawienia";
            this.gridColumn4.Caption = "Data wystawienia";
            this.gridColumn4.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.gridColumn5.FieldName = "KodOdpadu";
            this.gridColumn5.Caption = "Kod odpadu";
            this.gridColumn5.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn5);
            this.gridColumn6.FieldName = "Ilosc";
            this.gridColumn6.Caption = "Ilość";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.gridColumn6.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn6);
            this.PaskiNarzedzi.Form = this;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.Text = "Zestawienie CalveNo";
        }
    }
}

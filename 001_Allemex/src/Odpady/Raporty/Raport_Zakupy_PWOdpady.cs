/*
 * Shows waste bought on PW documents over a chosen date range as one grid row per branch, goods
 * group, goods name, waste code and unit, with quantity and net value summed. On load the range
 * becomes the current month so far. Refresh queries the PW lines, groups them in memory and binds
 * the result to the grid. The print and export items all act on that grid, so before the first
 * refresh they have nothing to output.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_Zakupy_PWOdpady : DevExpress.XtraEditors.XtraForm
    {
        // Struktura wiersza raportu
        class PozycjaRaportu
        {
            /// <summary>
            /// The grid columns set in InitializeComponent bind to these properties by name
            /// strings, so renaming one leaves its column empty with no compile error.
            /// </summary>
            public string Grupa { get; set;  }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
            public string Oddzial { get; set; }
        }

        // Lista pozycji raportu zakupu
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_Zakupy_PWOdpady()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The period's PW waste lines summed per branch, group, goods, waste code and unit; the
        /// footer sums quantity and net value.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Do is the day after the chosen end date and the query uses <, so the whole end day
            // counts: for an end date of the 15th, lines up to but not including midnight on the
            // 16th match.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter runs in the database; ToList brings the lines into memory
            // first, which the grouping needs because ?. on OddzialZrodlowy is not allowed in the
            // expression tree a query lambda becomes. Lines without a source branch group under a
            // null Oddzial. Two lines agreeing on every key field, with quantities 2 and 3, become
            // one row with quantity 5.
            Raport = new DevExpress.Xpo.XPQuery<xPWOdpady_Pozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => new { Oddzial = p.Dokument.OddzialZrodlowy?.Nazwa, p.GrupaTowaru, p.NazwaTowaru, p.KodOdpadu, p.Jednostka })
                .Select(g => new PozycjaRaportu { Oddzial = g.Key.Oddzial, Grupa = g.Key.GrupaTowaru, NazwaTowaru = g.Key.NazwaTowaru, KodOdpadu = g.Key.KodOdpadu, Jednostka = g.Key.Jednostka, IloscTowaru = g.Sum(p => p.IloscTowaru), WartoscNetto = g.Sum(p => p.WartoscNetto) }).ToList();
            Lista.DataSource = Raport;
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        /// <summary>
        /// Runs after InitializeComponent has set both dates to today, so only the start date
        /// actually changes here.
        /// </summary>
        private void Raport_Zakupy_PWOdpady_Load(object sender, EventArgs e)
        {
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void Raport_Zakupy_PWOdpady_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the grid's binding and redraws it empty as the form closes; the Raport list
            // itself is left in place.
            Lista.DataSource = null;
            Lista.Refresh();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export item passes the grid control, not the Raport list, to the shared helper.
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }
        /// <summary>
        /// Builds one toolbar with refresh, the two date editors and the print and export submenus,
        /// docks the grid to fill the form, and adds seven columns bound by FieldName to
        /// PozycjaRaportu properties. Quantity and net value get footer sums, which ShowFooter
        /// makes visible. The five export buttons are locals, reachable afterwards only through the
        /// toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            var MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            var MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            var MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            var MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            var MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.Przycisk_Odswiez);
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
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(MenuEksportuj_XLS);
            MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj.AddItem(MenuEksportuj_XLS);
            this.PaskiNarzedzi.Items.Add(MenuEksportuj_XLSX);
            MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj.AddItem(MenuEksportuj_XLSX);
            this.PaskiNarzedzi.Items.Add(MenuEksportuj_DOC);
            MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj.AddItem(MenuEksportuj_DOC);
            this.PaskiNarzedzi.Items.Add(MenuEksportuj_DOCX);
            MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj.AddItem(MenuEksportuj_DOCX);
            this.PaskiNarzedzi.Items.Add(MenuEksportuj_PDF);
            MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj.AddItem(MenuEksportuj_PDF);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.gridColumn1.FieldName = "Grupa";
            this.gridColumn1.Caption = "Grupa";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.FieldName = "NazwaTowaru";
            this.gridColumn2.Caption = "Nazwa towaru";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.FieldName = "KodOdpadu";
            this.gridColumn3.Caption = "Kod odpadu";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.gridColumn4.FieldName = "Jednostka";
            this.gridColumn4.Caption = "Jm.";
            this.gridColumn4.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.gridColumn5.FieldName = "IloscTowaru";
            this.gridColumn5.Caption = "Ilość";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn5);
            this.gridColumn6.FieldName = "WartoscNetto";
            this.gridColumn6.Caption = "Wartość netto";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn6.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn6);
            this.gridColumn7.FieldName = "Oddzial";
            this.gridColumn7.Caption = "Oddział";
            this.gridColumn7.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn7);
            this.WidokListy.OptionsView.ShowFooter = true;
            this.PaskiNarzedzi.Form = this;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Load += this.Raport_Zakupy_PWOdpady_Load;
            this.FormClosing += this.Raport_Zakupy_PWOdpady_FormClosing;
            MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Text = "Raport zakupów PW odpadów";
        }
    }
}

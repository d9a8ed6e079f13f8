/*
 * Sums the unsettled deposit receipt lines issued up to the end of the chosen day into one row per
 * item name, waste code and net price, with the quantity and net value of each. The footer totals
 * both. There is no lower date bound. The DataDo editor starts at today, and each refresh rebinds
 * the grid with a new list.
 */
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    public class Raporty_TowarDepozytowy_Okno : XtraForm
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraBars.BarEditItem DataDo;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_NazwaTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_KodOdpadu;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_CenaNetto;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_IloscTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_WartoscNetto;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        public Raporty_TowarDepozytowy_Okno()
        {
            InitializeComponent();
            DataDo.EditValue = System.DateTime.Today;
        }

        void Otworz()
        {
        }

        /// <summary>
        /// The deposit receipts' lines issued up to DataDo and not yet settled, summed per item,
        /// waste code and net price; the footer totals them.
        /// </summary>
        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Midnight after DataDo with a strict less-than keeps the whole day. DataDo 10 May
            // gives 11 May 00:00, so a line from 10 May 23:00 is counted.
            System.DateTime Do = System.Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Both conditions run in the XPO query, and grouping happens in memory after ToList.
            // The anonymous key compares by value, so two lines with the same name, code and price
            // 2.50, with quantities 3 and 4, become one row with quantity 7. The same item at
            // another price stays a separate row.
            Lista.DataSource = new DevExpress.Xpo.XPQuery<PrzyjecieDepozytowe_Pozycja>(Sesja.Instancja).Where(p => !p.Rozliczona && p.Dokument.DataWystawienia < Do).ToList()
                .GroupBy(p => new { p.NazwaTowaru, p.KodOdpadu, p.CenaNetto })
                .Select(g => new Allemex.Dodatki.PozycjaRaportu { NazwaTowaru = g.Key.NazwaTowaru, KodOdpadu = g.Key.KodOdpadu, CenaNetto = g.Key.CenaNetto, IloscTowaru = g.Sum(p => p.IloscTowaru), WartoscNetto = g.Sum(p => p.WartoscNetto) }).ToList();
        }

        void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// VisibleIndex 0 to 4 fixes the column order. Each FieldName matches a property set on the
        /// rows built in the refresh, and the quantity and net value columns sum in the footer.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_TowarDepozytowy_Okno_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataDo, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.DataDo.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Data do";
            this.DataDo.Name = "DataDo";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru.Name = "Raporty_TowarDepozytowy_Okno_NazwaTowaru";
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru.Caption = "Nazwa towaru";
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru.FieldName = "NazwaTowaru";
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru.Visible = true;
            this.Raporty_TowarDepozytowy_Okno_NazwaTowaru.VisibleIndex = 0;
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu.Name = "Raporty_TowarDepozytowy_Okno_KodOdpadu";
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu.Caption = "Kod odpadu";
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu.FieldName = "KodOdpadu";
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu.Visible = true;
            this.Raporty_TowarDepozytowy_Okno_KodOdpadu.VisibleIndex = 1;
            this.Raporty_TowarDepozytowy_Okno_CenaNetto.Name = "Raporty_TowarDepozytowy_Okno_CenaNetto";
            this.Raporty_TowarDepozytowy_Okno_CenaNetto.Caption = "Cena netto";
            this.Raporty_TowarDepozytowy_Okno_CenaNetto.FieldName = "CenaNetto";
            this.Raporty_TowarDepozytowy_Okno_CenaNetto.Visible = true;
            this.Raporty_TowarDepozytowy_Okno_CenaNetto.VisibleIndex = 2;
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.Name = "Raporty_TowarDepozytowy_Okno_IloscTowaru";
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.Caption = "Ilość";
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.FieldName = "IloscTowaru";
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.Visible = true;
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.VisibleIndex = 3;
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.Name = "Raporty_TowarDepozytowy_Okno_WartoscNetto";
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.Caption = "Wartość netto";
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.FieldName = "WartoscNetto";
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.Visible = true;
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.VisibleIndex = 4;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Raporty_TowarDepozytowy_Okno_NazwaTowaru, this.Raporty_TowarDepozytowy_Okno_KodOdpadu, this.Raporty_TowarDepozytowy_Okno_CenaNetto, this.Raporty_TowarDepozytowy_Okno_IloscTowaru, this.Raporty_TowarDepozytowy_Okno_WartoscNetto });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.Raporty_TowarDepozytowy_Okno_IloscTowaru.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Raporty_TowarDepozytowy_Okno_WartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.Name = "WidokListy";
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "Raporty_TowarDepozytowy_Okno";
            this.Text = "Towar depozytowy";
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.Raporty
{
  partial class Raporty_FPOM_Pozycje_BezCen
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.PaskiNarzedzi = new BarManager(this.components);
      this.bar1 = new Bar();
      this.DataOd = new BarEditItem();
      this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.DataDo = new BarEditItem();
      this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.PrzyciskOdswiez = new BarButtonItem();
      this.MenuDrukuj = new BarSubItem();
      this.MenuDrukuj_Drukuj = new BarButtonItem();
      this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
      this.MenuEksportuj = new BarSubItem();
      this.barDockControlTop = new BarDockControl();
      this.barDockControlBottom = new BarDockControl();
      this.barDockControlLeft = new BarDockControl();
      this.barDockControlRight = new BarDockControl();
      this.Lista = new DevExpress.XtraGrid.GridControl();
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.Dane = new DevExpress.Xpo.XPView(this.components);
      this.colNazwaTowaru = new GridColumn();
      this.colKodOdpadu = new GridColumn();
      this.colJednostka = new GridColumn();
      this.colMasaOdpadow = new GridColumn();
      this.colWartoscNetto = new GridColumn();
      this.SuspendLayout();
      this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuEksportuj });
      this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
      this.bar1.BarName = "Narzędzia";
      this.bar1.DockStyle = BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(this.DataOd), new LinkPersistInfo(this.DataDo), new LinkPersistInfo(this.PrzyciskOdswiez),
        new LinkPersistInfo(this.MenuDrukuj), new LinkPersistInfo(this.MenuEksportuj) });
      this.bar1.Text = "Narzędzia";
      this.DataOd.Caption = "Data od";
      this.DataOd.Edit = this.repositoryItemDateEdit2;
      this.DataOd.Name = "DataOd";
      this.DataOd.Width = 100;
      this.DataDo.Caption = "Data do";
      this.DataDo.Edit = this.repositoryItemDateEdit1;
      this.DataDo.Name = "DataDo";
      this.DataDo.Width = 100;
      this.PrzyciskOdswiez.Caption = "Odśwież";
      this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
      this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
      this.MenuDrukuj.Caption = "Drukuj";
      this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.MenuDrukuj_Drukuj), new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
      this.MenuDrukuj.Name = "MenuDrukuj";
      this.MenuDrukuj_Drukuj.Caption = "Drukuj";
      this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
      this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
      this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
      this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
      this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
      this.MenuEksportuj.Caption = "Eksportuj";
      this.MenuEksportuj.Name = "MenuEksportuj";
      this.barDockControlTop.Dock = DockStyle.Top;
      this.barDockControlTop.Manager = this.PaskiNarzedzi;
      this.barDockControlBottom.Dock = DockStyle.Bottom;
      this.barDockControlBottom.Manager = this.PaskiNarzedzi;
      this.barDockControlLeft.Dock = DockStyle.Left;
      this.barDockControlLeft.Manager = this.PaskiNarzedzi;
      this.barDockControlRight.Dock = DockStyle.Right;
      this.barDockControlRight.Manager = this.PaskiNarzedzi;
      this.Dane.ObjectType = typeof(Allemex.Odpady.xFPOMPozycja);
      this.Dane.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
        new DevExpress.Xpo.ViewProperty("Data", DevExpress.Xpo.SortDirection.None, "[DataWystawienia]", false, true),
        new DevExpress.Xpo.ViewProperty("NazwaTowaru", DevExpress.Xpo.SortDirection.None, "[NazwaTowaru]", false, true),
        new DevExpress.Xpo.ViewProperty("KodOdpadu", DevExpress.Xpo.SortDirection.None, "[KodOdpadu]", false, true),
        new DevExpress.Xpo.ViewProperty("Jednostka", DevExpress.Xpo.SortDirection.None, "[Jednostka]", false, true),
        new DevExpress.Xpo.ViewProperty("MasaOdpadow", DevExpress.Xpo.SortDirection.None, "[MasaOdpadow]", false, true),
        new DevExpress.Xpo.ViewProperty("WartoscNetto", DevExpress.Xpo.SortDirection.None, "[WartoscNetto]", false, true) });
      this.Lista.Dock = DockStyle.Fill;
      this.Lista.MainView = this.WidokListy;
      this.Lista.Name = "Lista";
      this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
      this.WidokListy.GridControl = this.Lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsBehavior.Editable = false;
      this.WidokListy.Columns.AddRange(new GridColumn[] { this.colNazwaTowaru, this.colKodOdpadu, this.colJednostka, this.colMasaOdpadow, this.colWartoscNetto });
      this.WidokListy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListy_CustomSummaryCalculate);
      this.colNazwaTowaru.Caption = "Nazwa towaru";
      this.colNazwaTowaru.FieldName = "NazwaTowaru";
      this.colNazwaTowaru.Visible = true;
      this.colKodOdpadu.Caption = "Kod odpadu";
      this.colKodOdpadu.FieldName = "KodOdpadu";
      this.colKodOdpadu.Visible = true;
      this.colJednostka.Caption = "Jednostka";
      this.colJednostka.FieldName = "Jednostka";
      this.colJednostka.Visible = true;
      this.colMasaOdpadow.Caption = "Masa odpadów";
      this.colMasaOdpadow.FieldName = "MasaOdpadow";
      this.colMasaOdpadow.Visible = true;
      this.colWartoscNetto.Caption = "Wartość netto";
      this.colWartoscNetto.FieldName = "WartoscNetto";
      this.colWartoscNetto.Visible = true;
      this.ClientSize = new System.Drawing.Size(800, 500);
      this.Controls.Add(this.Lista);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "Raporty_FPOM_Pozycje_BezCen";
      this.Text = "Pozycje FPOM bez cen";
      this.Load += new System.EventHandler(this.Raporty_FPOM_Pozycje_BezCen_Load);
      this.ResumeLayout(false);
    }
  }
}

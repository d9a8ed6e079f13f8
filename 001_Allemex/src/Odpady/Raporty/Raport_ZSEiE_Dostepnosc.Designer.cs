using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady.Raporty
{
    partial class Raport_ZSEiE_Dostepnosc
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.KEO_Lista = new DevExpress.XtraGrid.GridControl();
            this.KEO_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KEZSEiE_Lista = new DevExpress.XtraGrid.GridControl();
            this.KEZSEiE_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Items.Add(this.DataOd);
            this.DataOd.Name = "DataOd";
            this.DataOd.Caption = "Od dnia";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.bar1.AddItem(this.DataOd);
            this.barManager1.Items.Add(this.DataDo);
            this.DataDo.Name = "DataDo";
            this.DataDo.Caption = "Do dnia";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.bar1.AddItem(this.DataDo);
            this.barManager1.Items.Add(this.PrzyciskOdswiez);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.barManager1.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.barManager1.Items.Add(this.MenuDrukuj_PodgladWydruku_KEO);
            this.MenuDrukuj_PodgladWydruku_KEO.Caption = "Podgląd wydruku KEO";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku_KEO);
            this.barManager1.Items.Add(this.MenuDrukuj_PodgladWydruku_KEZSEiE);
            this.MenuDrukuj_PodgladWydruku_KEZSEiE.Caption = "Podgląd wydruku KEZSEiE";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku_KEZSEiE);
            this.KEO_Lista.MainView = this.KEO_WidokListy;
            this.KEO_Lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.KEO_Lista.Height = 250;
            this.KEZSEiE_Lista.MainView = this.KEZSEiE_WidokListy;
            this.KEZSEiE_Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.KEZSEiE_Lista);
            this.Controls.Add(this.KEO_Lista);
            this.barManager1.Form = this;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku_KEO.ItemClick += this.MenuDrukuj_PodgladWydruku_KEO_ItemClick;
            this.MenuDrukuj_PodgladWydruku_KEZSEiE.ItemClick += this.MenuDrukuj_PodgladWydruku_KEZSEiE_ItemClick;
            this.Shown += this.Raport_ZSEiE_Dostepnosc_Shown;
            this.FormClosing += this.Raport_ZSEiE_Dostepnosc_FormClosing;
            this.Name = "Raport_ZSEiE_Dostepnosc";
            this.Text = "Dostępność KEO i ZSEiE";
        }
    }
}

namespace Allemex.Raporty
{
    public partial class Raport_ZestawienieWartosciMagazynu
    {
        private DevExpress.Xpo.UnitOfWork Sesja;

        /// <summary>The amount as text with its thousands grouped and two decimal places (11 300,00).</summary>
        private static string GrupujKolumny(decimal Wartosc)
        {
            return Wartosc.ToString("N2");
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Sesja = new DevExpress.Xpo.UnitOfWork();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Magazyn = new DevExpress.XtraBars.BarEditItem();
            this.cmbMagazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.WartoscMagazynuOdpadow = new DevExpress.XtraEditors.CalcEdit();
            this.PoczatkowaIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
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
                this.DataOd,
                this.DataDo,
                this.Magazyn,
                this.PrzyciskOdswiez,
                this.MenuDrukuj,
                this.MenuDrukuj_Podglad,
                this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.cmbMagazyn });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.DataOd);
            this.bar1.ItemLinks.Add(this.DataDo);
            this.bar1.ItemLinks.Add(this.Magazyn);
            this.bar1.ItemLinks.Add(this.PrzyciskOdswiez);
            this.bar1.ItemLinks.Add(this.MenuDrukuj);
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // Magazyn
            // 
            this.Magazyn.Caption = "Magazyn";
            this.Magazyn.Edit = this.cmbMagazyn;
            this.Magazyn.Name = "Magazyn";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Podglad);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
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
            // WartoscMagazynuOdpadow
            // 
            this.WartoscMagazynuOdpadow.Name = "WartoscMagazynuOdpadow";
            this.WartoscMagazynuOdpadow.Properties.ReadOnly = true;
            // 
            // PoczatkowaIlosc
            // 
            this.PoczatkowaIlosc.Name = "PoczatkowaIlosc";
            this.PoczatkowaIlosc.Properties.ReadOnly = true;
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.kolDataWystawienia,
                this.kolTypDokumentu,
                this.kolNumerDokumentu,
                this.kolWartoscDokumentu,
                this.kolIlosc });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // kolDataWystawienia
            // 
            this.kolDataWystawienia.Caption = "Data wystawienia";
            this.kolDataWystawienia.FieldName = "DataWystawienia";
            this.kolDataWystawienia.Visible = true;
            this.kolDataWystawienia.VisibleIndex = 0;
            // 
            // kolTypDokumentu
            // 
            this.kolTypDokumentu.Caption = "Typ dokumentu";
            this.kolTypDokumentu.FieldName = "TypDokumentu";
            this.kolTypDokumentu.Visible = true;
            this.kolTypDokumentu.VisibleIndex = 1;
            // 
            // kolNumerDokumentu
            // 
            this.kolNumerDokumentu.Caption = "Numer dokumentu";
            this.kolNumerDokumentu.FieldName = "NumerDokumentu";
            this.kolNumerDokumentu.Visible = true;
            this.kolNumerDokumentu.VisibleIndex = 2;
            // 
            // kolWartoscDokumentu
            // 
            this.kolWartoscDokumentu.Caption = "Wartość dokumentu";
            this.kolWartoscDokumentu.FieldName = "WartoscDokumentu";
            this.kolWartoscDokumentu.Visible = true;
            this.kolWartoscDokumentu.VisibleIndex = 3;
            // 
            // kolIlosc
            // 
            this.kolIlosc.Caption = "Ilość";
            this.kolIlosc.FieldName = "Ilosc";
            this.kolIlosc.Visible = true;
            this.kolIlosc.VisibleIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.WartoscMagazynuOdpadow);
            this.layoutControl1.Controls.Add(this.PoczatkowaIlosc);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2 = this.layoutControlGroup1.AddItem("Wartość magazynu:", this.WartoscMagazynuOdpadow);
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Ilość:", this.PoczatkowaIlosc, this.layoutControlItem2, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.Lista);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Raport_ZestawienieWartosciMagazynu
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ZestawienieWartosciMagazynu";
            this.Text = "Zestawienie wartości magazynu";
            this.Load += new System.EventHandler(this.Raport_ZestawienieWartosciMagazynu_Load);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

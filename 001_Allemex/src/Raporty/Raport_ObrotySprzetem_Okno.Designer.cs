namespace Allemex.Raporty
{
    public partial class Raport_ObrotySprzetem_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskGenerujRaport = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KolumnaNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaNumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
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
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.MenuDrukuj);
            this.bar1.ItemLinks.Add(this.MenuEksportuj);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_PodgladWydruku);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.ItemLinks.Add(this.MenuEksportuj_PDF);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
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
            // data_od
            // 
            this.data_od.Name = "data_od";
            // 
            // data_do
            // 
            this.data_do.Name = "data_do";
            // 
            // cmbKontrahent
            // 
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            // 
            // PrzyciskGenerujRaport
            // 
            this.PrzyciskGenerujRaport.Name = "PrzyciskGenerujRaport";
            this.PrzyciskGenerujRaport.Text = "Generuj raport";
            this.PrzyciskGenerujRaport.Click += new System.EventHandler(this.PrzyciskGenerujRaport_Click);
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Raporty.DaneKontrahenta);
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
                this.KolumnaNumerGrupy,
                this.KolumnaNumerRodzaju,
                this.KolumnaKodOdpadu,
                this.KolumnaPrzyjeto,
                this.KolumnaWydano });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // KolumnaNumerGrupy
            // 
            this.KolumnaNumerGrupy.Caption = "Numer grupy";
            this.KolumnaNumerGrupy.FieldName = "NumerGrupy";
            this.KolumnaNumerGrupy.Visible = true;
            this.KolumnaNumerGrupy.VisibleIndex = 0;
            // 
            // KolumnaNumerRodzaju
            // 
            this.KolumnaNumerRodzaju.Caption = "Numer rodzaju";
            this.KolumnaNumerRodzaju.FieldName = "NumerRodzaju";
            this.KolumnaNumerRodzaju.Visible = true;
            this.KolumnaNumerRodzaju.VisibleIndex = 1;
            // 
            // KolumnaKodOdpadu
            // 
            this.KolumnaKodOdpadu.Caption = "Kod odpadu";
            this.KolumnaKodOdpadu.FieldName = "KodOdpadu";
            this.KolumnaKodOdpadu.Visible = true;
            this.KolumnaKodOdpadu.VisibleIndex = 2;
            // 
            // KolumnaPrzyjeto
            // 
            this.KolumnaPrzyjeto.Caption = "Przyjęto";
            this.KolumnaPrzyjeto.FieldName = "Przyjeto";
            this.KolumnaPrzyjeto.Visible = true;
            this.KolumnaPrzyjeto.VisibleIndex = 3;
            // 
            // KolumnaWydano
            // 
            this.KolumnaWydano.Caption = "Wydano";
            this.KolumnaWydano.FieldName = "Wydano";
            this.KolumnaWydano.Visible = true;
            this.KolumnaWydano.VisibleIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.PrzyciskGenerujRaport);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem3 = this.layoutControlGroup1.AddItem("Data od:", this.data_od);
            this.layoutControlItem4 = this.layoutControlGroup1.AddItem("Data do:", this.data_do, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem8 = this.layoutControlGroup1.AddItem("Dostawca:", this.cmbKontrahent, this.layoutControlItem4, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem5 = this.layoutControlGroup1.AddItem(string.Empty, this.PrzyciskGenerujRaport, this.layoutControlItem8, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem5, DevExpress.XtraLayout.Utils.InsertType.Right);
            this.layoutControlItem1 = this.layoutControlGroup1.AddItem(string.Empty, this.Lista);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Raport_ObrotySprzetem_Okno
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ObrotySprzetem_Okno";
            this.Text = "Obrót sprzętem";
            this.Load += new System.EventHandler(this.Raport_ObrotySprzetem_Okno_Load);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

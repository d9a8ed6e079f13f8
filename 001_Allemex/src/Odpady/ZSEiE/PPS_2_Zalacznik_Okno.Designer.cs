namespace Allemex.Odpady.ZSEiE
{
  partial class PPS_2_Zalacznik_Okno
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Numer = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontrahent_Szukaj = new DevExpress.XtraEditors.GridLookUpEdit();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontrahent_Szukaj_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Fakturujacy_Info = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Faktura_Zwrot = new DevExpress.XtraEditors.ComboBoxEdit();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.ZatwierdzonyEksport = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.Slownik_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
      this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
      this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Slownik_Kontrahenci)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
      this.layoutControl1.SuspendLayout();
      this.SuspendLayout();
      // layoutControl1
      this.layoutControl1.Controls.Add(this.Numer);
      this.layoutControl1.Controls.Add(this.cmbSeria);
      this.layoutControl1.Controls.Add(this.DataWystawienia);
      this.layoutControl1.Controls.Add(this.Kontrahent_Szukaj);
      this.layoutControl1.Controls.Add(this.Kontrahent_Szukaj_Wybierz);
      this.layoutControl1.Controls.Add(this.Kontrahent_Info);
      this.layoutControl1.Controls.Add(this.Fakturujacy_Info);
      this.layoutControl1.Controls.Add(this.Faktura_Zwrot);
      this.layoutControl1.Controls.Add(this.ZatwierdzonyEksport);
      this.layoutControl1.Controls.Add(this.dropDownButton1);
      this.layoutControl1.Controls.Add(this.Przycisk_OK);
      this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      // layoutControlGroup1
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem2});
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // Numer
      this.Numer.Name = "Numer";
      this.layoutControlItem4.Control = this.Numer;
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Text = "Numer";
      // cmbSeria
      this.cmbSeria.Name = "cmbSeria";
      this.layoutControlItem12.Control = this.cmbSeria;
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Text = "Seria";
      // DataWystawienia
      this.DataWystawienia.Name = "DataWystawienia";
      this.layoutControlItem5.Control = this.DataWystawienia;
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Text = "Data wystawienia";
      // Kontrahent_Szukaj
      this.Kontrahent_Szukaj.Name = "Kontrahent_Szukaj";
      this.layoutControlItem6.Control = this.Kontrahent_Szukaj;
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Text = "Kontrahent";
      // Kontrahent_Szukaj_Wybierz
      this.Kontrahent_Szukaj_Wybierz.Name = "Kontrahent_Szukaj_Wybierz";
      this.layoutControlItem8.Control = this.Kontrahent_Szukaj_Wybierz;
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.TextVisible = false;
      // Kontrahent_Info
      this.Kontrahent_Info.Name = "Kontrahent_Info";
      this.layoutControlItem7.Control = this.Kontrahent_Info;
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Text = "Dane kontrahenta";
      // Fakturujacy_Info
      this.Fakturujacy_Info.Name = "Fakturujacy_Info";
      this.layoutControlItem15.Control = this.Fakturujacy_Info;
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Text = "Fakturujący";
      // Faktura_Zwrot
      this.Faktura_Zwrot.Name = "Faktura_Zwrot";
      this.layoutControlItem10.Control = this.Faktura_Zwrot;
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Text = "Zwrot faktury";
      // ZatwierdzonyEksport
      this.ZatwierdzonyEksport.Name = "ZatwierdzonyEksport";
      this.layoutControlItem11.Control = this.ZatwierdzonyEksport;
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.TextVisible = false;
      // dropDownButton1
      this.dropDownButton1.Name = "dropDownButton1";
      this.layoutControlItem9.Control = this.dropDownButton1;
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.TextVisible = false;
      // Przycisk_OK
      this.Przycisk_OK.Name = "Przycisk_OK";
      this.layoutControlItem1.Control = this.Przycisk_OK;
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.TextVisible = false;
      // Przycisk_Anuluj
      this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
      this.layoutControlItem2.Control = this.Przycisk_Anuluj;
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.TextVisible = false;
      this.Kontrahent_Szukaj.Properties.DataSource = this.Slownik_Kontrahenci;
      this.Kontrahent_Szukaj.Properties.DisplayMember = "Nazwa";
      this.Kontrahent_Szukaj.Properties.PopupView = this.gridView2;
      this.Kontrahent_Szukaj.EditValueChanged += this.Kontrahent_Szukaj_EditValueChanged;
      this.Slownik_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
      this.Kontrahent_Szukaj_Wybierz.EditValue = "Wybierz z kartoteki kontrahentów";
      this.Kontrahent_Szukaj_Wybierz.OpenLink += this.Kontrahent_Szukaj_Wybierz_OpenLink;
      this.Faktura_Zwrot.Properties.Items.AddRange(new object[] {
            "",
            "Zwrócono fakturę"});
      this.ZatwierdzonyEksport.Properties.Caption = "Zatwierdzony do eksportu";
      this.dropDownButton1.DropDownControl = this.MenuDrukuj;
      this.dropDownButton1.Text = "Drukuj";
      this.Przycisk_OK.Text = "OK";
      this.Przycisk_OK.Click += this.Przycisk_OK_Click;
      this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Przycisk_Anuluj.Text = "Anuluj";
      // PaskiNarzedzi
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad});
      // MenuDrukuj
      this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
      this.MenuDrukuj.Manager = this.PaskiNarzedzi;
      this.MenuDrukuj.Name = "MenuDrukuj";
      this.MenuDrukuj_Drukuj.Caption = "Drukuj";
      this.MenuDrukuj_Drukuj.Id = 0;
      this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
      this.MenuDrukuj_Drukuj.ItemClick += this.Wydruk_ItemClick;
      this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
      this.MenuDrukuj_Podglad.Id = 1;
      this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
      this.MenuDrukuj_Podglad.ItemClick += this.Wydruk_ItemClick;
      // PPS_2_Zalacznik_Okno
      this.AcceptButton = this.Przycisk_OK;
      this.CancelButton = this.Przycisk_Anuluj;
      this.ClientSize = new System.Drawing.Size(560, 520);
      this.Controls.Add(this.layoutControl1);
      this.Name = "PPS_2_Zalacznik_Okno";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Załącznik z PPS KS2";
      this.Load += this.PPS_2_Zalacznik_Okno_Load;
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Slownik_Kontrahenci)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}

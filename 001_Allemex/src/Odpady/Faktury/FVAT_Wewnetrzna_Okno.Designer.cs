namespace Allemex.Odpady.Faktury
{
    partial class FVAT_Wewnetrzna_Okno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_ZapiszDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.NumerFVAT = new DevExpress.XtraEditors.TextEdit();
            this.DataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.Kontrahent_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_DodajPozycje = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_UsunPozycje = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPKWUiU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StawkaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_StawkaVAT_Wartosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.Edytor_StawkaVAT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Edytor_Wartosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.Edytor_Jednostka = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Lista_Dokumenty = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Dokumenty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.Zakladka_Pozycje = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_Dokumenty = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();

            // buttons
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);

            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);

            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.Text = "Drukuj";
            this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);

            this.Przycisk_ZapiszDrukuj.Name = "Przycisk_ZapiszDrukuj";
            this.Przycisk_ZapiszDrukuj.Text = "Zapisz i drukuj";
            this.Przycisk_ZapiszDrukuj.Click += new System.EventHandler(this.Przycisk_ZapiszDrukuj_Click);

            // header editors
            this.Numer.Name = "Numer";
            this.NumerFVAT.Name = "NumerFVAT";
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataSprzedazy.Name = "DataSprzedazy";
            this.Komentarz.Name = "Komentarz";
            this.cmbSeria.Name = "cmbSeria";
            this.Kontrahent_Info.Name = "Kontrahent_Info";

            this.Kontrahent_Wybierz.Name = "Kontrahent_Wybierz";
            this.Kontrahent_Wybierz.EditValue = "Wybierz kontrahenta";
            this.Kontrahent_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Kontrahent_Wybierz_OpenLink);

            this.Link_DodajPozycje.Name = "Link_DodajPozycje";
            this.Link_DodajPozycje.EditValue = "Dodaj pozycję";
            this.Link_DodajPozycje.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajPozycje_OpenLink);

            this.Link_UsunPozycje.Name = "Link_UsunPozycje";
            this.Link_UsunPozycje.EditValue = "Usuń pozycję";
            this.Link_UsunPozycje.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_UsunPozycje_OpenLink);

            // customer lookup
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colPeselNip.FieldName = "PeselNip";
            this.colPeselNip.Caption = "PESEL/NIP";
            this.colPeselNip.Name = "colPeselNip";
            this.colPeselNip.Visible = true;
            this.colPeselNip.VisibleIndex = 2;
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Caption = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 3;
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 4;

            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodKontrahenta,
                this.colNazwa,
                this.colPeselNip,
                this.colUlica,
                this.colMiasto});

            this.cmbKontrahent.Name = "cmbKontrahent";
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);

            // line items grid
            this.Nazwa.FieldName = "Nazwa";
            this.Nazwa.Caption = "Nazwa";
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Visible = true;
            this.Nazwa.VisibleIndex = 0;
            this.colPKWUiU.FieldName = "PKWUiU";
            this.colPKWUiU.Caption = "PKWiU";
            this.colPKWUiU.Name = "colPKWUiU";
            this.colPKWUiU.Visible = true;
            this.colPKWUiU.VisibleIndex = 1;
            this.Ilosc.FieldName = "Ilosc";
            this.Ilosc.Caption = "Ilość";
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.ColumnEdit = this.Edytor_Wartosc;
            this.Ilosc.Visible = true;
            this.Ilosc.VisibleIndex = 2;
            this.JM.FieldName = "Jednostka";
            this.JM.Caption = "J.m.";
            this.JM.Name = "JM";
            this.JM.ColumnEdit = this.Edytor_Jednostka;
            this.JM.Visible = true;
            this.JM.VisibleIndex = 3;
            this.gridColumn2.FieldName = "CenaNetto";
            this.gridColumn2.Caption = "Cena netto";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ColumnEdit = this.Edytor_Wartosc;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.WartoscNetto.FieldName = "WartoscNetto";
            this.WartoscNetto.Caption = "Wartość netto";
            this.WartoscNetto.Name = "WartoscNetto";
            this.WartoscNetto.ColumnEdit = this.Edytor_Wartosc;
            this.WartoscNetto.Visible = true;
            this.WartoscNetto.VisibleIndex = 5;
            this.colStawkaVAT.FieldName = "NazwaStawkiVAT";
            this.colStawkaVAT.Caption = "Stawka VAT";
            this.colStawkaVAT.Name = "colStawkaVAT";
            this.colStawkaVAT.ColumnEdit = this.Edytor_StawkaVAT;
            this.colStawkaVAT.Visible = true;
            this.colStawkaVAT.VisibleIndex = 6;
            this.StawkaVAT.FieldName = "StawkaVAT";
            this.StawkaVAT.Caption = "VAT %";
            this.StawkaVAT.Name = "StawkaVAT";
            this.StawkaVAT.ColumnEdit = this.Edytor_StawkaVAT_Wartosc;
            this.StawkaVAT.Visible = true;
            this.StawkaVAT.VisibleIndex = 7;
            this.WartoscVAT.FieldName = "WartoscVAT";
            this.WartoscVAT.Caption = "Wartość VAT";
            this.WartoscVAT.Name = "WartoscVAT";
            this.WartoscVAT.ColumnEdit = this.Edytor_Wartosc;
            this.WartoscVAT.Visible = true;
            this.WartoscVAT.VisibleIndex = 8;
            this.WartoscBrutto.FieldName = "WartoscBrutto";
            this.WartoscBrutto.Caption = "Wartość brutto";
            this.WartoscBrutto.Name = "WartoscBrutto";
            this.WartoscBrutto.ColumnEdit = this.Edytor_Wartosc;
            this.WartoscBrutto.Visible = true;
            this.WartoscBrutto.VisibleIndex = 9;

            this.Edytor_StawkaVAT_Wartosc.Name = "Edytor_StawkaVAT_Wartosc";
            this.Edytor_StawkaVAT.Name = "Edytor_StawkaVAT";
            this.Edytor_Wartosc.Name = "Edytor_Wartosc";
            this.Edytor_Jednostka.Name = "Edytor_Jednostka";

            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.Nazwa,
                this.colPKWUiU,
                this.Ilosc,
                this.JM,
                this.gridColumn2,
                this.WartoscNetto,
                this.colStawkaVAT,
                this.StawkaVAT,
                this.WartoscVAT,
                this.WartoscBrutto});
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);

            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.Edytor_StawkaVAT_Wartosc,
                this.Edytor_StawkaVAT,
                this.Edytor_Wartosc,
                this.Edytor_Jednostka});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy});
            this.Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lista_KeyDown);

            // related documents grid
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;

            this.WidokListy_Dokumenty.Name = "WidokListy_Dokumenty";
            this.WidokListy_Dokumenty.GridControl = this.Lista_Dokumenty;
            this.WidokListy_Dokumenty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6});

            this.Lista_Dokumenty.Name = "Lista_Dokumenty";
            this.Lista_Dokumenty.MainView = this.WidokListy_Dokumenty;
            this.Lista_Dokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy_Dokumenty});

            // layout control
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
            this.layoutControl1.Controls.Add(this.PrzyciskDrukuj);
            this.layoutControl1.Controls.Add(this.Przycisk_ZapiszDrukuj);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.NumerFVAT);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.DataSprzedazy);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.Kontrahent_Wybierz);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Link_DodajPozycje);
            this.layoutControl1.Controls.Add(this.Link_UsunPozycje);
            this.layoutControl1.Controls.Add(this.Lista_Dokumenty);
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Control = this.PrzyciskZapisz;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Control = this.PrzyciskPodgladWydruku;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Control = this.PrzyciskDrukuj;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Control = this.Numer;
            this.layoutControlItem5.Text = "Numer";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Control = this.DataWystawienia;
            this.layoutControlItem6.Text = "Data wystawienia";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Control = this.DataSprzedazy;
            this.layoutControlItem7.Text = "Data sprzedaży";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Control = this.NumerFVAT;
            this.layoutControlItem8.Text = "Numer FVAT";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Control = this.Przycisk_ZapiszDrukuj;
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Control = this.Kontrahent_Info;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Control = this.Lista;
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Control = this.Link_DodajPozycje;
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Control = this.cmbKontrahent;
            this.layoutControlItem13.Text = "Kontrahent";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Control = this.Link_UsunPozycje;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Control = this.Lista_Dokumenty;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Control = this.Komentarz;
            this.layoutControlItem16.Text = "Komentarz";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Control = this.Kontrahent_Wybierz;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Control = this.cmbSeria;
            this.layoutControlItem18.Text = "Seria";

            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem5.Name = "emptySpaceItem5";

            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Kontrahent";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13,
                this.layoutControlItem17,
                this.layoutControlItem10});

            this.Zakladka_Pozycje.Name = "Zakladka_Pozycje";
            this.Zakladka_Pozycje.Text = "Pozycje";
            this.Zakladka_Pozycje.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem11,
                this.layoutControlItem12,
                this.layoutControlItem14,
                this.emptySpaceItem1});

            this.Zakladka_Dokumenty.Name = "Zakladka_Dokumenty";
            this.Zakladka_Dokumenty.Text = "Dokumenty";
            this.Zakladka_Dokumenty.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem15});

            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.Zakladka_Pozycje,
                this.Zakladka_Dokumenty});
            this.tabbedControlGroup1.SelectedTabPage = this.Zakladka_Pozycje;

            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem18,
                this.layoutControlItem5,
                this.layoutControlItem8,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.emptySpaceItem5,
                this.layoutControlGroup3,
                this.emptySpaceItem3,
                this.tabbedControlGroup1,
                this.layoutControlItem16,
                this.emptySpaceItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem9,
                this.layoutControlItem1,
                this.layoutControlItem2});

            // form
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "FVAT_Wewnetrzna_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktura wewnętrzna";
            this.Shown += new System.EventHandler(this.FVWewnetrzna_Okno_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FVAT_Wewnetrzna_Okno_KeyDown);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit NumerFVAT;
        private DevExpress.XtraEditors.DateEdit DataSprzedazy;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn StawkaVAT;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn JM;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajPozycje;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.HyperLinkEdit Kontrahent_Wybierz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_StawkaVAT_Wartosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_StawkaVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVAT;
        private DevExpress.XtraEditors.HyperLinkEdit Link_UsunPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit Edytor_Wartosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Jednostka;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Pozycje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Dokumenty;
        private DevExpress.XtraGrid.GridControl Lista_Dokumenty;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Dokumenty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.SimpleButton Przycisk_ZapiszDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn colPKWUiU;
    }
}

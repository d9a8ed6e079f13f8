namespace Allemex.Odpady
{
    partial class xPPO_Okno
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xPPO_Okno));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Procesy = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuKartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_KEOP = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDokument_KPO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDokument_PZOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDokument = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Zapisz = new DevExpress.XtraBars.BarSubItem();
            this.Maszyny_MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Przycisk_Maszyny_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_KEOK = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_UsunPowiazanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbMagazynZrodlowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbMagazynDocelowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataPrzetworzenia = new DevExpress.XtraEditors.DateEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dostepnosc = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dostepnosc_Sprawdz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KosztMagazynowy = new DevExpress.XtraEditors.CalcEdit();
            this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Grupa_EwidencjaOdpadow = new DevExpress.XtraLayout.LayoutControlGroup();
            this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_WyborKartyEwidencji = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Grupa_MetodaPrzetwarzania = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MetodaPrzetwarzania_Info = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MetodaPrzetwarzania_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_PrzetwarzanieAutomatyczne = new DevExpress.XtraEditors.SimpleButton();
            this.Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_WybierzDokumentZrodlowy = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Drukowanie = new DevExpress.XtraEditors.DropDownButton();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DokumentZrodlowy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_WyczyscOddzial = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Zapisz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_WyliczCeneSrednia = new DevExpress.XtraEditors.SimpleButton();
            this.OdpadyKomunalne = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Obszar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SposobZagospodarowania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbStanowisko = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuchaMasa = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wystawil = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_DokumentyZrodlowe_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PozycjeZrodlowe_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PozycjeZrodlowe_Lista = new DevExpress.XtraGrid.GridControl();
            this.PozycjeZrodlowe_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_TypDokumentu = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKodOdpadu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Maszyny_Lista = new DevExpress.XtraGrid.GridControl();
            this.Maszyny_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUrzadzenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Koszt_LiczbaOsob = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Koszt_CzasPracy = new DevExpress.XtraEditors.TimeSpanEdit();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Koszt_CzasPrzestoju = new DevExpress.XtraEditors.TimeSpanEdit();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Edytor_TimeSpan = new DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit();
            this.Edytor_Urzadzenie = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IloscTowaru_Pobierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BezEwidencji = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IdDostawy = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbInstalacjaDocelowa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KartaEwidencji_Dostepnosc = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_KartaEwidencji_WyliczDostepnosc = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Koszt_IloscRoboczogodzin = new DevExpress.XtraEditors.TimeSpanEdit();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Koszt_Uwagi = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbProces = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzycsikUsunUrzadzenie = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikujUrzadzenie = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodajUrzadzenie = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colStawkaGodzinowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZuzycieDecyzji = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BDO_Przeslij = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ZrodlowaGrupaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZrodlowaGrupaSprzetu_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZrodlowaGrupaSprzetu_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.KodOdpadu_Ex_Opis = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu_Ex = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.UUID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_PrzypiszCene = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKartaEwidencji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Maszyny_MenuKontekstowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImportuj)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1166, 635);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Zakladki,
            this.emptySpaceItem8,
            this.emptySpaceItem7});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1166, 635);
            // 
            // gridColumn1
            // 
            this.gridColumn1.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn1.OptionsEditForm.Caption = "Kod towaru";
            // 
            // gridColumn2
            // 
            this.gridColumn2.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn2.OptionsEditForm.Caption = "Towar/Usługa";
            // 
            // gridColumn3
            // 
            this.gridColumn3.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn3.OptionsEditForm.Caption = "Kontener";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn4.OptionsEditForm.Caption = "Kod towaru";
            // 
            // gridColumn6
            // 
            this.gridColumn6.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn6.OptionsEditForm.Caption = "Kontener";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // KolumnaCena
            // 
            this.KolumnaCena.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.KolumnaCena.OptionsEditForm.Caption = "Cena netto";
            this.KolumnaCena.OptionsColumn.AllowEdit = false;
            // 
            // KolumnaWartosc
            // 
            this.KolumnaWartosc.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.KolumnaWartosc.OptionsEditForm.Caption = "Wartość netto";
            this.KolumnaWartosc.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn5.OptionsEditForm.Caption = "Numer / Seria";
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(280, 732);
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(120, 32);
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 732);
            // 
            // cmbMagazynZrodlowy
            // 
            this.cmbMagazynZrodlowy.Location = new System.Drawing.Point(174, 24);
            this.cmbMagazynZrodlowy.Size = new System.Drawing.Size(269, 28);
            this.cmbMagazynZrodlowy.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 12);
            // 
            // cmbMagazynDocelowy
            // 
            this.cmbMagazynDocelowy.Location = new System.Drawing.Point(488, 24);
            this.cmbMagazynDocelowy.Size = new System.Drawing.Size(340, 28);
            this.cmbMagazynDocelowy.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Location = new System.Drawing.Point(369, 12);
            // 
            // Numer
            // 
            this.Numer.EditValue = "xxxxxxxxxxxxxxxx";
            this.Numer.Location = new System.Drawing.Point(175, 0);
            this.Numer.Size = new System.Drawing.Size(270, 28);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(445, 32);
            // 
            // cmbSeria
            // 
            this.cmbSeria.Location = new System.Drawing.Point(175, 54);
            this.cmbSeria.Size = new System.Drawing.Size(269, 28);
            this.cmbSeria.SelectedIndexChanged += new System.EventHandler(this.cmbSeria_SelectedIndexChanged);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.CustomizationFormText = "Data wystawienia:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DataPrzetworzenia
            // 
            this.DataPrzetworzenia.EditValue = null;
            this.DataPrzetworzenia.Location = new System.Drawing.Point(175, 90);
            this.DataPrzetworzenia.Size = new System.Drawing.Size(269, 28);
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.EditValue = null;
            this.DataWystawienia.Location = new System.Drawing.Point(175, 396);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 432);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.CustomizationFormText = "Data wystawienia:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // cmbOddzial
            // 
            this.cmbOddzial.Location = new System.Drawing.Point(175, 114);
            this.cmbOddzial.Size = new System.Drawing.Size(269, 28);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 102);
            // 
            // BezMagazynu
            // 
            this.BezMagazynu.Location = new System.Drawing.Point(385, 54);
            this.BezMagazynu.Size = new System.Drawing.Size(60, 24);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Location = new System.Drawing.Point(369, 36);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PrzyciskDodaj.Appearance.Options.UseBackColor = true;
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.PrzyciskModyfikuj.Appearance.Options.UseBackColor = true;
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PrzyciskUsun.Appearance.Options.UseBackColor = true;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem3});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 20);
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 50D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 120D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 50D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 120D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 125D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 235D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 90D },
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 90D }});
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D },
            new DevExpress.XtraLayout.RowDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Height = 32D }});
            this.layoutControlGroup3.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlGroup3.OptionsTableLayoutItem.ColumnSpan = 5;
            this.layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(578, 585);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // cmbTowar
            // 
            this.cmbTowar.Location = new System.Drawing.Point(143, 288);
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem15.OptionsTableLayoutItem.ColumnSpan = 6;
            this.layoutControlItem15.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutControlItem15.OptionsTableLayoutItem.RowSpan = 8;
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Location = new System.Drawing.Point(488, 84);
            this.NazwaTowaru.Size = new System.Drawing.Size(265, 28);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 72);
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Location = new System.Drawing.Point(488, 114);
            this.KodOdpadu.Size = new System.Drawing.Size(265, 28);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 102);
            // 
            // RodzajOdpadu
            // 
            this.RodzajOdpadu.Location = new System.Drawing.Point(175, 204);
            this.RodzajOdpadu.Size = new System.Drawing.Size(390, 140);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem18.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem18.OptionsTableLayoutItem.ColumnSpan = 7;
            this.layoutControlItem18.OptionsTableLayoutItem.RowIndex = 18;
            this.layoutControlItem18.OptionsTableLayoutItem.RowSpan = 3;
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // Dostepnosc
            // 
            this.Dostepnosc.Location = new System.Drawing.Point(175, 156);
            this.Dostepnosc.Size = new System.Drawing.Size(369, 28);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem19.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem19.OptionsTableLayoutItem.ColumnSpan = 7;
            this.layoutControlItem19.OptionsTableLayoutItem.RowIndex = 13;
            // 
            // Dostepnosc_Sprawdz
            // 
            this.Dostepnosc_Sprawdz.EditValue = null;
            this.Dostepnosc_Sprawdz.Location = new System.Drawing.Point(550, 156);
            this.Dostepnosc_Sprawdz.Size = new System.Drawing.Size(203, 28);
            this.Dostepnosc_Sprawdz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Dostepnosc_Sprawdz_OpenLink);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Location = new System.Drawing.Point(369, 144);
            // 
            // IloscTowaru
            // 
            this.IloscTowaru.Location = new System.Drawing.Point(175, 186);
            this.IloscTowaru.Size = new System.Drawing.Size(276, 28);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem21.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem21.OptionsTableLayoutItem.ColumnSpan = 7;
            this.layoutControlItem21.OptionsTableLayoutItem.RowIndex = 17;
            // 
            // CenaNetto
            // 
            this.CenaNetto.Location = new System.Drawing.Point(175, 264);
            this.CenaNetto.Size = new System.Drawing.Size(71, 28);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 252);
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Location = new System.Drawing.Point(417, 186);
            this.cmbJednostka.Size = new System.Drawing.Size(113, 28);
            this.cmbJednostka.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Location = new System.Drawing.Point(369, 174);
            // 
            // KosztMagazynowy
            // 
            this.KosztMagazynowy.Location = new System.Drawing.Point(417, 264);
            this.KosztMagazynowy.Size = new System.Drawing.Size(71, 28);
            // 
            // WartoscNetto
            // 
            this.WartoscNetto.Location = new System.Drawing.Point(417, 296);
            this.WartoscNetto.Size = new System.Drawing.Size(71, 28);
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.xPPO_Pozycja);
            // 
            // colKodTowaru1
            // 
            this.colKodTowaru1.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.colKodTowaru1.OptionsColumn.AllowEdit = false;
            // 
            // colNazwaTowaru1
            // 
            this.colNazwaTowaru1.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.colNazwaTowaru1.OptionsColumn.AllowEdit = false;
            // 
            // colKodOdpadu1
            // 
            this.colKodOdpadu1.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.colKodOdpadu1.OptionsColumn.AllowEdit = false;
            // 
            // Grupa_EwidencjaOdpadow
            // 
            this.Grupa_EwidencjaOdpadow.Location = new System.Drawing.Point(0, 69);
            this.Grupa_EwidencjaOdpadow.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Grupa_EwidencjaOdpadow.Size = new System.Drawing.Size(745, 246);
            // 
            // KartaEwidencji
            // 
            this.KartaEwidencji.Location = new System.Drawing.Point(175, 564);
            this.KartaEwidencji.Size = new System.Drawing.Size(365, 28);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 552);
            this.layoutControlItem26.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem26.OptionsTableLayoutItem.ColumnSpan = 7;
            this.layoutControlItem26.OptionsTableLayoutItem.RowIndex = 29;
            // 
            // Przycisk_WyborKartyEwidencji
            // 
            this.Przycisk_WyborKartyEwidencji.DropDownControl = this.MenuKartaEwidencji;
            this.Przycisk_WyborKartyEwidencji.Location = new System.Drawing.Point(540, 564);
            this.Przycisk_WyborKartyEwidencji.Size = new System.Drawing.Size(213, 28);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Location = new System.Drawing.Point(369, 552);
            // 
            // MenuKartaEwidencji
            // 
            this.MenuKartaEwidencji.ItemLinks.Add(this.MenuKartaEwidencji_KEO);
            this.MenuKartaEwidencji.ItemLinks.Add(this.MenuKartaEwidencji_KEOK, true);
            this.MenuKartaEwidencji.ItemLinks.Add(this.MenuKartaEwidencji_KEZSEiE);
            this.MenuKartaEwidencji.ItemLinks.Add(this.MenuKartaEwidencji_KEOP);
            this.MenuKartaEwidencji.ItemLinks.Add(this.MenuKartaEwidencji_UsunPowiazanie, true);
            this.MenuKartaEwidencji.Manager = this.PaskiNarzedzi;
            this.MenuKartaEwidencji.Name = "MenuKartaEwidencji";
            // 
            // MenuKartaEwidencji_KEO
            // 
            this.MenuKartaEwidencji_KEO.Caption = "KEO";
            this.MenuKartaEwidencji_KEO.Id = 4;
            this.MenuKartaEwidencji_KEO.Name = "MenuKartaEwidencji_KEO";
            toolTipTitleItem1.Text = "Karta Ewidencji Odpadów";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Przypisuje wybrany odpad do istniejącej wcześniej Karty Ewidencji Odpadów (zgodnie" +
    " z zapisem tabeli „Standardowych procesów odzysku” lub „Standardowych procesów " +
    "unieszkodliwiania”).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.MenuKartaEwidencji_KEO.SuperTip = superToolTip1;
            this.MenuKartaEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEO_ItemClick);
            // 
            // MenuKartaEwidencji_KEZSEiE
            // 
            this.MenuKartaEwidencji_KEZSEiE.Caption = "KEZSEiE";
            this.MenuKartaEwidencji_KEZSEiE.Id = 5;
            this.MenuKartaEwidencji_KEZSEiE.Name = "MenuKartaEwidencji_KEZSEiE";
            toolTipTitleItem2.Text = "Karta Ewidencji Zużytego Sprzętu Elektrycznego i Elektronicznego";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Przypisuje wybrany odpad do istniejącej wcześniej Karty Ewidencji Odpadów (zgodnie" +
    " z zapisem tabeli „Standardowych procesów odzysku” lub „Standardowych procesów " +
    "unieszkodliwiania”)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.MenuKartaEwidencji_KEZSEiE.SuperTip = superToolTip2;
            this.MenuKartaEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEZSEiE_ItemClick);
            // 
            // MenuKartaEwidencji_KEOP
            // 
            this.MenuKartaEwidencji_KEOP.Caption = "KEOP";
            this.MenuKartaEwidencji_KEOP.Id = 6;
            this.MenuKartaEwidencji_KEOP.Name = "MenuKartaEwidencji_KEOP";
            toolTipTitleItem3.Text = "Karta Ewidencji Niebezpiecznego i Innego Odpadu";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Przypisuje wybrany odpad do istniejącej wcześniej Karty Ewidencji Odpadów (zgodnie" +
    " z zapisem tabeli „Standardowych procesów odzysku” lub „Standardowych procesów " +
    "unieszkodliwiania”).";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.MenuKartaEwidencji_KEOP.SuperTip = superToolTip3;
            this.MenuKartaEwidencji_KEOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEOP_ItemClick);
            // 
            // MenuDokument
            // 
            this.MenuDokument.ItemLinks.Add(this.MenuDokument_KPO);
            this.MenuDokument.ItemLinks.Add(this.MenuDokument_PZOdpady);
            this.MenuDokument.Manager = this.PaskiNarzedzi;
            this.MenuDokument.Name = "MenuDokument";
            // 
            // MenuDokument_KPO
            // 
            this.MenuDokument_KPO.Caption = "KPO";
            this.MenuDokument_KPO.Id = 18;
            this.MenuDokument_KPO.Name = "MenuDokument_KPO";
            this.MenuDokument_KPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDokument_KPO_ItemClick);
            // 
            // MenuDokument_PZOdpady
            // 
            this.MenuDokument_PZOdpady.Caption = "PZOdpady";
            this.MenuDokument_PZOdpady.Id = 20;
            this.MenuDokument_PZOdpady.Name = "MenuDokument_PZOdpady";
            this.MenuDokument_PZOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDokument_PZOdpady_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukowanie_Drukuj);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukowanie_Podglad);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukowanie_Zapisz, true);
            this.MenuDrukuj.Manager = this.PaskiNarzedzi;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukowanie_Drukuj
            // 
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.Id = 23;
            this.MenuDrukowanie_Drukuj.ImageOptions.Image = global::Allemex.Odpady.Properties.Resources.Druk16px;
            this.MenuDrukowanie_Drukuj.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MenuDrukowanie_Drukuj.ImageOptions.SvgImage")));
            this.MenuDrukowanie_Drukuj.Name = "MenuDrukowanie_Drukuj";
            this.MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukowanie_Podglad
            // 
            this.MenuDrukowanie_Podglad.Caption = "Pokaż podgląd";
            this.MenuDrukowanie_Podglad.Id = 24;
            this.MenuDrukowanie_Podglad.ImageOptions.Image = global::Allemex.Odpady.Properties.Resources.PokazDaneWynikowe16px;
            this.MenuDrukowanie_Podglad.Name = "MenuDrukowanie_Podglad";
            this.MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukowanie_Zapisz
            // 
            this.MenuDrukowanie_Zapisz.Caption = "Zapisz do pliku";
            this.MenuDrukowanie_Zapisz.Id = 25;
            this.MenuDrukowanie_Zapisz.ImageOptions.Image = global::Allemex.Odpady.Properties.Resources.ZapiszDoPliku16px;
            this.MenuDrukowanie_Zapisz.Name = "MenuDrukowanie_Zapisz";
            this.MenuDrukowanie_Zapisz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Zapisz_ItemClick);
            // 
            // Maszyny_MenuKontekstowe
            // 
            this.Maszyny_MenuKontekstowe.ItemLinks.Add(this.Przycisk_Maszyny_Usun);
            this.Maszyny_MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.Maszyny_MenuKontekstowe.Name = "Maszyny_MenuKontekstowe";
            // 
            // Przycisk_Maszyny_Usun
            // 
            this.Przycisk_Maszyny_Usun.Caption = "Usuń maszynę / urządzenie";
            this.Przycisk_Maszyny_Usun.Id = 38;
            this.Przycisk_Maszyny_Usun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Przycisk_Maszyny_Usun.ImageOptions.SvgImage")));
            this.Przycisk_Maszyny_Usun.Name = "Przycisk_Maszyny_Usun";
            this.Przycisk_Maszyny_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Maszyny_Usun_ItemClick);
            // 
            // MenuKartaEwidencji_KEOK
            // 
            this.MenuKartaEwidencji_KEOK.Caption = "KEOK";
            this.MenuKartaEwidencji_KEOK.Id = 37;
            this.MenuKartaEwidencji_KEOK.Name = "MenuKartaEwidencji_KEOK";
            toolTipTitleItem4.Text = "Karta Ewidencji Odpadów Komunalnych";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Przypisuje wybrany odpad do istniejącej wcześniej Karty Ewidencji Odpadów (zgodnie" +
    " z zapisem tabeli „Standardowych procesów odzysku” lub „Standardowych procesów " +
    "unieszkodliwiania”).";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.MenuKartaEwidencji_KEOK.SuperTip = superToolTip4;
            this.MenuKartaEwidencji_KEOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEOK_ItemClick);
            // 
            // MenuKartaEwidencji_UsunPowiazanie
            // 
            this.MenuKartaEwidencji_UsunPowiazanie.Caption = "Usuń powiązanie z kartem";
            this.MenuKartaEwidencji_UsunPowiazanie.Id = 40;
            this.MenuKartaEwidencji_UsunPowiazanie.ImageOptions.Image = global::Allemex.Odpady.Properties.Resources.Usun16px;
            this.MenuKartaEwidencji_UsunPowiazanie.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MenuKartaEwidencji_UsunPowiazanie.ImageOptions.SvgImage")));
            this.MenuKartaEwidencji_UsunPowiazanie.Name = "MenuKartaEwidencji_UsunPowiazanie";
            this.MenuKartaEwidencji_UsunPowiazanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_UsunPowiazanie_ItemClick);
            // 
            // MenuImportuj_CSV
            // 
            this.MenuImportuj_CSV.Caption = "CSV";
            this.MenuImportuj_CSV.Id = 41;
            this.MenuImportuj_CSV.Name = "MenuImportuj_CSV";
            this.MenuImportuj_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CSV_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.ItemLinks.Add(this.MenuImportuj_CSV);
            this.MenuImportuj.Manager = this.PaskiNarzedzi;
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // xPPO_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 799);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "xPPO_Okno";
            this.Load += new System.EventHandler(this.xPPO_Okno_Load);
            // 
            // the controls the code uses, one under another, and the handlers the file holds
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.PozycjeZrodlowe_Lista.MainView = this.PozycjeZrodlowe_WidokListy;
            this.Maszyny_Lista.MainView = this.Maszyny_WidokListy;
            this.Przycisk_WybierzDokumentZrodlowy.DropDownControl = this.MenuDokument;
            this.Przycisk_Drukowanie.DropDownControl = this.MenuDrukuj;
            this.dropDownButton1.DropDownControl = this.MenuImportuj;
            this.Przycisk_WybierzDokumentZrodlowy.Text = "Dokument źródłowy";
            this.Przycisk_WyborKartyEwidencji.Text = "Karta ewidencji";
            this.Przycisk_Drukowanie.Text = "Drukuj";
            this.dropDownButton1.Text = "Importuj";
            this.PrzyciskOK.Text = "OK";
            this.Przycisk_PrzetwarzanieAutomatyczne.Text = "Przetwarzanie automatyczne";
            string[] etykiety = { "Numer:", "Seria:", "Data wystawienia:", "Magazyn źródłowy:", "Magazyn docelowy:", "Stanowisko:", "Dokument źródłowy:", "", "Towar:", "Nazwa towaru:", "Kod odpadu:", "Rodzaj odpadu:",
                "Karta ewidencji:", "", "Dostępność:", "", "Pozycje:", "", "", "", "Pozycje źródłowe:", "Maszyny / urządzenia:", "Metoda przetwarzania:", "", "", "", "", "", "", "" };
            System.Windows.Forms.Control[] kontrolki = { this.Numer, this.cmbSeria, this.DataWystawienia, this.cmbMagazynZrodlowy, this.cmbMagazynDocelowy, this.cmbStanowisko, this.DokumentZrodlowy, this.Przycisk_WybierzDokumentZrodlowy, this.cmbTowar, this.NazwaTowaru, this.KodOdpadu, this.RodzajOdpadu,
                this.KartaEwidencji, this.Przycisk_WyborKartyEwidencji, this.KartaEwidencji_Dostepnosc, this.Dostepnosc_Sprawdz, this.Lista, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PozycjeZrodlowe_Lista, this.Maszyny_Lista, this.MetodaPrzetwarzania_Info, this.Przycisk_PrzetwarzanieAutomatyczne,
                this.BDO_Przeslij, this.OdpadyKomunalne, this.dropDownButton1, this.Przycisk_Drukowanie, this.PrzyciskOK, this.PrzyciskAnuluj };
            for (int i = 0; i < kontrolki.Length; i++) this.layoutControlGroup1.AddItem(etykiety[i], kontrolki[i]);
            this.PrzyciskDodaj.Text = "Dodaj";
            this.PrzyciskModyfikuj.Text = "Modyfikuj";
            this.PrzyciskUsun.Text = "Usuń";
            this.Dostepnosc_Sprawdz.Text = "Sprawdź dostępność";
            this.PrzyciskDodaj.Click += new System.EventHandler(this.PrzyciskDodaj_Click);
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKartaEwidencji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDrukuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Maszyny_MenuKontekstowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImportuj)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynDocelowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DateEdit DataPrzetworzenia;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CalcEdit Dostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.HyperLinkEdit Dostepnosc_Sprawdz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.CalcEdit KosztMagazynowy;
        private DevExpress.XtraEditors.CalcEdit WartoscNetto;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_EwidencjaOdpadow;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.DropDownButton Przycisk_WyborKartyEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEOP;
        private DevExpress.XtraBars.PopupMenu MenuKartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlGroup Grupa_MetodaPrzetwarzania;
        private DevExpress.XtraEditors.TextEdit MetodaPrzetwarzania_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton MetodaPrzetwarzania_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzetwarzanieAutomatyczne;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarButtonItem MenuDokument_KPO;
        private DevExpress.XtraBars.BarButtonItem MenuDokument_PZOdpady;
        private DevExpress.XtraBars.PopupMenu MenuDokument;
        private DevExpress.XtraEditors.DropDownButton Przycisk_WybierzDokumentZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukowanie;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.TextEdit DokumentZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WyczyscOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Zapisz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SimpleButton Przycisk_WyliczCeneSrednia;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit Obszar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.ComboBoxEdit SposobZagospodarowania;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStanowisko;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.CalcEdit SuchaMasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.TextEdit Wystawil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton Przycisk_DokumentyZrodlowe_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PozycjeZrodlowe_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraGrid.GridControl PozycjeZrodlowe_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView PozycjeZrodlowe_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_TypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.HyperLinkEdit cmbKodOdpadu_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraGrid.GridControl Maszyny_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Maszyny_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colUrzadzenie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SpinEdit Koszt_LiczbaOsob;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.TimeSpanEdit Koszt_CzasPracy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.TimeSpanEdit Koszt_CzasPrzestoju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit Edytor_TimeSpan;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Urzadzenie;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Maszyny_Usun;
        private DevExpress.XtraBars.PopupMenu Maszyny_MenuKontekstowe;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private DevExpress.XtraEditors.HyperLinkEdit IloscTowaru_Pobierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Zapisz;
        private DevExpress.XtraEditors.CheckEdit BezEwidencji;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.TextEdit IdDostawy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInstalacjaDocelowa;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.CalcEdit KartaEwidencji_Dostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.SimpleButton Przycisk_KartaEwidencji_WyliczDostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.TimeSpanEdit Koszt_IloscRoboczogodzin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.MemoEdit Koszt_Uwagi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbProces;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.Xpo.XPCollection Procesy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton PrzycsikUsunUrzadzenie;
        private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujUrzadzenie;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodajUrzadzenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaGodzinowa;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztPracy;
        private DevExpress.XtraEditors.CalcEdit ZuzycieDecyzji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.CheckEdit BDO_Przeslij;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEOK;
        private DevExpress.XtraEditors.TextEdit ZrodlowaGrupaSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.HyperLinkEdit ZrodlowaGrupaSprzetu_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.SimpleButton ZrodlowaGrupaSprzetu_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Ex_Opis;
        private DevExpress.XtraEditors.CheckEdit KodOdpadu_Ex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.TextEdit UUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_UsunPowiazanie;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu MenuImportuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PrzypiszCene;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.Xpo.UnitOfWork sesja;
        private xPPO model;
        private int Formatowanie;
    }
}

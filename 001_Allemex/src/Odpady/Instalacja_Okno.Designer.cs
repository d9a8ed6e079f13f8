namespace Allemex.Odpady
{
    partial class Instalacja_Okno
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();

            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.nazwa = new DevExpress.XtraEditors.TextEdit();
            this.opis = new DevExpress.XtraEditors.MemoEdit();
            this.moc_przerobowa = new DevExpress.XtraEditors.CalcEdit();
            this.RodzajInstalacji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTypPrzetwarzania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.InstalacjaKomunalna = new DevExpress.XtraEditors.CheckEdit();
            this.ZakladZbieraniaZSEiE = new DevExpress.XtraEditors.CheckEdit();
            this.Adres_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.Adres_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.Adres_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.Wspolrzedne_X = new DevExpress.XtraEditors.TextEdit();
            this.Wspolrzedne_Y = new DevExpress.XtraEditors.TextEdit();
            this.RodzajInstalacji_Kompostowanie = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_FermentacjaOdpadow = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_MBP = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_MPO = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_SDP = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_PrzetwarzanieSprzetu = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_PrzetwarzanieBaterii = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_Inna = new DevExpress.XtraEditors.CheckEdit();
            this.RodzajInstalacji_Inna_Opis = new DevExpress.XtraEditors.TextEdit();
            this.Decyzja_IloscDopuszczona = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_IloscDopuszczona_CzescMechaniczna = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_IloscDopuszczona_CzescBiologiczna = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_MocProjektowana = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_MocProjektowana_CzescMechaniczna = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_MocProjektowana_CzescBiologiczna = new DevExpress.XtraEditors.CalcEdit();
            this.Decyzja_IloscSiarczanowChlorkow = new DevExpress.XtraEditors.CalcEdit();
            this.TypPrzetwarzania_Biologiczne = new DevExpress.XtraEditors.CheckEdit();
            this.TypPrzetwarzania_FizykoChemiczne = new DevExpress.XtraEditors.CheckEdit();
            this.TypPrzetwarzania_Mechaniczne = new DevExpress.XtraEditors.CheckEdit();
            this.TypPrzetwarzania_Chemiczne = new DevExpress.XtraEditors.CheckEdit();
            this.TypPrzetwarzania_Inne = new DevExpress.XtraEditors.CheckEdit();
            this.TypPrzetwarzania_Inne_Opis = new DevExpress.XtraEditors.TextEdit();

            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_RodzajInstalacji = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.nazwa);
            this.layoutControl1.Controls.Add(this.opis);
            this.layoutControl1.Controls.Add(this.moc_przerobowa);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji);
            this.layoutControl1.Controls.Add(this.cmbTypPrzetwarzania);
            this.layoutControl1.Controls.Add(this.cmbOddzial);
            this.layoutControl1.Controls.Add(this.InstalacjaKomunalna);
            this.layoutControl1.Controls.Add(this.ZakladZbieraniaZSEiE);
            this.layoutControl1.Controls.Add(this.Adres_Ulica);
            this.layoutControl1.Controls.Add(this.Adres_KodPocztowy);
            this.layoutControl1.Controls.Add(this.Adres_Miasto);
            this.layoutControl1.Controls.Add(this.Wspolrzedne_X);
            this.layoutControl1.Controls.Add(this.Wspolrzedne_Y);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_Kompostowanie);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_FermentacjaOdpadow);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_MBP);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_MPO);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_SDP);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_PrzetwarzanieSprzetu);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_PrzetwarzanieBaterii);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_Inna);
            this.layoutControl1.Controls.Add(this.RodzajInstalacji_Inna_Opis);
            this.layoutControl1.Controls.Add(this.Decyzja_IloscDopuszczona);
            this.layoutControl1.Controls.Add(this.Decyzja_IloscDopuszczona_CzescMechaniczna);
            this.layoutControl1.Controls.Add(this.Decyzja_IloscDopuszczona_CzescBiologiczna);
            this.layoutControl1.Controls.Add(this.Decyzja_MocProjektowana);
            this.layoutControl1.Controls.Add(this.Decyzja_MocProjektowana_CzescMechaniczna);
            this.layoutControl1.Controls.Add(this.Decyzja_MocProjektowana_CzescBiologiczna);
            this.layoutControl1.Controls.Add(this.Decyzja_IloscSiarczanowChlorkow);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_Biologiczne);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_FizykoChemiczne);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_Mechaniczne);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_Chemiczne);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_Inne);
            this.layoutControl1.Controls.Add(this.TypPrzetwarzania_Inne_Opis);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 470);
            this.layoutControl1.TabIndex = 0;
            // 
            // Editors
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.StyleController = this.layoutControl1;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.StyleController = this.layoutControl1;
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.nazwa.Name = "nazwa";
            this.nazwa.StyleController = this.layoutControl1;
            this.opis.Name = "opis";
            this.opis.StyleController = this.layoutControl1;
            this.moc_przerobowa.Name = "moc_przerobowa";
            this.moc_przerobowa.StyleController = this.layoutControl1;
            this.RodzajInstalacji.Name = "RodzajInstalacji";
            this.RodzajInstalacji.StyleController = this.layoutControl1;
            this.cmbTypPrzetwarzania.Name = "cmbTypPrzetwarzania";
            this.cmbTypPrzetwarzania.StyleController = this.layoutControl1;
            this.cmbOddzial.Name = "cmbOddzial";
            this.cmbOddzial.StyleController = this.layoutControl1;
            this.InstalacjaKomunalna.Name = "InstalacjaKomunalna";
            this.InstalacjaKomunalna.Properties.Caption = "Instalacja komunalna";
            this.InstalacjaKomunalna.StyleController = this.layoutControl1;
            this.ZakladZbieraniaZSEiE.Name = "ZakladZbieraniaZSEiE";
            this.ZakladZbieraniaZSEiE.Properties.Caption = "Zakład zbierania ZSEiE";
            this.ZakladZbieraniaZSEiE.StyleController = this.layoutControl1;
            this.Adres_Ulica.Name = "Adres_Ulica";
            this.Adres_Ulica.StyleController = this.layoutControl1;
            this.Adres_KodPocztowy.Name = "Adres_KodPocztowy";
            this.Adres_KodPocztowy.StyleController = this.layoutControl1;
            this.Adres_Miasto.Name = "Adres_Miasto";
            this.Adres_Miasto.StyleController = this.layoutControl1;
            this.Wspolrzedne_X.Name = "Wspolrzedne_X";
            this.Wspolrzedne_X.StyleController = this.layoutControl1;
            this.Wspolrzedne_Y.Name = "Wspolrzedne_Y";
            this.Wspolrzedne_Y.StyleController = this.layoutControl1;
            this.RodzajInstalacji_Kompostowanie.Name = "RodzajInstalacji_Kompostowanie";
            this.RodzajInstalacji_Kompostowanie.Properties.Caption = "Kompostowanie";
            this.RodzajInstalacji_Kompostowanie.StyleController = this.layoutControl1;
            this.RodzajInstalacji_FermentacjaOdpadow.Name = "RodzajInstalacji_FermentacjaOdpadow";
            this.RodzajInstalacji_FermentacjaOdpadow.Properties.Caption = "Fermentacja odpadów";
            this.RodzajInstalacji_FermentacjaOdpadow.StyleController = this.layoutControl1;
            this.RodzajInstalacji_MBP.Name = "RodzajInstalacji_MBP";
            this.RodzajInstalacji_MBP.Properties.Caption = "MBP";
            this.RodzajInstalacji_MBP.StyleController = this.layoutControl1;
            this.RodzajInstalacji_MPO.Name = "RodzajInstalacji_MPO";
            this.RodzajInstalacji_MPO.Properties.Caption = "MPO";
            this.RodzajInstalacji_MPO.StyleController = this.layoutControl1;
            this.RodzajInstalacji_SDP.Name = "RodzajInstalacji_SDP";
            this.RodzajInstalacji_SDP.Properties.Caption = "SDP";
            this.RodzajInstalacji_SDP.StyleController = this.layoutControl1;
            this.RodzajInstalacji_PrzetwarzanieSprzetu.Name = "RodzajInstalacji_PrzetwarzanieSprzetu";
            this.RodzajInstalacji_PrzetwarzanieSprzetu.Properties.Caption = "Przetwarzanie sprzętu";
            this.RodzajInstalacji_PrzetwarzanieSprzetu.StyleController = this.layoutControl1;
            this.RodzajInstalacji_PrzetwarzanieBaterii.Name = "RodzajInstalacji_PrzetwarzanieBaterii";
            this.RodzajInstalacji_PrzetwarzanieBaterii.Properties.Caption = "Przetwarzanie baterii";
            this.RodzajInstalacji_PrzetwarzanieBaterii.StyleController = this.layoutControl1;
            this.RodzajInstalacji_Inna.Name = "RodzajInstalacji_Inna";
            this.RodzajInstalacji_Inna.Properties.Caption = "Inna";
            this.RodzajInstalacji_Inna.StyleController = this.layoutControl1;
            this.RodzajInstalacji_Inna_Opis.Name = "RodzajInstalacji_Inna_Opis";
            this.RodzajInstalacji_Inna_Opis.StyleController = this.layoutControl1;
            this.Decyzja_IloscDopuszczona.Name = "Decyzja_IloscDopuszczona";
            this.Decyzja_IloscDopuszczona.StyleController = this.layoutControl1;
            this.Decyzja_IloscDopuszczona_CzescMechaniczna.Name = "Decyzja_IloscDopuszczona_CzescMechaniczna";
            this.Decyzja_IloscDopuszczona_CzescMechaniczna.StyleController = this.layoutControl1;
            this.Decyzja_IloscDopuszczona_CzescBiologiczna.Name = "Decyzja_IloscDopuszczona_CzescBiologiczna";
            this.Decyzja_IloscDopuszczona_CzescBiologiczna.StyleController = this.layoutControl1;
            this.Decyzja_MocProjektowana.Name = "Decyzja_MocProjektowana";
            this.Decyzja_MocProjektowana.StyleController = this.layoutControl1;
            this.Decyzja_MocProjektowana_CzescMechaniczna.Name = "Decyzja_MocProjektowana_CzescMechaniczna";
            this.Decyzja_MocProjektowana_CzescMechaniczna.StyleController = this.layoutControl1;
            this.Decyzja_MocProjektowana_CzescBiologiczna.Name = "Decyzja_MocProjektowana_CzescBiologiczna";
            this.Decyzja_MocProjektowana_CzescBiologiczna.StyleController = this.layoutControl1;
            this.Decyzja_IloscSiarczanowChlorkow.Name = "Decyzja_IloscSiarczanowChlorkow";
            this.Decyzja_IloscSiarczanowChlorkow.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_Biologiczne.Name = "TypPrzetwarzania_Biologiczne";
            this.TypPrzetwarzania_Biologiczne.Properties.Caption = "Biologiczne";
            this.TypPrzetwarzania_Biologiczne.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_FizykoChemiczne.Name = "TypPrzetwarzania_FizykoChemiczne";
            this.TypPrzetwarzania_FizykoChemiczne.Properties.Caption = "Fizyko-chemiczne";
            this.TypPrzetwarzania_FizykoChemiczne.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_Mechaniczne.Name = "TypPrzetwarzania_Mechaniczne";
            this.TypPrzetwarzania_Mechaniczne.Properties.Caption = "Mechaniczne";
            this.TypPrzetwarzania_Mechaniczne.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_Chemiczne.Name = "TypPrzetwarzania_Chemiczne";
            this.TypPrzetwarzania_Chemiczne.Properties.Caption = "Chemiczne";
            this.TypPrzetwarzania_Chemiczne.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_Inne.Name = "TypPrzetwarzania_Inne";
            this.TypPrzetwarzania_Inne.Properties.Caption = "Inne";
            this.TypPrzetwarzania_Inne.StyleController = this.layoutControl1;
            this.TypPrzetwarzania_Inne_Opis.Name = "TypPrzetwarzania_Inne_Opis";
            this.TypPrzetwarzania_Inne_Opis.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.emptySpaceItem3,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 470);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(580, 424);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 424);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(380, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Location = new System.Drawing.Point(380, 424);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(480, 424);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.Kontener_RodzajInstalacji,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem1,
            this.emptySpaceItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(556, 390);
            this.layoutControlGroup5.Text = "Ogólne";
            this.layoutControlItem3.Control = this.nazwa;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem3.Text = "Nazwa:";
            this.layoutControlItem4.Control = this.opis;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(556, 80);
            this.layoutControlItem4.Text = "Opis:";
            this.layoutControlItem5.Control = this.moc_przerobowa;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem5.Text = "Moc przerobowa:";
            this.Kontener_RodzajInstalacji.Control = this.RodzajInstalacji;
            this.Kontener_RodzajInstalacji.Location = new System.Drawing.Point(0, 128);
            this.Kontener_RodzajInstalacji.Name = "Kontener_RodzajInstalacji";
            this.Kontener_RodzajInstalacji.Size = new System.Drawing.Size(556, 24);
            this.Kontener_RodzajInstalacji.Text = "Rodzaj instalacji:";
            this.layoutControlItem6.Control = this.cmbTypPrzetwarzania;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem6.Text = "Typ przetwarzania:";
            this.layoutControlItem11.Control = this.cmbOddzial;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem11.Text = "Oddział:";
            this.layoutControlItem35.Control = this.InstalacjaKomunalna;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem36.Control = this.ZakladZbieraniaZSEiE;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem36.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 246);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(556, 10);
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 256);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(556, 134);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(556, 390);
            this.layoutControlGroup6.Text = "Adres";
            this.layoutControlItem7.Control = this.Adres_Ulica;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem7.Text = "Ulica:";
            this.layoutControlItem8.Control = this.Adres_KodPocztowy;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem8.Text = "Kod pocztowy:";
            this.layoutControlItem9.Control = this.Adres_Miasto;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem9.Text = "Miasto:";
            this.layoutControlItem12.Control = this.Wspolrzedne_X;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem12.Text = "Współrzędne X:";
            this.layoutControlItem13.Control = this.Wspolrzedne_Y;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem13.Text = "Współrzędne Y:";
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(556, 270);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(556, 390);
            this.layoutControlGroup2.Text = "Rodzaj instalacji";
            this.layoutControlItem10.Control = this.RodzajInstalacji_Kompostowanie;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem14.Control = this.RodzajInstalacji_FermentacjaOdpadow;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.RodzajInstalacji_MBP;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem16.Control = this.RodzajInstalacji_MPO;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.RodzajInstalacji_SDP;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem18.Control = this.RodzajInstalacji_PrzetwarzanieSprzetu;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem19.Control = this.RodzajInstalacji_PrzetwarzanieBaterii;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem20.Control = this.RodzajInstalacji_Inna;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.RodzajInstalacji_Inna_Opis;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem21.Text = "Opis innego rodzaju:";
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 208);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(556, 182);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(556, 390);
            this.layoutControlGroup3.Text = "Decyzja";
            this.layoutControlItem22.Control = this.Decyzja_IloscDopuszczona;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem22.Text = "Ilość dopuszczona:";
            this.layoutControlItem23.Control = this.Decyzja_IloscDopuszczona_CzescMechaniczna;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem23.Text = "Ilość dopuszczona - część mechaniczna:";
            this.layoutControlItem24.Control = this.Decyzja_IloscDopuszczona_CzescBiologiczna;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem24.Text = "Ilość dopuszczona - część biologiczna:";
            this.layoutControlItem25.Control = this.Decyzja_MocProjektowana;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem25.Text = "Moc projektowana:";
            this.layoutControlItem26.Control = this.Decyzja_MocProjektowana_CzescMechaniczna;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem26.Text = "Moc projektowana - część mechaniczna:";
            this.layoutControlItem27.Control = this.Decyzja_MocProjektowana_CzescBiologiczna;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem27.Text = "Moc projektowana - część biologiczna:";
            this.layoutControlItem28.Control = this.Decyzja_IloscSiarczanowChlorkow;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem28.Text = "Ilość siarczanów i chlorków:";
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(556, 222);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem7,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(556, 390);
            this.layoutControlGroup4.Text = "Typ przetwarzania";
            this.layoutControlItem29.Control = this.TypPrzetwarzania_Biologiczne;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem29.TextVisible = false;
            this.layoutControlItem30.Control = this.TypPrzetwarzania_FizykoChemiczne;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem31.Control = this.TypPrzetwarzania_Mechaniczne;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem32.Control = this.TypPrzetwarzania_Chemiczne;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem33.Control = this.TypPrzetwarzania_Inne;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(556, 23);
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem34.Control = this.TypPrzetwarzania_Inne_Opis;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(556, 24);
            this.layoutControlItem34.Text = "Opis innego typu:";
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 139);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(556, 100);
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 239);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(556, 151);
            // 
            // Instalacja_Okno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Instalacja_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instalacja";
            this.Load += new System.EventHandler(this.UrzadzenieOkno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MemoEdit opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CalcEdit moc_przerobowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit RodzajInstalacji;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_RodzajInstalacji;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypPrzetwarzania;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit Adres_Miasto;
        private DevExpress.XtraEditors.TextEdit Adres_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit Adres_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit Wspolrzedne_X;
        private DevExpress.XtraEditors.TextEdit Wspolrzedne_Y;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_Kompostowanie;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_FermentacjaOdpadow;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_MBP;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_MPO;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_SDP;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_PrzetwarzanieSprzetu;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_PrzetwarzanieBaterii;
        private DevExpress.XtraEditors.CheckEdit RodzajInstalacji_Inna;
        private DevExpress.XtraEditors.TextEdit RodzajInstalacji_Inna_Opis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CalcEdit Decyzja_IloscDopuszczona;
        private DevExpress.XtraEditors.CalcEdit Decyzja_MocProjektowana_CzescMechaniczna;
        private DevExpress.XtraEditors.CalcEdit Decyzja_MocProjektowana_CzescBiologiczna;
        private DevExpress.XtraEditors.CalcEdit Decyzja_MocProjektowana;
        private DevExpress.XtraEditors.CalcEdit Decyzja_IloscDopuszczona_CzescMechaniczna;
        private DevExpress.XtraEditors.CalcEdit Decyzja_IloscSiarczanowChlorkow;
        private DevExpress.XtraEditors.CalcEdit Decyzja_IloscDopuszczona_CzescBiologiczna;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit TypPrzetwarzania_Biologiczne;
        private DevExpress.XtraEditors.CheckEdit TypPrzetwarzania_FizykoChemiczne;
        private DevExpress.XtraEditors.CheckEdit TypPrzetwarzania_Mechaniczne;
        private DevExpress.XtraEditors.CheckEdit TypPrzetwarzania_Chemiczne;
        private DevExpress.XtraEditors.CheckEdit TypPrzetwarzania_Inne;
        private DevExpress.XtraEditors.TextEdit TypPrzetwarzania_Inne_Opis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit InstalacjaKomunalna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit ZakladZbieraniaZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
    }
}

namespace Allemex.Dokumenty
{
    partial class GenerowanieFVATOkno_UWN
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.DateEdit data_wystawienia;
        public DevExpress.XtraEditors.DateEdit termin_platnosci;
        private DevExpress.XtraEditors.GroupControl GrupaOkresFakturowaniaKolejnych;
        public DevExpress.XtraEditors.ComboBoxEdit okres_fakturowania;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.CheckEdit faktury_seryjne;
        private DevExpress.XtraEditors.LabelControl lblIloscFaktur;
        private DevExpress.XtraEditors.LabelControl lblTerminPlatnosciKolejnych;
        public DevExpress.XtraEditors.ComboBoxEdit termin_platnosci_kolejnych;
        public DevExpress.XtraEditors.SpinEdit ilosc_fvat;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        public DevExpress.XtraEditors.TextEdit wystawiajacy;
        public DevExpress.XtraEditors.CheckEdit drukuj_automatycznie;
        public DevExpress.XtraEditors.CheckEdit drukuj_tylko_oryginal;
        public DevExpress.XtraEditors.CheckEdit drukuj_odbiorce;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        public DevExpress.XtraEditors.ComboBoxEdit okres_fakturowania_pierwszej;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        public DevExpress.XtraEditors.DateEdit data_wystawienia_kolejnej;
        public DevExpress.XtraEditors.CheckEdit numer_faktury_umowa;
        private System.Windows.Forms.LinkLabel link_wybierz_wystawiajacego;
        public DevExpress.XtraEditors.CheckEdit drukuj_zaleglosci;
        private DevExpress.XtraEditors.LabelControl lblNumerPierwszejFaktury;
        public DevExpress.XtraEditors.SpinEdit NumerStartowy;
        public DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        public DevExpress.XtraEditors.ComboBoxEdit cmbFormaPlatnosci;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        public DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKonto;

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
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.data_wystawienia = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.termin_platnosci = new DevExpress.XtraEditors.DateEdit();
            this.GrupaOkresFakturowaniaKolejnych = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.okres_fakturowania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTerminPlatnosciKolejnych = new DevExpress.XtraEditors.LabelControl();
            this.termin_platnosci_kolejnych = new DevExpress.XtraEditors.ComboBoxEdit();
            this.faktury_seryjne = new DevExpress.XtraEditors.CheckEdit();
            this.lblIloscFaktur = new DevExpress.XtraEditors.LabelControl();
            this.ilosc_fvat = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.wystawiajacy = new DevExpress.XtraEditors.TextEdit();
            this.link_wybierz_wystawiajacego = new System.Windows.Forms.LinkLabel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.okres_fakturowania_pierwszej = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.data_wystawienia_kolejnej = new DevExpress.XtraEditors.DateEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.cmbFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.cmbKonto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNumerPierwszejFaktury = new DevExpress.XtraEditors.LabelControl();
            this.NumerStartowy = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.drukuj_automatycznie = new DevExpress.XtraEditors.CheckEdit();
            this.drukuj_tylko_oryginal = new DevExpress.XtraEditors.CheckEdit();
            this.drukuj_odbiorce = new DevExpress.XtraEditors.CheckEdit();
            this.drukuj_zaleglosci = new DevExpress.XtraEditors.CheckEdit();
            this.numer_faktury_umowa = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.data_wystawienia);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 55);
            this.groupControl1.Text = "Data wystawienia";
            // 
            // data_wystawienia
            // 
            this.data_wystawienia.Location = new System.Drawing.Point(5, 26);
            this.data_wystawienia.Name = "data_wystawienia";
            this.data_wystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_wystawienia.Size = new System.Drawing.Size(190, 20);
            this.data_wystawienia.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.termin_platnosci);
            this.groupControl2.Location = new System.Drawing.Point(222, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 55);
            this.groupControl2.Text = "Termin płatności";
            // 
            // termin_platnosci
            // 
            this.termin_platnosci.Location = new System.Drawing.Point(5, 26);
            this.termin_platnosci.Name = "termin_platnosci";
            this.termin_platnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.termin_platnosci.Size = new System.Drawing.Size(190, 20);
            this.termin_platnosci.TabIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.okres_fakturowania_pierwszej);
            this.groupControl3.Location = new System.Drawing.Point(12, 73);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(200, 55);
            this.groupControl3.Text = "Okres fakturowania pierwszej faktury";
            // 
            // okres_fakturowania_pierwszej
            // 
            this.okres_fakturowania_pierwszej.Location = new System.Drawing.Point(5, 26);
            this.okres_fakturowania_pierwszej.Name = "okres_fakturowania_pierwszej";
            this.okres_fakturowania_pierwszej.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okres_fakturowania_pierwszej.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.okres_fakturowania_pierwszej.Size = new System.Drawing.Size(190, 20);
            this.okres_fakturowania_pierwszej.TabIndex = 2;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.data_wystawienia_kolejnej);
            this.groupControl6.Location = new System.Drawing.Point(222, 73);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(200, 55);
            this.groupControl6.Text = "Data wystawienia kolejnej faktury";
            // 
            // data_wystawienia_kolejnej
            // 
            this.data_wystawienia_kolejnej.Location = new System.Drawing.Point(5, 26);
            this.data_wystawienia_kolejnej.Name = "data_wystawienia_kolejnej";
            this.data_wystawienia_kolejnej.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data_wystawienia_kolejnej.Size = new System.Drawing.Size(190, 20);
            this.data_wystawienia_kolejnej.TabIndex = 3;
            // 
            // GrupaOkresFakturowaniaKolejnych
            // 
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.labelControl1);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.okres_fakturowania);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.lblTerminPlatnosciKolejnych);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.termin_platnosci_kolejnych);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.faktury_seryjne);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.lblIloscFaktur);
            this.GrupaOkresFakturowaniaKolejnych.Controls.Add(this.ilosc_fvat);
            this.GrupaOkresFakturowaniaKolejnych.Location = new System.Drawing.Point(12, 134);
            this.GrupaOkresFakturowaniaKolejnych.Name = "GrupaOkresFakturowaniaKolejnych";
            this.GrupaOkresFakturowaniaKolejnych.Size = new System.Drawing.Size(410, 110);
            this.GrupaOkresFakturowaniaKolejnych.Text = "Faktury kolejne";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Okres fakturowania:";
            // 
            // okres_fakturowania
            // 
            this.okres_fakturowania.Location = new System.Drawing.Point(150, 27);
            this.okres_fakturowania.Name = "okres_fakturowania";
            this.okres_fakturowania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okres_fakturowania.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.okres_fakturowania.Size = new System.Drawing.Size(250, 20);
            this.okres_fakturowania.TabIndex = 4;
            // 
            // lblTerminPlatnosciKolejnych
            // 
            this.lblTerminPlatnosciKolejnych.Location = new System.Drawing.Point(5, 56);
            this.lblTerminPlatnosciKolejnych.Name = "lblTerminPlatnosciKolejnych";
            this.lblTerminPlatnosciKolejnych.Text = "Termin płatności:";
            // 
            // termin_platnosci_kolejnych
            // 
            this.termin_platnosci_kolejnych.Location = new System.Drawing.Point(150, 53);
            this.termin_platnosci_kolejnych.Name = "termin_platnosci_kolejnych";
            this.termin_platnosci_kolejnych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.termin_platnosci_kolejnych.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.termin_platnosci_kolejnych.Size = new System.Drawing.Size(250, 20);
            this.termin_platnosci_kolejnych.TabIndex = 5;
            // 
            // faktury_seryjne
            // 
            this.faktury_seryjne.Location = new System.Drawing.Point(5, 80);
            this.faktury_seryjne.Name = "faktury_seryjne";
            this.faktury_seryjne.Properties.Caption = "Faktury seryjne";
            this.faktury_seryjne.Size = new System.Drawing.Size(140, 19);
            this.faktury_seryjne.TabIndex = 6;
            this.faktury_seryjne.CheckedChanged += new System.EventHandler(this.faktury_seryjne_CheckedChanged);
            this.faktury_seryjne.Click += new System.EventHandler(this.faktury_seryjne_Click);
            // 
            // lblIloscFaktur
            // 
            this.lblIloscFaktur.Location = new System.Drawing.Point(150, 83);
            this.lblIloscFaktur.Name = "lblIloscFaktur";
            this.lblIloscFaktur.Text = "Ilość faktur:";
            // 
            // ilosc_fvat
            // 
            this.ilosc_fvat.Enabled = false;
            this.ilosc_fvat.Location = new System.Drawing.Point(250, 80);
            this.ilosc_fvat.Name = "ilosc_fvat";
            this.ilosc_fvat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ilosc_fvat.Properties.IsFloatValue = false;
            this.ilosc_fvat.Size = new System.Drawing.Size(150, 20);
            this.ilosc_fvat.TabIndex = 7;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.wystawiajacy);
            this.groupControl4.Controls.Add(this.link_wybierz_wystawiajacego);
            this.groupControl4.Location = new System.Drawing.Point(12, 250);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(410, 55);
            this.groupControl4.Text = "Wystawiający";
            // 
            // wystawiajacy
            // 
            this.wystawiajacy.Location = new System.Drawing.Point(5, 26);
            this.wystawiajacy.Name = "wystawiajacy";
            this.wystawiajacy.Size = new System.Drawing.Size(300, 20);
            this.wystawiajacy.TabIndex = 8;
            // 
            // link_wybierz_wystawiajacego
            // 
            this.link_wybierz_wystawiajacego.AutoSize = true;
            this.link_wybierz_wystawiajacego.Location = new System.Drawing.Point(315, 29);
            this.link_wybierz_wystawiajacego.Name = "link_wybierz_wystawiajacego";
            this.link_wybierz_wystawiajacego.TabIndex = 9;
            this.link_wybierz_wystawiajacego.TabStop = true;
            this.link_wybierz_wystawiajacego.Text = "wybierz";
            this.link_wybierz_wystawiajacego.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_wybierz_wystawiajacego_LinkClicked);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.cmbFormaPlatnosci);
            this.groupControl5.Location = new System.Drawing.Point(12, 311);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(200, 55);
            this.groupControl5.Text = "Forma płatności";
            // 
            // cmbFormaPlatnosci
            // 
            this.cmbFormaPlatnosci.Location = new System.Drawing.Point(5, 26);
            this.cmbFormaPlatnosci.Name = "cmbFormaPlatnosci";
            this.cmbFormaPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormaPlatnosci.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFormaPlatnosci.Size = new System.Drawing.Size(190, 20);
            this.cmbFormaPlatnosci.TabIndex = 10;
            this.cmbFormaPlatnosci.SelectedIndexChanged += new System.EventHandler(this.cmbFormaPlatnosci_SelectedIndexChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.cmbSeria);
            this.groupControl7.Location = new System.Drawing.Point(222, 311);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(200, 55);
            this.groupControl7.Text = "Seria";
            // 
            // cmbSeria
            // 
            this.cmbSeria.Location = new System.Drawing.Point(5, 26);
            this.cmbSeria.Name = "cmbSeria";
            this.cmbSeria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSeria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSeria.Size = new System.Drawing.Size(190, 20);
            this.cmbSeria.TabIndex = 11;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.cmbKonto);
            this.groupControl8.Location = new System.Drawing.Point(12, 372);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(410, 55);
            this.groupControl8.Text = "Konto bankowe";
            // 
            // cmbKonto
            // 
            this.cmbKonto.Location = new System.Drawing.Point(5, 26);
            this.cmbKonto.Name = "cmbKonto";
            this.cmbKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKonto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKonto.Size = new System.Drawing.Size(400, 20);
            this.cmbKonto.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 436);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Jednostka:";
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Location = new System.Drawing.Point(100, 433);
            this.cmbJednostka.Name = "cmbJednostka";
            this.cmbJednostka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJednostka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJednostka.Size = new System.Drawing.Size(112, 20);
            this.cmbJednostka.TabIndex = 13;
            // 
            // lblNumerPierwszejFaktury
            // 
            this.lblNumerPierwszejFaktury.Location = new System.Drawing.Point(222, 436);
            this.lblNumerPierwszejFaktury.Name = "lblNumerPierwszejFaktury";
            this.lblNumerPierwszejFaktury.Text = "Numer pierwszej faktury:";
            // 
            // NumerStartowy
            // 
            this.NumerStartowy.Location = new System.Drawing.Point(360, 433);
            this.NumerStartowy.Name = "NumerStartowy";
            this.NumerStartowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NumerStartowy.Properties.IsFloatValue = false;
            this.NumerStartowy.Size = new System.Drawing.Size(62, 20);
            this.NumerStartowy.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 465);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Opcje wydruku:";
            // 
            // drukuj_automatycznie
            // 
            this.drukuj_automatycznie.Location = new System.Drawing.Point(12, 484);
            this.drukuj_automatycznie.Name = "drukuj_automatycznie";
            this.drukuj_automatycznie.Properties.Caption = "Drukuj automatycznie";
            this.drukuj_automatycznie.Size = new System.Drawing.Size(200, 19);
            this.drukuj_automatycznie.TabIndex = 15;
            // 
            // drukuj_tylko_oryginal
            // 
            this.drukuj_tylko_oryginal.Location = new System.Drawing.Point(222, 484);
            this.drukuj_tylko_oryginal.Name = "drukuj_tylko_oryginal";
            this.drukuj_tylko_oryginal.Properties.Caption = "Drukuj tylko oryginał";
            this.drukuj_tylko_oryginal.Size = new System.Drawing.Size(200, 19);
            this.drukuj_tylko_oryginal.TabIndex = 16;
            // 
            // drukuj_odbiorce
            // 
            this.drukuj_odbiorce.Location = new System.Drawing.Point(12, 509);
            this.drukuj_odbiorce.Name = "drukuj_odbiorce";
            this.drukuj_odbiorce.Properties.Caption = "Drukuj odbiorcę";
            this.drukuj_odbiorce.Size = new System.Drawing.Size(200, 19);
            this.drukuj_odbiorce.TabIndex = 17;
            // 
            // drukuj_zaleglosci
            // 
            this.drukuj_zaleglosci.Location = new System.Drawing.Point(222, 509);
            this.drukuj_zaleglosci.Name = "drukuj_zaleglosci";
            this.drukuj_zaleglosci.Properties.Caption = "Drukuj zaległości";
            this.drukuj_zaleglosci.Size = new System.Drawing.Size(200, 19);
            this.drukuj_zaleglosci.TabIndex = 18;
            // 
            // numer_faktury_umowa
            // 
            this.numer_faktury_umowa.Location = new System.Drawing.Point(12, 534);
            this.numer_faktury_umowa.Name = "numer_faktury_umowa";
            this.numer_faktury_umowa.Properties.Caption = "Numer faktury według umowy";
            this.numer_faktury_umowa.Size = new System.Drawing.Size(410, 19);
            this.numer_faktury_umowa.TabIndex = 19;
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(266, 570);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskOK.TabIndex = 20;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(347, 570);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.PrzyciskAnuluj.TabIndex = 21;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // GenerowanieFVATOkno_UWN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(434, 605);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.GrupaOkresFakturowaniaKolejnych);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.groupControl8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cmbJednostka);
            this.Controls.Add(this.lblNumerPierwszejFaktury);
            this.Controls.Add(this.NumerStartowy);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.drukuj_automatycznie);
            this.Controls.Add(this.drukuj_tylko_oryginal);
            this.Controls.Add(this.drukuj_odbiorce);
            this.Controls.Add(this.drukuj_zaleglosci);
            this.Controls.Add(this.numer_faktury_umowa);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerowanieFVATOkno_UWN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generowanie faktur VAT";
            this.Load += new System.EventHandler(this.GenerowanieFVATOkno_UWN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

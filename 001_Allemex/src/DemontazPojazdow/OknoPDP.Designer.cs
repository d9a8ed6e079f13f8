namespace Allemex.DemontazPojazdow
{
    partial class OknoPDP
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.cmbKEO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PodlegajacyUstawie = new DevExpress.XtraEditors.CheckEdit();
            this.Specjalny = new DevExpress.XtraEditors.CheckEdit();
            this.Link_WybierzSposobDemontazu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.OpisRodzajuPrzetwarzania = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaOdpadow = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_MasaCzesci = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_RoznicaMas = new DevExpress.XtraEditors.LabelControl();
            this.Etykieta_CenaKg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Etykieta_WartoscPojazdu = new DevExpress.XtraLayout.SimpleLabelItem();
            this.Czesci_Lista = new DevExpress.XtraGrid.GridControl();
            this.Czesci_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OknoPDP_NazwaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_RodzajCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_IloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_MasaSztuki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_MasaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OknoPDP_CenaKatalogowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpady_Lista = new DevExpress.XtraGrid.GridControl();
            this.Odpady_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodaj_Czesci = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj_Czesci = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun_Czesci = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskDodaj_Odpady = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskModyfikuj_Odpady = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskUsun_Odpady = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // PrzyciskOK, PrzyciskAnuluj
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // PodlegajacyUstawie
            this.PodlegajacyUstawie.Properties.Caption = "Podlegający ustawie";
            this.PodlegajacyUstawie.CheckedChanged += new System.EventHandler(this.PodlegajacyUstawie_CheckedChanged);
            // Specjalny
            this.Specjalny.Properties.Caption = "Specjalny";
            this.Specjalny.CheckedChanged += new System.EventHandler(this.Specjalny_CheckedChanged);
            // gridColumn5
            this.gridColumn5.Caption = "Podlegający ustawie";
            this.gridColumn5.FieldName = "PodlegajacyUstawie";
            // gridColumn6
            this.gridColumn6.Caption = "Specjalny";
            this.gridColumn6.FieldName = "Specjalny";
            // Czesci_Lista: the entry's parts (xPDPPojazdy_Czesc), edited in their cells
            this.OknoPDP_NazwaCzesci.Caption = "Nazwa części";
            this.OknoPDP_NazwaCzesci.FieldName = "NazwaCzesci";
            this.OknoPDP_RodzajCzesci.Caption = "Rodzaj części";
            this.OknoPDP_RodzajCzesci.FieldName = "RodzajCzesci";
            this.OknoPDP_IloscSztuk.Caption = "Ilość [szt.]";
            this.OknoPDP_IloscSztuk.FieldName = "IloscSztuk";
            this.OknoPDP_MasaSztuki.Caption = "Masa sztuki [kg]";
            this.OknoPDP_MasaSztuki.FieldName = "MasaSztuki";
            this.OknoPDP_MasaCzesci.Caption = "Masa części [kg]";
            this.OknoPDP_MasaCzesci.FieldName = "MasaCzesci";
            this.OknoPDP_MasaCzesci.OptionsColumn.AllowEdit = false;
            this.OknoPDP_CenaNetto.Caption = "Cena netto";
            this.OknoPDP_CenaNetto.FieldName = "CenaNetto";
            this.OknoPDP_CenaKatalogowa.Caption = "Cena katalogowa";
            this.OknoPDP_CenaKatalogowa.FieldName = "CenaKatalogowa";
            int i = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn k in new[] { this.OknoPDP_NazwaCzesci, this.OknoPDP_RodzajCzesci, this.OknoPDP_IloscSztuk, this.OknoPDP_MasaSztuki, this.OknoPDP_MasaCzesci, this.OknoPDP_CenaNetto, this.OknoPDP_CenaKatalogowa, this.gridColumn5, this.gridColumn6 })
            { k.Visible = k != this.gridColumn5 && k != this.gridColumn6; k.VisibleIndex = k.Visible ? i++ : -1; this.Czesci_WidokListy.Columns.Add(k); }
            this.Czesci_WidokListy.GridControl = this.Czesci_Lista;
            this.Czesci_WidokListy.OptionsBehavior.Editable = false;
            this.Czesci_WidokListy.DoubleClick += new System.EventHandler(this.PrzyciskModyfikuj_Czesci_Click);
            this.Czesci_Lista.MainView = this.Czesci_WidokListy;
            this.Czesci_Lista.ViewCollection.Add(this.Czesci_WidokListy);
            this.Czesci_Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            // Odpady_Lista: the entry's wastes (xPDPPojazdy_Odpad)
            this.gridColumn1.Caption = "Nazwa odpadu";
            this.gridColumn1.FieldName = "NazwaOdpadu";
            this.gridColumn2.Caption = "Kod odpadu";
            this.gridColumn2.FieldName = "KodOdpadu";
            this.gridColumn3.Caption = "Masa [kg]";
            this.gridColumn3.FieldName = "MasaOdpadow";
            this.gridColumn4.Caption = "Cena netto";
            this.gridColumn4.FieldName = "CenaNetto";
            i = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn k in new[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 })
            { k.Visible = true; k.VisibleIndex = i++; this.Odpady_WidokListy.Columns.Add(k); }
            this.Odpady_WidokListy.GridControl = this.Odpady_Lista;
            this.Odpady_WidokListy.OptionsBehavior.Editable = false;
            this.Odpady_WidokListy.DoubleClick += new System.EventHandler(this.PrzyciskModyfikuj_Odpady_Click);
            this.Odpady_Lista.MainView = this.Odpady_WidokListy;
            this.Odpady_Lista.ViewCollection.Add(this.Odpady_WidokListy);
            this.Odpady_Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            // the grids' buttons
            this.PrzyciskDodaj_Czesci.Text = "Dodaj część";
            this.PrzyciskDodaj_Czesci.Click += new System.EventHandler(this.PrzyciskDodaj_Czesci_Click);
            this.PrzyciskModyfikuj_Czesci.Text = "Modyfikuj";
            this.PrzyciskModyfikuj_Czesci.Click += new System.EventHandler(this.PrzyciskModyfikuj_Czesci_Click);
            this.PrzyciskUsun_Czesci.Text = "Usuń";
            this.PrzyciskUsun_Czesci.Click += new System.EventHandler(this.PrzyciskUsun_Czesci_Click);
            this.PrzyciskDodaj_Odpady.Text = "Dodaj odpad";
            this.PrzyciskDodaj_Odpady.Click += new System.EventHandler(this.PrzyciskDodaj_Odpady_Click);
            this.PrzyciskModyfikuj_Odpady.Text = "Modyfikuj";
            this.PrzyciskModyfikuj_Odpady.Click += new System.EventHandler(this.PrzyciskModyfikuj_Odpady_Click);
            this.PrzyciskUsun_Odpady.Text = "Usuń";
            this.PrzyciskUsun_Odpady.Click += new System.EventHandler(this.PrzyciskUsun_Odpady_Click);
            System.Windows.Forms.Control Grupa(string Tytul, System.Windows.Forms.Control Siatka, params System.Windows.Forms.Control[] Przyciski)
            {
                var Pasek = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 32 };
                foreach (var p in Przyciski) p.Width = 100;
                Pasek.Controls.AddRange(Przyciski);
                var Ramka = new System.Windows.Forms.GroupBox { Text = Tytul, Dock = System.Windows.Forms.DockStyle.Fill };
                Ramka.Controls.Add(Siatka);
                Ramka.Controls.Add(Pasek);
                return Ramka;
            }
            var Siatki = new System.Windows.Forms.TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 1, RowCount = 2 };
            Siatki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            Siatki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            Siatki.Controls.Add(Grupa("Części", this.Czesci_Lista, this.PrzyciskDodaj_Czesci, this.PrzyciskModyfikuj_Czesci, this.PrzyciskUsun_Czesci), 0, 0);
            Siatki.Controls.Add(Grupa("Odpady", this.Odpady_Lista, this.PrzyciskDodaj_Odpady, this.PrzyciskModyfikuj_Odpady, this.PrzyciskUsun_Odpady), 0, 1);
            // the entry's header: number, date, KEO card, flags and masses, one beside the other
            var Naglowek = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 64 };
            Naglowek.Controls.AddRange(new System.Windows.Forms.Control[] {
                new DevExpress.XtraEditors.LabelControl { Text = "Numer", AutoSize = true }, this.Numer,
                new DevExpress.XtraEditors.LabelControl { Text = "Data", AutoSize = true }, this.DataWystawienia,
                new DevExpress.XtraEditors.LabelControl { Text = "KEO", AutoSize = true }, this.cmbKEO,
                this.PodlegajacyUstawie, this.Specjalny, this.OpisRodzajuPrzetwarzania,
                new DevExpress.XtraEditors.LabelControl { Text = "Masa pojazdu:", AutoSize = true }, this.Etykieta_MasaPojazdu,
                new DevExpress.XtraEditors.LabelControl { Text = "Odpady:", AutoSize = true }, this.Etykieta_MasaOdpadow,
                new DevExpress.XtraEditors.LabelControl { Text = "Części:", AutoSize = true }, this.Etykieta_MasaCzesci,
                new DevExpress.XtraEditors.LabelControl { Text = "Różnica:", AutoSize = true }, this.Etykieta_RoznicaMas });
            foreach (System.Windows.Forms.Control k in new System.Windows.Forms.Control[] { this.Numer, this.DataWystawienia, this.cmbKEO }) k.Width = 150;
            foreach (System.Windows.Forms.Control k in new System.Windows.Forms.Control[] { this.PodlegajacyUstawie, this.Specjalny }) k.Width = 140;
            foreach (System.Windows.Forms.Control k in new System.Windows.Forms.Control[] { this.OpisRodzajuPrzetwarzania, this.Etykieta_MasaPojazdu, this.Etykieta_MasaOdpadow, this.Etykieta_MasaCzesci, this.Etykieta_RoznicaMas }) k.AutoSize = true;
            // OknoPDP
            this.Controls.Add(Siatki);
            this.Controls.Add(Naglowek);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "OknoPDP";
            this.Text = "Pozycja Dziennika Przyjęć w PDP";
            this.Load += new System.EventHandler(this.OknoPDP_Load);
            this.Shown += new System.EventHandler(this.OknoPDP_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

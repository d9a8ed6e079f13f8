using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Dodatki.BDO.GUI
{
    /// <summary>
    /// To jest okno pobierania i wyszukiwania KPO na rzecz elektronicznej ewidencji odpadów BDO
    /// </summary>
    public class BDO_PobieranieKPO : dsXtraForm
    {
        /// <summary>
        /// Lista obiektów z adresami MPD
        /// </summary>
        private List<Kontrahent_MiejsceDzialanosci_ViewModel> AdresyMPD = null;

        /// <summary>
        /// Lista danych kontrahentów
        /// </summary>
        private List<Kontrahent_ViewModel> DaneKontrahentow = null;

        // Składowe komponentów BDO
        private PobierzKontrahenta KatalogKontrahentow_ = null;
        private PobierzMPD KatalogMPD_ = null;

        // Pochodne:
        private string Domyslne_MPD_ = "";
        /// <summary>
        /// Backing field for Wybrane. It starts null, not empty.
        /// </summary>
        private List<KPO_ViewModel> Wybrane_  = null;

        /// <summary>
        /// Null before any list has been loaded into the window. Code reading it must allow for
        /// that.
        /// </summary>
        private List<KPO_ViewModel> Dane = null;

        /// <summary>
        /// Stays null unless components are added to the container, which is why Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton Przycisk_Pobierz;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private ImageComboBoxEdit cmbKontekst;
        private DateEdit DataOd;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit searchInSenders;
        private CheckEdit searchInCarriers;
        private CheckEdit searchInReceivers;
        private DateEdit DataDo;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private GridColumn col_cardNumber;
        private GridColumn col_cardStatus;
        private GridColumn col_plannedTransportTime;
        private GridColumn col_wasteCode;
        private GridColumn col_vehicleRegNumber;
        private GridColumn col_senderName;
        private GridColumn col_receiverName;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton Przycisk_PobierzWydruk;
        private SimpleButton Przycisk_PobierzPotwierdzenia;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private LayoutControlGroup layoutControlGroup2;
        private CheckEdit Ustawienia_Pobieraj_MiejscaDzialanosci;
        private LayoutControlItem layoutControlItem14;
        private GridColumn gridColumn4;
        private RepositoryItemMemoEdit Edytor_Memo;
        private GridColumn gridColumn5;
        private SimpleButton Przycisk_Odrzuc;
        private LayoutControlItem Kontener_Przycisk_Odrzuc;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn12;
        private SimpleButton Przycisk_PobierzJSON;
        private LayoutControlItem layoutControlItem15;
        private ImageComboBoxEdit cmbTypOkresu;
        private LayoutControlItem layoutControlItem16;
        private TextEdit Kontrahent_NIP;
        private TextEdit Kontrahent_Nazwa;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem7;
        private TextEdit NumerRejestrowy;
        private LayoutControlItem layoutControlItem19;
        private TextEdit NumerKarty;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem20;
        private SimpleButton Przycisk_PotwierdzPrzejecie;
        private LayoutControlItem Kontener_Przycisk_PotwierdzPrzejecie;
        private SimpleButton Przycisk_PotwierdzTransport;
        private LayoutControlItem Kontener_Przycisk_PotwierdzTransport;
        private CheckedComboBoxEdit cmbStatusy;
        private LayoutControlItem layoutControlItem21;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private TextEdit KodOdpadu;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem22;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn gridColumn15;
        private SpinEdit Ustawienia_CzasOpoznienia;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem9;
        private SimpleButton WidokListy_Eksportuj_XLSX;
        private LayoutControlItem layoutControlItem24;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private SpinEdit Rok;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem10;
        private GridColumn gridColumn18;
        private SimpleButton Przycisk_PobierzDaneObiektu;
        private LayoutControlItem layoutControlItem26;
        private SearchLookUpEdit cmbMiejsceDzialalnosci;
        private GridView searchLookUpEdit1View;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;

        #region "Deklaracja właściwości"

        /// <summary>
        /// Plain pass-through with no validation. Null may be stored and is returned as is.
        /// </summary>
        public PobierzKontrahenta KatalogKontrahentow
        {
            get
            {
                return KatalogKontrahentow_;
            }
            set
            {
                KatalogKontrahentow_ = value;
            }
        }

        /// <summary>
        /// Plain pass-through like KatalogKontrahentow. A null value is stored without a check.
        /// </summary>
        public PobierzMPD KatalogMPD
        {
            get
            {
                return KatalogMPD_;
            }
            set
            {
                KatalogMPD_ = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference as is. Later changes the caller makes to
        /// that list are seen here, and null is accepted without a check.
        /// </summary>
        private List<Oddzial_ViewModel> MiejscaDzialalnosci_ = null;
        public List<Oddzial_ViewModel> MiejscaDzialalnosci
        {
            get
            {
                return MiejscaDzialalnosci_;
            }
            set
            {
                MiejscaDzialalnosci_ = value;
            }
        }

        /// <summary>
        /// Defaults to true, so until a caller sets this property the window treats the account as
        /// a test account.
        /// </summary>
        private bool KontoTestowe_ = true;
        public bool KontoTestowe
        {
            get
            {
                return KontoTestowe_;
            }
            set
            {
                KontoTestowe_ = value;
            }
        }
       
        public string Domyslne_MPD
        {
            get
            {
                return Domyslne_MPD_;
            }
            set
            {
                Domyslne_MPD_ = value;
            }
        }

        /// <summary>
        /// Null until something assigns it. Readers must handle null rather than expect an empty
        /// list.
        /// </summary>
        public List<KPO_ViewModel> Wybrane
        {
            get
            {
                return Wybrane_;
            }
            set
            {
                Wybrane_ = value;
            }
        }

        /// <summary>
        /// The enum's default until a caller sets Kontekst.
        /// </summary>
        Kontekst_ViewModel Kontekst_ = default;
        public Kontekst_ViewModel Kontekst
        {
            get
            {
                return Kontekst_;
            }
            set
            {
                Kontekst_ = value;
            }
        }

        /// <summary>
        /// Null until a caller sets WybraneMiejsce, meaning no place is chosen yet.
        /// </summary>
        Oddzial_ViewModel WybraneMiejsce_ = null;
        public Oddzial_ViewModel WybraneMiejsce
        {
            get
            {
                return WybraneMiejsce_;
            }
            set
            {
                WybraneMiejsce_ = value;
            }
        }
        #endregion

        public BDO_PobieranieKPO()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.Przycisk_Pobierz = new SimpleButton();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.cmbKontekst = new ImageComboBoxEdit();
            this.DataOd = new DateEdit();
            this.layoutControlItem7 = new LayoutControlItem();
            this.searchInSenders = new CheckEdit();
            this.searchInCarriers = new CheckEdit();
            this.searchInReceivers = new CheckEdit();
            this.DataDo = new DateEdit();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.col_cardNumber = new GridColumn();
            this.col_cardStatus = new GridColumn();
            this.col_plannedTransportTime = new GridColumn();
            this.col_wasteCode = new GridColumn();
            this.col_vehicleRegNumber = new GridColumn();
            this.col_senderName = new GridColumn();
            this.col_receiverName = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.Przycisk_PobierzWydruk = new SimpleButton();
            this.Przycisk_PobierzPotwierdzenia = new SimpleButton();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.Ustawienia_Pobieraj_MiejscaDzialanosci = new CheckEdit();
            this.layoutControlItem14 = new LayoutControlItem();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.Przycisk_Odrzuc = new SimpleButton();
            this.Kontener_Przycisk_Odrzuc = new LayoutControlItem();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.Przycisk_PobierzJSON = new SimpleButton();
            this.layoutControlItem15 = new LayoutControlItem();
            this.cmbTypOkresu = new ImageComboBoxEdit();
            this.layoutControlItem16 = new LayoutControlItem();
            this.Kontrahent_NIP = new TextEdit();
            this.Kontrahent_Nazwa = new TextEdit();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.NumerRejestrowy = new TextEdit();
            this.layoutControlItem19 = new LayoutControlItem();
            this.NumerKarty = new TextEdit();
            this.layoutControlItem20 = new LayoutControlItem();
            this.Przycisk_PotwierdzPrzejecie = new SimpleButton();
            this.Kontener_Przycisk_PotwierdzPrzejecie = new LayoutControlItem();
            this.Przycisk_PotwierdzTransport = new SimpleButton();
            this.Kontener_Przycisk_PotwierdzTransport = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.KodOdpadu = new TextEdit();
            this.layoutControlItem22 = new LayoutControlItem();
            this.gridColumn15 = new GridColumn();
            this.Ustawienia_CzasOpoznienia = new SpinEdit();
            this.layoutControlItem23 = new LayoutControlItem();
            this.WidokListy_Eksportuj_XLSX = new SimpleButton();
            this.layoutControlItem24 = new LayoutControlItem();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.Rok = new SpinEdit();
            this.gridColumn18 = new GridColumn();
            this.Przycisk_PobierzDaneObiektu = new SimpleButton();
            this.searchLookUpEdit1View = new GridView();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.Przycisk_Pobierz.Name = "Przycisk_Pobierz";
            this.Przycisk_Pobierz.Text = "Pobierz";
            this.cmbKontekst.Name = "cmbKontekst";
            this.DataOd.Name = "DataOd";
            this.searchInSenders.Name = "searchInSenders";
            this.searchInSenders.Text = "searchInSenders";
            this.searchInCarriers.Name = "searchInCarriers";
            this.searchInCarriers.Text = "searchInCarriers";
            this.searchInReceivers.Name = "searchInReceivers";
            this.searchInReceivers.Text = "searchInReceivers";
            this.DataDo.Name = "DataDo";
            this.col_cardNumber.Name = "col_cardNumber";
            this.col_cardNumber.FieldName = "_cardNumber";
            this.col_cardNumber.Caption = "_cardNumber";
            this.col_cardNumber.Visible = true;
            this.col_cardStatus.Name = "col_cardStatus";
            this.col_cardStatus.FieldName = "_cardStatus";
            this.col_cardStatus.Caption = "_cardStatus";
            this.col_cardStatus.Visible = true;
            this.col_plannedTransportTime.Name = "col_plannedTransportTime";
            this.col_plannedTransportTime.FieldName = "_plannedTransportTime";
            this.col_plannedTransportTime.Caption = "_plannedTransportTime";
            this.col_plannedTransportTime.Visible = true;
            this.col_wasteCode.Name = "col_wasteCode";
            this.col_wasteCode.FieldName = "_wasteCode";
            this.col_wasteCode.Caption = "_wasteCode";
            this.col_wasteCode.Visible = true;
            this.col_vehicleRegNumber.Name = "col_vehicleRegNumber";
            this.col_vehicleRegNumber.FieldName = "_vehicleRegNumber";
            this.col_vehicleRegNumber.Caption = "_vehicleRegNumber";
            this.col_vehicleRegNumber.Visible = true;
            this.col_senderName.Name = "col_senderName";
            this.col_senderName.FieldName = "_senderName";
            this.col_senderName.Caption = "_senderName";
            this.col_senderName.Visible = true;
            this.col_receiverName.Name = "col_receiverName";
            this.col_receiverName.FieldName = "_receiverName";
            this.col_receiverName.Caption = "_receiverName";
            this.col_receiverName.Visible = true;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.FieldName = "gridColumn8";
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.FieldName = "gridColumn9";
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.FieldName = "gridColumn10";
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.FieldName = "gridColumn11";
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.Przycisk_PobierzWydruk.Name = "Przycisk_PobierzWydruk";
            this.Przycisk_PobierzWydruk.Text = "PobierzWydruk";
            this.Przycisk_PobierzPotwierdzenia.Name = "Przycisk_PobierzPotwierdzenia";
            this.Przycisk_PobierzPotwierdzenia.Text = "PobierzPotwierdzenia";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.Ustawienia_Pobieraj_MiejscaDzialanosci.Name = "Ustawienia_Pobieraj_MiejscaDzialanosci";
            this.Ustawienia_Pobieraj_MiejscaDzialanosci.Text = "Ustawienia Pobieraj MiejscaDzialanosci";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "gridColumn4";
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "gridColumn5";
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.Przycisk_Odrzuc.Name = "Przycisk_Odrzuc";
            this.Przycisk_Odrzuc.Text = "Odrzuc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "gridColumn6";
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "gridColumn7";
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.FieldName = "gridColumn12";
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.Przycisk_PobierzJSON.Name = "Przycisk_PobierzJSON";
            this.Przycisk_PobierzJSON.Text = "PobierzJSON";
            this.cmbTypOkresu.Name = "cmbTypOkresu";
            this.Kontrahent_NIP.Name = "Kontrahent_NIP";
            this.Kontrahent_Nazwa.Name = "Kontrahent_Nazwa";
            this.NumerRejestrowy.Name = "NumerRejestrowy";
            this.NumerKarty.Name = "NumerKarty";
            this.Przycisk_PotwierdzPrzejecie.Name = "Przycisk_PotwierdzPrzejecie";
            this.Przycisk_PotwierdzPrzejecie.Text = "PotwierdzPrzejecie";
            this.Przycisk_PotwierdzTransport.Name = "Przycisk_PotwierdzTransport";
            this.Przycisk_PotwierdzTransport.Text = "PotwierdzTransport";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.FieldName = "gridColumn13";
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.FieldName = "gridColumn14";
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.KodOdpadu.Name = "KodOdpadu";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.FieldName = "gridColumn15";
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.Ustawienia_CzasOpoznienia.Name = "Ustawienia_CzasOpoznienia";
            this.WidokListy_Eksportuj_XLSX.Name = "WidokListy_Eksportuj_XLSX";
            this.WidokListy_Eksportuj_XLSX.Text = "WidokListy Eksportuj XLSX";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.FieldName = "gridColumn16";
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.FieldName = "gridColumn17";
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.Rok.Name = "Rok";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.FieldName = "gridColumn18";
            this.gridColumn18.Caption = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.Przycisk_PobierzDaneObiektu.Name = "Przycisk_PobierzDaneObiektu";
            this.Przycisk_PobierzDaneObiektu.Text = "PobierzDaneObiektu";
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.FieldName = "gridColumn19";
            this.gridColumn19.Caption = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.FieldName = "gridColumn20";
            this.gridColumn20.Caption = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.FieldName = "gridColumn21";
            this.gridColumn21.Caption = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.col_cardNumber);
            this.WidokListy.Columns.Add(this.col_cardStatus);
            this.WidokListy.Columns.Add(this.col_plannedTransportTime);
            this.WidokListy.Columns.Add(this.col_wasteCode);
            this.WidokListy.Columns.Add(this.col_vehicleRegNumber);
            this.WidokListy.Columns.Add(this.col_senderName);
            this.WidokListy.Columns.Add(this.col_receiverName);
            this.WidokListy.Columns.Add(this.gridColumn8);
            this.WidokListy.Columns.Add(this.gridColumn9);
            this.WidokListy.Columns.Add(this.gridColumn10);
            this.WidokListy.Columns.Add(this.gridColumn11);
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.WidokListy.Columns.Add(this.gridColumn5);
            this.WidokListy.Columns.Add(this.gridColumn6);
            this.WidokListy.Columns.Add(this.gridColumn7);
            this.WidokListy.Columns.Add(this.gridColumn12);
            this.WidokListy.Columns.Add(this.gridColumn13);
            this.WidokListy.Columns.Add(this.gridColumn14);
            this.WidokListy.Columns.Add(this.gridColumn15);
            this.WidokListy.Columns.Add(this.gridColumn16);
            this.WidokListy.Columns.Add(this.gridColumn17);
            this.WidokListy.Columns.Add(this.gridColumn18);
            this.WidokListy.Columns.Add(this.gridColumn19);
            this.WidokListy.Columns.Add(this.gridColumn20);
            this.WidokListy.Columns.Add(this.gridColumn21);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem2.Control = this.Przycisk_OK;
            this.layoutControlItem2.Text = "Przycisk_OK";
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem1.Control = this.Przycisk_Anuluj;
            this.layoutControlItem1.Text = "Przycisk_Anuluj";
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Text = "Lista";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.Przycisk_Pobierz);
            this.layoutControlItem5.Control = this.Przycisk_Pobierz;
            this.layoutControlItem5.Text = "Przycisk_Pobierz";
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.layoutControl1.Controls.Add(this.cmbKontekst);
            this.layoutControlItem6.Control = this.cmbKontekst;
            this.layoutControlItem6.Text = "cmbKontekst";
            this.layoutControl1.Root.AddItem(this.layoutControlItem6);
            this.layoutControl1.Controls.Add(this.DataOd);
            this.layoutControlItem7.Control = this.DataOd;
            this.layoutControlItem7.Text = "DataOd";
            this.layoutControl1.Root.AddItem(this.layoutControlItem7);
            this.layoutControl1.Controls.Add(this.searchInSenders);
            this.layoutControlItem4.Control = this.searchInSenders;
            this.layoutControlItem4.Text = "searchInSenders";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.searchInCarriers);
            this.layoutControlItem9.Control = this.searchInCarriers;
            this.layoutControlItem9.Text = "searchInCarriers";
            this.layoutControl1.Root.AddItem(this.layoutControlItem9);
            this.layoutControl1.Controls.Add(this.searchInReceivers);
            this.layoutControlItem8.Control = this.searchInReceivers;
            this.layoutControlItem8.Text = "searchInReceivers";
            this.layoutControl1.Root.AddItem(this.layoutControlItem8);
            this.layoutControl1.Controls.Add(this.DataDo);
            this.layoutControlItem10.Control = this.DataDo;
            this.layoutControlItem10.Text = "DataDo";
            this.layoutControl1.Root.AddItem(this.layoutControlItem10);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzWydruk);
            this.layoutControlItem11.Control = this.Przycisk_PobierzWydruk;
            this.layoutControlItem11.Text = "Przycisk_PobierzWydruk";
            this.layoutControl1.Root.AddItem(this.layoutControlItem11);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzPotwierdzenia);
            this.layoutControlItem12.Control = this.Przycisk_PobierzPotwierdzenia;
            this.layoutControlItem12.Text = "Przycisk_PobierzPotwierdzenia";
            this.layoutControl1.Root.AddItem(this.layoutControlItem12);
            this.layoutControl1.Controls.Add(this.Ustawienia_Pobieraj_MiejscaDzialanosci);
            this.layoutControlItem13.Control = this.Ustawienia_Pobieraj_MiejscaDzialanosci;
            this.layoutControlItem13.Text = "Ustawienia_Pobieraj_MiejscaDzialanosci";
            this.layoutControl1.Root.AddItem(this.layoutControlItem13);
            this.layoutControl1.Controls.Add(this.Przycisk_Odrzuc);
            this.layoutControlItem14.Control = this.Przycisk_Odrzuc;
            this.layoutControlItem14.Text = "Przycisk_Odrzuc";
            this.layoutControl1.Root.AddItem(this.layoutControlItem14);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzJSON);
            this.Kontener_Przycisk_Odrzuc.Control = this.Przycisk_PobierzJSON;
            this.Kontener_Przycisk_Odrzuc.Text = "Przycisk_PobierzJSON";
            this.layoutControl1.Root.AddItem(this.Kontener_Przycisk_Odrzuc);
            this.layoutControl1.Controls.Add(this.cmbTypOkresu);
            this.layoutControlItem15.Control = this.cmbTypOkresu;
            this.layoutControlItem15.Text = "cmbTypOkresu";
            this.layoutControl1.Root.AddItem(this.layoutControlItem15);
            this.layoutControl1.Controls.Add(this.Kontrahent_NIP);
            this.layoutControlItem16.Control = this.Kontrahent_NIP;
            this.layoutControlItem16.Text = "Kontrahent_NIP";
            this.layoutControl1.Root.AddItem(this.layoutControlItem16);
            this.layoutControl1.Controls.Add(this.Kontrahent_Nazwa);
            this.layoutControlItem17.Control = this.Kontrahent_Nazwa;
            this.layoutControlItem17.Text = "Kontrahent_Nazwa";
            this.layoutControl1.Root.AddItem(this.layoutControlItem17);
            this.layoutControl1.Controls.Add(this.NumerRejestrowy);
            this.layoutControlItem18.Control = this.NumerRejestrowy;
            this.layoutControlItem18.Text = "NumerRejestrowy";
            this.layoutControl1.Root.AddItem(this.layoutControlItem18);
            this.layoutControl1.Controls.Add(this.NumerKarty);
            this.layoutControlItem19.Control = this.NumerKarty;
            this.layoutControlItem19.Text = "NumerKarty";
            this.layoutControl1.Root.AddItem(this.layoutControlItem19);
            this.layoutControl1.Controls.Add(this.Przycisk_PotwierdzPrzejecie);
            this.layoutControlItem20.Control = this.Przycisk_PotwierdzPrzejecie;
            this.layoutControlItem20.Text = "Przycisk_PotwierdzPrzejecie";
            this.layoutControl1.Root.AddItem(this.layoutControlItem20);
            this.layoutControl1.Controls.Add(this.Przycisk_PotwierdzTransport);
            this.Kontener_Przycisk_PotwierdzPrzejecie.Control = this.Przycisk_PotwierdzTransport;
            this.Kontener_Przycisk_PotwierdzPrzejecie.Text = "Przycisk_PotwierdzTransport";
            this.layoutControl1.Root.AddItem(this.Kontener_Przycisk_PotwierdzPrzejecie);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.Kontener_Przycisk_PotwierdzTransport.Control = this.KodOdpadu;
            this.Kontener_Przycisk_PotwierdzTransport.Text = "KodOdpadu";
            this.layoutControl1.Root.AddItem(this.Kontener_Przycisk_PotwierdzTransport);
            this.layoutControl1.Controls.Add(this.Ustawienia_CzasOpoznienia);
            this.layoutControlItem21.Control = this.Ustawienia_CzasOpoznienia;
            this.layoutControlItem21.Text = "Ustawienia_CzasOpoznienia";
            this.layoutControl1.Root.AddItem(this.layoutControlItem21);
            this.layoutControl1.Controls.Add(this.WidokListy_Eksportuj_XLSX);
            this.layoutControlItem22.Control = this.WidokListy_Eksportuj_XLSX;
            this.layoutControlItem22.Text = "WidokListy_Eksportuj_XLSX";
            this.layoutControl1.Root.AddItem(this.layoutControlItem22);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControlItem23.Control = this.Rok;
            this.layoutControlItem23.Text = "Rok";
            this.layoutControl1.Root.AddItem(this.layoutControlItem23);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzDaneObiektu);
            this.layoutControlItem24.Control = this.Przycisk_PobierzDaneObiektu;
            this.layoutControlItem24.Text = "Przycisk_PobierzDaneObiektu";
            this.layoutControl1.Root.AddItem(this.layoutControlItem24);
            this.Controls.Add(this.layoutControl1);
            this.Load += new System.EventHandler(this.BDO_PobieranieKPO_Load);
            this.Przycisk_Pobierz.Click += this.Przycisk_Pobierz_Click;
            this.Przycisk_PobierzWydruk.Click += this.Przycisk_PobierzWydruk_Click;
            this.Przycisk_PobierzPotwierdzenia.Click += this.Przycisk_PobierzPotwierdzenia_Click;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.WidokListy.FocusedRowChanged += this.WidokListy_FocusedRowChanged;
            this.Przycisk_Odrzuc.Click += this.Przycisk_Odrzuc_Click;
            this.Przycisk_PobierzJSON.Click += this.Przycisk_PobierzJSON_Click;
            this.cmbTypOkresu.SelectedIndexChanged += this.cmbTypOkresu_SelectedIndexChanged;
            this.Przycisk_PotwierdzPrzejecie.Click += this.Przycisk_PotwierdzPrzejecie_Click;
            this.Przycisk_PotwierdzTransport.Click += this.Przycisk_PotwierdzTransport_Click;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BDO_PobieranieKPO_FormClosing);
            this.WidokListy_Eksportuj_XLSX.Click += this.WidokListy_Eksportuj_XLSX_Click;
            this.Przycisk_PobierzDaneObiektu.Click += this.Przycisk_PobierzDaneObiektu_Click;
            this.Name = "BDO_PobieranieKPO";
            this.ResumeLayout(false);
        }

        private void BDO_PobieranieKPO_Load(object sender, EventArgs e)
        {
        }


        private void SzukajMPD(string UUID)
        {
        }

        private void SzukajKontrahenta(string UUID)
        {
        }

        private void Przycisk_Pobierz_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_PobierzWydruk_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_PobierzPotwierdzenia_Click(object sender, EventArgs e)
        {
        }


        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }

        private void WidokListy_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void Przycisk_Odrzuc_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_PobierzJSON_Click(object sender, EventArgs e)
        {
        }

        private void cmbTypOkresu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Przycisk_PotwierdzPrzejecie_Click(object sender, EventArgs e)
        {
        }

        private void Przycisk_PotwierdzTransport_Click(object sender, EventArgs e)
        {
        }

        private void BDO_PobieranieKPO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        private void WidokListy_Eksportuj_XLSX_Click(object sender, EventArgs e)
        {
            Allemex.Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void Przycisk_PobierzDaneObiektu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Managed parts are released only when disposing is true. On the finalizer path the
        /// container and its controls may already be finalized, so touching them then is not
        /// allowed. The base class is called last so the form's own cleanup runs after the designer
        /// container is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

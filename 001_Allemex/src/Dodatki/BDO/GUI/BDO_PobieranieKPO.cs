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
        /// Null until a caller sets Kontekst.
        /// </summary>
        Kontekst_ViewModel Kontekst_ = null;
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

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Allemex.Dodatki.Interfejs;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dialog for editing one source item of a waste-processing document. Its controls sit inside
    /// layoutControl1, so their position and size come from the layout items rather than from the
    /// controls themselves.
    /// </summary>
    public class PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keeps this field out of the debugger's variable windows. The value still exists at run
        /// time; it is only hidden while debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PrzetwarzanieOdpadow_PozycjaZrodlowa kub;
        /// <summary>
        /// Starts at -1 rather than the default 0.
        /// </summary>
        private int Formatowanie = -1;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private dsSearchLookUpEdit cmbTowar;
        private GridView dsSearchLookUpEdit1View;
        private LayoutControlItem layoutControlItem3;
        private TextEdit NazwaTowaru;
        private LayoutControlItem layoutControlItem4;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem5;
        private MemoEdit RodzajOdpadu;
        private LayoutControlItem layoutControlItem6;
        private SpinEdit CenaNetto;
        private LayoutControlItem layoutControlItem7;
        private CalcEdit IloscTowaru;
        private LayoutControlItem IloscKontener;
        private ComboBoxEdit cmbJednostka;
        private LayoutControlItem layoutControlItem9;
        private CalcEdit WartoscNetto;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup3;
        private ComboBoxEdit TypPrzetwarzania;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem11;
        private TextEdit KartaEwidencji;
        private LayoutControlItem layoutControlItem12;
        private HyperLinkEdit Link_WybierzKarteEwidencji;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// XPCollection loads persistent objects through an XPO session.
        /// </summary>
        private XPCollection DaneTowary;
        /// <summary>
        /// These three columns belong to the grid view of the product search lookup.
        /// </summary>
        private GridColumn colKodTowaru;
        private GridColumn colNazwaTowaru;
        private GridColumn colKodOdpadu;
        private CalcEdit IloscWydana;
        private LayoutControlItem Kontener_Wydano;
        private HyperLinkEdit Link_KEO_UsunPowiazanie;
        private LayoutControlItem layoutControlItem15;
        private HyperLinkEdit Link_WyliczCene;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem7;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem17;
        private ComboBoxEdit cmbMagazyn;
        private LayoutControlItem layoutControlItem19;
        private HyperLinkEdit IloscTowaru_Pobierz;
        private LayoutControlItem layoutControlItem20;
        private CalcEdit PrzekazanoDoRecyklera;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit Proces;
        private LayoutControlItem layoutControlItem22;
        private ImageComboBoxEdit Przeznaczenie;
        private LayoutControlItem layoutControlItem23;
        private CalcEdit ZawartoscCU;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleButton PrzyciskWybierzTowar;
        private LayoutControlItem layoutControlItem14;
        /// <summary>
        /// The metal content editors are separate fields, one per element, next to ZawartoscCU.
        /// Each one has its own layout item.
        /// </summary>
        private CalcEdit Zawartosc_AL;
        private CalcEdit Zawartosc_FE;
        private CalcEdit Zawartosc_ZN;
        private CalcEdit Zawartosc_PB;
        private CalcEdit Zawartosc_SN;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem25;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskZapisz;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit NumerDokZrodlowego;
        private LayoutControlGroup GrupaDokZrodlowy;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem5;
        private CalcEdit Dostepnosc;
        private HyperLinkEdit Dostepnosc_Sprawdz;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem8;
        
        public PrzetwarzanieOdpadow_PozycjaZrodlowa xModel
        {
            get { return null; }
            set { }
        }

        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): it opens the line in its session,
        // names the layout key and reads the equipment group picked here.
        public PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno(DevExpress.Xpo.UnitOfWork sesja, Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa pozycja)
        {
            InitializeComponent();
            Sesja = sesja;
            Pozycja = pozycja;
        }
        public DevExpress.Xpo.UnitOfWork Sesja { get; private set; }
        public Allemex.Odpady.Model.PrzetwarzanieOdpadow_PozycjaZrodlowa Pozycja { get; private set; }
        public Allemex.Odpady.GUI.Funkcje.TTrybPracyOkna TrybPracy { get; set; }
        public string wDlgPolozeniePola { get; set; }
        public Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu xGrupaSprzetu { get; set; }
        public DevExpress.XtraEditors.LabelControl labelGrupaSprzetu = new DevExpress.XtraEditors.LabelControl { Text = "Grupa sprzętu" };

        private void UstawFormatowanie()
        {
        }

        private void Link_WybierzKarteEwidencji_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void PrzetwarzanieOdpadow_PozycjaZrodlowa_Okno_Load(object sender, EventArgs e)
        {
        }

        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void WykryjKEO()
        {
        }

        private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Link_KEO_UsunPowiazanie_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void Link_WyliczCene_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbKodOdpadu_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void IloscTowaru_Pobierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        private void PrzyciskWybierzTowar_Click(object sender, EventArgs e)
        {
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
        }

        private void Dostepnosc_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        
        private void InitializeComponent()
        {
        }
    }
}

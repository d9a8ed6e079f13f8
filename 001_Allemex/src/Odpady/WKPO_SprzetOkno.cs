using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    /// <summary>
    /// Entry window for a waste-equipment transfer document, with number, date, source and target
    /// cards and warehouses, branch, series, waste code and type, and an item list. Data comes in
    /// through Sesja and xModel, which the caller sets after construction.
    /// </summary>
    public class WKPO_SprzetOkno : XtraForm
    {
        /// <summary>
        /// Holds the non-visual components created by the designer, such as the bar manager and
        /// popup menus, so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit ZrodlowaKartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit DocelowaKartaZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit miejsce_przeznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKEZSEiE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit zrodlo_pochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapiszDrukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.HyperLinkEdit Link_UsunPowiazanie_KEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynDocelowy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazynZrodlowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWyczyscKarteZrodlowa;
        private DevExpress.XtraEditors.DropDownButton PrzyciskWybierzKarteZrodlowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWybierzKarteDocelowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton PrzyciskWyczyscKarteDocelowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// Drop-down menu of the source-card button, offering the two kinds of source card as
        /// separate items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuWyborKartyZrodlowej;
        private DevExpress.XtraBars.BarButtonItem Menu_KEO;
        private DevExpress.XtraBars.BarButtonItem Menu_KEZSEiE;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.DropDownButton DropDownDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Drop-down of the print button, splitting preview from direct printing.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

        /// <summary>
        /// InitializeComponent has to run before anything reads the designer fields, because they
        /// stay null until it does.
        /// </summary>
        public WKPO_SprzetOkno()
        {
            InitializeComponent();
        }

        // Dostęp do bazy danych przekazany z zewnątrz
        public UnitOfWork Sesja { get; set; }

        // Model danych formularza
        public xWKPO_Sprzet xModel { get; set; }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {

        }

        private void WKPO_SprzetOkno_Load(object sender, EventArgs e)
        {


        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true on every call as shown, so any caller that branches on the result always
        /// takes the success path.
        /// </summary>
        public bool ZapiszDokument()
        {
            return true;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {

        }

        private void LinkWybierzKEO_Click(object sender, EventArgs e)
        {
               
        }

        private void LinkWybierzKEZSEiE_Click(object sender, EventArgs e)
        {

        }

        private void PrzyciskZapiszDrukuj_Click(object sender, EventArgs e)
        {

        }

        private void PrzyciskPomoc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles OpenLink rather than Click, so it runs when the hyperlink itself is activated.
        /// </summary>
        private void Link_UsunPowiazanie_KEO_OpenLink(object sender, OpenLinkEventArgs e)
        {
      
        }

        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
 
        }

        private void KodOdpadu_Szukaj_EditValueChanged(object sender, EventArgs e)
        {
  
        }

        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {

        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {

        }

        private void WykryjEwidencje()
        {

        }

        /// <summary>
        /// Called by the grid for each row it draws. Any style set here affects only that row's
        /// painting, not the data.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        private void PrzyciskWybierzKarteDocelowa_Click(object sender, EventArgs e)
        {
 
        }

        private void Menu_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Menu_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void PrzyciskWyczyscKarteZrodlowa_Click(object sender, EventArgs e)
        {
     
        }

        private void PrzyciskWyczyscKarteDocelowa_Click(object sender, EventArgs e)
        {
    
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
      
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
   
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer-created container is released here; when Dispose runs from the
            // finalizer (disposing false), managed components must not be touched, so the check on
            // disposing comes first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, even when there is no container, so the form's own window
            // handle and controls are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer creates and wires the controls here; event handlers below receive events
        /// only if this method subscribes them.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}

using DevExpress.Data;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_FPOM_Pozycje_Dokumenty : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        private bool Zapisuj;
        /// <summary>
        /// Holds the non-control components the designer creates, such as the bar manager and the
        /// data collection.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPCollection holds full persistent objects, unlike the XPView reports, so lines shown
        /// here can be changed and linked to register records.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colDokument_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Linking a document line to a waste register record by hand;
        /// Przycisk_AutomatyczniePrzypiszKEO offers the automatic route.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEO;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEO_Pozycja;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Register actions for linked lines: update the chosen ones or withdraw them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_UaktualnijWybranePozycje;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_AutomatyczniePrzypiszKEO;
      
        public Raport_FPOM_Pozycje_Dokumenty()
        {
            // Builds the grid, toolbar and collection; every control field stays null until this
            // returns.
            InitializeComponent();
        }
      
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Raport_FPOM_Pozycje_Dokumenty_Shown(object sender, EventArgs e)
        {
            
        }

        private void Raport_FPOM_Pozycje_Dokumenty_FormClosing(object sender, FormClosingEventArgs e)
        {
         
        }

        private void Przycisk_PrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           

        }

        private void Raport_FPOM_Pozycje_Dokumenty_Load(object sender, EventArgs e)
        {
            
        }

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void MenuBDO_UaktualnijWybranePozycje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Przycisk_AutomatyczniePrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// A UnitOfWork keeps changes in memory until CommitChanges is called on it, so edits made
        /// through it reach the database only then, and dropping it without a commit loses them.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;

        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colProduktOdpadowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
      
        }
    }
}

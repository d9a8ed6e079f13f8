/*
 * Builds report rows for one transporter chosen on the toolbar. At load, the contractor collection
 * behind the search lookup is narrowed by a subquery on Odpady_RejestrWyslane. Picking a
 * contractor stores it in Transportujacy. Odśwież then reads that contractor's registry record and
 * address into a new PozycjaRaportu, appends it to Raport and repaints the date editors. The print
 * menu previews or prints the Lista grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Allemex.Odpady;
using Allemex.Kontrahenci;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki;


namespace Allemex.Raporty
{
    public class Raport_KPO_TransportowaneOdpady : DevExpress.XtraEditors.XtraForm      
    {
        /// <summary>
        /// Rows collected across Odśwież clicks: each click appends one entry and this list is not
        /// cleared here, so three clicks leave three rows.
        /// </summary>
        private List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        public Raport_KPO_TransportowaneOdpady()
        {
            InitializeComponent();
        }

        #region Wlasciwosci
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private xKontrahent transportujacy;
        public xKontrahent Transportujacy
        {
            get
            {
                return transportujacy;
            }
            set
            {
                transportujacy = value;
                return;
            }
        }
        #endregion

        #region Znajdz_w_RaportListOdpadNazwa
        /// <summary>
        /// Linear scan that returns the first row whose KodOdpadu equals the argument by ordinal
        /// string comparison, or null when none matches; with duplicate codes the earlier row wins.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu)
        {
            var value = default(PozycjaRaportu);
            foreach (PozycjaRaportu item in Raport)
            {
                if (item.KodOdpadu == KodOdpadu)
                {
                    value = item;
                    break;
                }
            }

            return value;
        }
        #endregion

        private void Raport_KPO_TransportowaneOdpady_Load(object sender, EventArgs e)
        {
            string UnitRegistry = "";
            // The ? placeholder is bound to UnitRegistry, so only contractors whose NIP appears in
            // the Podmiot column of Odpady_RejestrWyslane rows with a matching UnitReg reach the
            // search lookup.
            DaneKontrahenci.Criteria = CriteriaOperator.Parse("NIP IN(SELECT Podmiot From [Odpady_RejestrWyslane] Where UnitReg=?)", UnitRegistry);
            xKontrahent.EnsureLoaded();
        }

        private void TransportujacySzukaj_EditValueChanged(object sender, EventArgs e)
        {
            // The as cast yields null when the editor is cleared or holds anything other than an
            // xKontrahent, so Transportujacy stays null until a real contractor is picked.
            Transportujacy = TransportujacySzukaj.EditValue as xKontrahent;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            var KAP = new DevExpress.XtraWaitForm.ProgressPanel();
            var Waiter = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Allemex.Dokumenty.WaitForm1), true, true, false);
                        
            // A transporter must be picked before clicking: knt is passed on and knt.Id is read
            // below without a check, so with no selection the handler throws before any row is
            // added.
            var knt = Transportujacy;
            
            var JA = Allemex.Programy.Srodowisko.Kontrahenci.Lookup(knt);
            var Adres = default(string);
            var Kod = default(string);
            var Miasto = default(string);

            // Pobierz_Adres writes postal code, city and street back through the ref arguments,
            // which start as null.
            Allemex.Adresy.Pobierz_Adres(knt.Id, ref Kod, ref Miasto, ref Adres);
            
            // The address joins the fetched street and the registry detail with a comma: "Polna 1"
            // and "lok. 2" give "Polna 1, lok. 2", and a null street still yields ", lok. 2"
            // because concatenation treats null as empty. TypDokumentu must hold a boxed int,
            // since the (int) cast unboxes and null or a string throws.
            Raport.Add(new PozycjaRaportu()
            {
                Adres = Adres + ", " + JA.AdresSzczegolowy,
                Kod = Kod,
                Miasto = Miasto,
                NazwaJednostki = JA.Firma,
                TypDokumentu = ((int)TypDokumentu.EditValue).ToString(),                
                NIP = JA.KodEwidencji,
                Przekazujacy = Transportujacy,
                Przyjmujacy = knt
            });

            DataOd.Refresh();
            DataDo.Refresh();
        }
        
        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's print preview; the Drukuj item below sends the same grid straight
            // to the printer.
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the bar manager and the XPCollection created with it,
            // so disposing it releases both.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region  InitializeComponent 

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem TransportujacySzukaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        /// <summary>
        /// Collection of xKontrahent objects feeding the transporter search lookup; its Criteria is
        /// set in the Load handler.
        /// </summary>
        private DevExpress.Xpo.XPCollection DaneKontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru_Mg;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarEditItem TypDokumentu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTypDokumentu;

        /// <summary>
        /// The BeginInit/EndInit pairs hold back each component's initialization until all its
        /// properties, editors and columns are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TransportujacySzukaj = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.DaneKontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru_Mg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.TypDokumentu = new DevExpress.XtraBars.BarEditItem();
            this.cmbTypDokumentu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneKontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypDokumentu)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.TransportujacySzukaj,
                this.TypDokumentu,
                this.PrzyciskOdswiez,
                this.MenuEksportuj,
                this.MenuDrukuj,
                this.MenuDrukuj_Podglad,
                this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2,
                this.repositoryItemSearchLookUpEdit1,
                this.cmbTypDokumentu });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.TransportujacySzukaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.TypDokumentu),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.bar1.Text = "Narzędzia";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // TransportujacySzukaj
            // 
            this.TransportujacySzukaj.Caption = "Transportujący";
            this.TransportujacySzukaj.Edit = this.repositoryItemSearchLookUpEdit1;
            this.TransportujacySzukaj.EditWidth = 250;
            this.TransportujacySzukaj.Name = "TransportujacySzukaj";
            this.TransportujacySzukaj.EditValueChanged += new System.EventHandler(this.TransportujacySzukaj_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.DataSource = this.DaneKontrahenci;
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodKontrahenta,
                this.colNazwa,
                this.colNIP,
                this.colMiasto });
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodKontrahenta
            // 
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colNIP
            // 
            this.colNIP.Caption = "NIP";
            this.colNIP.FieldName = "NIP";
            this.colNIP.Name = "colNIP";
            this.colNIP.Visible = true;
            this.colNIP.VisibleIndex = 2;
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 3;
            // 
            // DaneKontrahenci
            // 
            this.DaneKontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            // 
            // TypDokumentu
            // 
            this.TypDokumentu.Caption = "Typ dokumentu";
            this.TypDokumentu.Edit = this.cmbTypDokumentu;
            this.TypDokumentu.Name = "TypDokumentu";
            // 
            // cmbTypDokumentu
            // 
            this.cmbTypDokumentu.AutoHeight = false;
            this.cmbTypDokumentu.Name = "cmbTypDokumentu";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colKodOdpadu,
                this.colRodzajOdpadu,
                this.colIloscTowaru_Mg });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 0;
            // 
            // colRodzajOdpadu
            // 
            this.colRodzajOdpadu.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colRodzajOdpadu.Visible = true;
            this.colRodzajOdpadu.VisibleIndex = 1;
            // 
            // colIloscTowaru_Mg
            // 
            this.colIloscTowaru_Mg.Caption = "Ilość [Mg]";
            this.colIloscTowaru_Mg.FieldName = "IloscTowaru_Mg";
            this.colIloscTowaru_Mg.Name = "colIloscTowaru_Mg";
            this.colIloscTowaru_Mg.Visible = true;
            this.colIloscTowaru_Mg.VisibleIndex = 2;
            // 
            // Raport_KPO_TransportowaneOdpady
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_KPO_TransportowaneOdpady";
            this.Text = "Transportowane odpady (KPO)";
            this.Load += new System.EventHandler(this.Raport_KPO_TransportowaneOdpady_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaneKontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypDokumentu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Lists waste pickup agreements (`UmowaOdbioru`) in a DevExpress grid bound to the XPO collection
 * `Dane`, and drives editing, deletion, printing and import from a toolbar. Add and Modify both
 * open a `UmowaOdbioru_Element` window, passing this form as its parent and the inherited kiosk
 * flag; Modify and Delete act on the focused grid row. Printing builds a report for one agreement,
 * while the list preview turns the whole grid view into a report opened in the end-user designer.
 * Everything works through the collection's session and the grid's focused row, with no other
 * shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.Uzytkownicy;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizard;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using System.Web;
using ElzabSoftOmega;
using System.Web.Services.Description;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraScheduler;
using DevExpress.Spreadsheet;
using System.Xml.Serialization;
using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;
using Allemex.Raporty;
namespace Allemex.Odpady
{
    public class UmowaOdbioru_Lista : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds `UmowaOdbioru` objects (its `ObjectType` is set in `InitializeComponent`) and is
        /// the grid's data source; its `Session` is the one new agreements are created in.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZawarcia;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Importuj_WybranaBaza;

        public UmowaOdbioru_Lista()
        {
            InitializeComponent();
        }

        /// <summary>The session of the listed agreements: new ones are made in it.</summary>
        private Session Sesja
        {
            get { return Dane.Session; }
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-queries the collection so the grid shows changes saved elsewhere, such as in
            // editor windows.
            Dane.Reload();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        {
            // Created in the listed objects' own session, so the editor and the list share one
            // session.
            UmowaOdbioru xNowe = new UmowaOdbioru(Sesja);

            UmowaOdbioru_Element Okno = new UmowaOdbioru_Element();
            Okno.OknoNadrzedne = this;
            Okno.TrybKiosk = TrybKiosk;
            Okno.Dane = xNowe;
            // `Show` is non-modal and returns at once, so nothing here reloads the list after
            // editing.
            Okno.Show();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, and then nothing opens.
            if (WidokListy.FocusedRowHandle >= 0)
            {
                UmowaOdbioru Biezacy = (UmowaOdbioru)WidokListy.GetRow(WidokListy.FocusedRowHandle);
                UmowaOdbioru_Element Okno = new UmowaOdbioru_Element();
                Okno.OknoNadrzedne = this;
                Okno.TrybKiosk = TrybKiosk;
                Okno.Dane = Biezacy;
                Okno.Show();
            }
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle >= 0)
            {
                // Only a Yes answer deletes; any other reply leaves the row untouched.
                DialogResult xOdp = XtraMessageBox.Show("Czy naprawdę usunąć pozycję?", "Zapytanie", MessageBoxButtons.YesNo);
                if (xOdp.Equals(DialogResult.Yes))
                {
                    UmowaOdbioru xUsuwany = (UmowaOdbioru)(WidokListy.GetRow(WidokListy.FocusedRowHandle));
                    xUsuwany.Delete();
                    // Reloading after `Delete` rebuilds the collection so the removed row leaves
                    // the grid.
                    Dane.Reload();
					
                }
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Modify handler, including its focused-row check.
            PrzyciskModyfikuj.PerformClick();
        }

        // ========================= WYDRUKI
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report is built for the single focused agreement.
            UmowaOdbioru xDrukowana = (UmowaOdbioru)WidokListy.GetFocusedRow();

            ReportUmowaOdbioru Raport = new ReportUmowaOdbioru(xDrukowana);
            // Parameter prompts, the print status dialog and the margins warning are switched off,
            // so the preview opens directly.
            Raport.RequestParameters = false;
            Raport.ShowPrintStatusDialog = false;
            Raport.ShowPrintMarginsWarning = false;

            ReportPrintTool Drukarka = new ReportPrintTool(Raport);
            Drukarka.ShowPreview();
        }

        private void MenuDrukuj_PodgladListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportPodgladListy Raport = new ReportPodgladListy();
            // A clicked item may carry another grid view in its `Tag`; the designer sets no `Tag`
            // here, so this list's main view is used.
            if (e.Item.Tag != null)
            {
                Raport.Widok = (DevExpress.XtraGrid.Views.Base.BaseView)e.Item.Tag;
            }
            else
            {
                Raport.Widok = Lista.MainView;
            }
            Raport.DodajLogo = true;
            // The same header text serves as both the report header and the first column
            // description.
            Raport.NaglowekOpis = this.Naglowek();
            Raport.OpisKolumn1 = this.Naglowek();

            // The document is generated before being handed to the design form, so the user sees
            // the grid contents in the designer.
            Raport.CreateDocument();
            DevExpress.XtraReports.UserDesigner.XRDesignFormEx Projektant = new XRDesignFormEx();
            Projektant.OpenReport(Raport);
            Projektant.KeyPreview = true;
            Projektant.Show();
        }

        private void MenuSpecjalne_Importuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog xPlikDialog = new OpenFileDialog();
            // Only an OK result from the file dialog reads anything.
            if (xPlikDialog.ShowDialog(this).Equals(DialogResult.OK))
             {

                UmowaOdbioru xImportowana;

                // The chosen file is loaded into a `DataSet` through `Sql.MdbToData`.
                DataSet tbImport = Sql.MdbToData(xPlikDialog.FileName);




            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` can be null when the designer created no container, hence the check
            // before disposing it.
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
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZawarcia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_Importuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.UmowaOdbioru);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 31);
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(1043, 400);
            this.Lista.TabIndex = 11;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colDataZawarcia,
            this.colAktywna,
            this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.WidokListy.OptionsView.ColumnAutoWidth = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumer, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 20;
            // 
            // colDataZawarcia
            // 
            this.colDataZawarcia.Caption = "Data zawarcia";
            this.colDataZawarcia.FieldName = "DataZawarcia";
            this.colDataZawarcia.Name = "colDataZawarcia";
            this.colDataZawarcia.Visible = true;
            this.colDataZawarcia.VisibleIndex = 3;
            // 
            // colAktywna
            // 
            this.colAktywna.Caption = "Aktywna";
            this.colAktywna.FieldName = "Aktywna";
            this.colAktywna.Name = "colAktywna";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Przekazaything";
            this.gridColumn1.FieldName = "Przekazaything";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuSpecjalne,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladListy,
            this.MenuSpecjalne_Importuj_WybranaBaza});
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.PaskiNarzedzi.MaxItemId = 37;
            this.PaskiNarzedzi.ShowItemToolTips = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Pasek dodatkowy";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Pasek dodatkowy";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1043, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 431);
            this.barDockControlBottom.Size = new System.Drawing.Size(1043, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 400);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1043, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 400);
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 16;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 17;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 18;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 19;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 22;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 24;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuDrukuj_PodgladListy)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 35;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladListy
            // 
            this.MenuDrukuj_PodgladListy.Caption = "Podgląd listy";
            this.MenuDrukuj_PodgladListy.Id = 36;
            this.MenuDrukuj_PodgladListy.Name = "MenuDrukuj_PodgladListy";
            this.MenuDrukuj_PodgladListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladListy_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 26;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.MenuSpecjalne_Importuj_WybranaBaza)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_Importuj_WybranaBaza
            // 
            this.MenuSpecjalne_Importuj_WybranaBaza.Caption = "Importuj wybraną bazę";
            this.MenuSpecjalne_Importuj_WybranaBaza.Id = 36;
            this.MenuSpecjalne_Importuj_WybranaBaza.Name = "MenuSpecjalne_Importuj_WybranaBaza";
            this.MenuSpecjalne_Importuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Importuj_WybranaBaza_ItemClick);
            // 
            // UmowaOdbioru_Lista
            // 
            this.ClientSize = new System.Drawing.Size(1043, 431);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UmowaOdbioru_Lista";
            this.Text = "UmowaOdbioru";
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		
    }
		

}

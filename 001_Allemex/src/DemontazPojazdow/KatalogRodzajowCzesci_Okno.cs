/*
 * Lists part kinds with add, edit, delete and import from a chosen database, and each action ends
 * by reloading Dane. The selection is not copied anywhere: the RodzajCzesci property reads the
 * focused grid row when it is called, and OK only sets DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Data.OleDb;
using Allemex.DemontazPojazdow.Uslugi;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    public class KatalogRodzajowCzesci_Okno : XtraForm
    {
        public KatalogRodzajowCzesci_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the focused row is missing or is not a RodzajCzesci, for example when
        /// the list is empty.
        /// </summary>
        public RodzajCzesci RodzajCzesci { get { return WidokListy.GetFocusedRow() as Allemex.DemontazPojazdow.RodzajCzesci; } }

        #region Obsługa okna
        private void KatalogRodzajowCzesci_Okno_Shown(object sender, EventArgs e)
        {
            WidokListy.FocusedRowHandle = WidokListy.RowCount - 1;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
            Lista.DataSource = Dane;
        }
        #endregion

        #region Obsługa siatki
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (KatalogRodzajowCzesci_Edycja okno = new KatalogRodzajowCzesci_Edycja())
            {
                okno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            if (new SzablonObjasnienie(Dialogi.Komunikat_UsunDane(), Dialogi.Komunikat_UsunDane_Opis()).ShowDialog() == DialogResult.Cancel)
                return;

            int id = ((Allemex.DemontazPojazdow.RodzajCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle)).id;

            Allemex.DemontazPojazdow.RodzajCzesci xWzor = new Allemex.DemontazPojazdow.RodzajCzesci(Slowniki_DataContext.Instancja.UnitOfWork());

            xWzor.Zaladuj(id);

            if (xWzor.IsLoading)
                return;

            xWzor.Usun();

            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dane.Count <= 0)
                return;

            using (KatalogRodzajowCzesci_Edycja okno = new KatalogRodzajowCzesci_Edycja())
            {
                // Unlike the other catalogue windows, this hands the grid's own object to the edit
                // window rather than an Id.
                okno.xWzor = ((Allemex.DemontazPojazdow.RodzajCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle));
                okno.ShowDialog();
            }

            PrzyciskOdswiez_ItemClick(sender, e);
        }
        #endregion

        #region Obsługa wybór rodzajów części
        /// <summary>
        /// OK closes the window with an OK result. The selection is exposed through RodzajCzesci,
        /// not through xModel.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no rows the window stays open and no result is set.
            if (Dane.Count <= 0)
                return;

            // A caller should check for DialogResult.OK before reading RodzajCzesci.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskOK_Click(sender, null);
        }
        #endregion

        #region Import
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Importuj_WybranaBaza_Okno okno = new Importuj_WybranaBaza_Okno();
                okno.ShowDialog();
                // Reloaded here and again by the refresh in finally.
                Dane.Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message}", Dialogi.Komunikat_Tytul(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // The finally block still runs, so the grid is refreshed after an error as well.
                return;
            }
            finally
            {
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One grid with a single Nazwa column. Below it is a row of empty space followed by the OK
        /// and Cancel buttons, and Cancel doubles as the form's CancelButton for the Escape key.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            PrzyciskOdswiez = new BarButtonItem();
            PrzyciskDodaj = new BarButtonItem();
            PrzyciskModyfikuj = new BarButtonItem();
            PrzyciskUsun = new BarButtonItem();
            MenuImportuj = new BarSubItem();
            MenuImportuj_WybranaBaza = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Dane = new XPCollection(components);
            Lista = new GridControl();
            WidokListy = new GridView();
            colNazwa = new GridColumn();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            PrzyciskOK = new SimpleButton();
            PrzyciskAnuluj = new SimpleButton();
            layoutControlItem3 = new LayoutControlItem();
            Kontener_Pusty = new EmptySpaceItem();
            Kontener_OK = new LayoutControlItem();
            Kontener_Anuluj = new LayoutControlItem();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            // PaskiNarzedzi
            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, MenuImportuj, MenuImportuj_WybranaBaza });

            // bar1
            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskOdswiez), new LinkPersistInfo(PrzyciskDodaj), new LinkPersistInfo(PrzyciskModyfikuj), new LinkPersistInfo(PrzyciskUsun), new LinkPersistInfo(MenuImportuj) });
            bar1.Text = "Narzędzia";

            // PrzyciskOdswiez
            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(PrzyciskOdswiez_ItemClick);

            // PrzyciskDodaj
            PrzyciskDodaj.Caption = "Dodaj";
            PrzyciskDodaj.Name = "PrzyciskDodaj";
            PrzyciskDodaj.ItemClick += new ItemClickEventHandler(PrzyciskDodaj_ItemClick);

            // PrzyciskModyfikuj
            PrzyciskModyfikuj.Caption = "Modyfikuj";
            PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            PrzyciskModyfikuj.ItemClick += new ItemClickEventHandler(PrzyciskModyfikuj_ItemClick);

            // PrzyciskUsun
            PrzyciskUsun.Caption = "Usuń";
            PrzyciskUsun.Name = "PrzyciskUsun";
            PrzyciskUsun.ItemClick += new ItemClickEventHandler(PrzyciskUsun_ItemClick);

            // MenuImportuj
            MenuImportuj.Caption = "Importuj";
            MenuImportuj.Name = "MenuImportuj";
            MenuImportuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuImportuj_WybranaBaza) });

            // MenuImportuj_WybranaBaza
            MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            MenuImportuj_WybranaBaza.ItemClick += new ItemClickEventHandler(MenuImportuj_WybranaBaza_ItemClick);

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            // Dane
            Dane.ObjectType = typeof(Allemex.DemontazPojazdow.RodzajCzesci);

            // Lista
            Lista.DataSource = Dane;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

            // WidokListy
            WidokListy.GridControl = Lista;
            WidokListy.Columns.AddRange(new GridColumn[] { colNazwa });
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += new EventHandler(WidokListy_DoubleClick);
            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;

            // PrzyciskOK
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);

            // PrzyciskAnuluj
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Text = "Anuluj";

            // layoutControl1
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;

            // layoutControlGroup1
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            layoutControlItem3.Control = Lista;
            layoutControlItem3.TextVisible = false;
            layoutControlGroup1.AddItem(layoutControlItem3);
            layoutControlGroup1.AddItem(Kontener_Pusty, layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            Kontener_OK.Control = PrzyciskOK;
            Kontener_OK.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_OK, Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
            Kontener_Anuluj.Control = PrzyciskAnuluj;
            Kontener_Anuluj.TextVisible = false;
            layoutControlGroup1.AddItem(Kontener_Anuluj, Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);

            // KatalogRodzajowCzesci_Okno
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(600, 500);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KatalogRodzajowCzesci_Okno";
            Text = "Katalog rodzajów części";
            Shown += new EventHandler(KatalogRodzajowCzesci_Okno_Shown);
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        private SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private LayoutControlItem layoutControlItem3;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private BarSubItem MenuImportuj;
        private BarButtonItem MenuImportuj_WybranaBaza;
        private XPCollection Dane;
        private GridColumn colNazwa;
        private BarButtonItem PrzyciskOdswiez;
    }
}

/*
 * Lists ZPR_SeriaNumeracji numbering series in a grid bound to the XPCollection Dane. Refresh
 * drops the cached objects and queries again. Delete works on the focused series: it refuses while
 * CountAll on that series is non-zero, and otherwise asks for confirmation before deleting. The
 * toolbar, columns and handlers are wired in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
    public class ZPR_Ustawienia_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaZPR;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaZPO;

        public ZPR_Ustawienia_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload discards the cached series and queries them again, so changes made elsewhere
            // appear.
            Dane.Reload();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns when no row is selected, so the focused-row lookups below always have a row
            // to act on.
            if (WidokListy.GetSelectedRows().Length < 1)
                return;
            // GetFocusedDataSourceRowIndex turns the focused grid row into an index into Dane,
            // which stays correct after the grid is sorted or filtered. A non-zero CountAll blocks
            // the deletion and shows the message instead.
            if ((((ZPR_SeriaNumeracji)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).CountAll()) != 0)
            {
                XtraMessageBox.Show("Nie można usunąć wybranej serii numeracji, gdyż są do niej przypisane dokumenty ZPR.\n" +
                    "Najpierw należy usunąć wszystkie dokumenty ZPR przypisane do serii numeracji \"" + ((ZPR_SeriaNumeracji)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Nazwa + "\".",
                    "BDO",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (XtraMessageBox.Show("Czy na pewno chcesz usunąć serię numeracji \"" + ((ZPR_SeriaNumeracji)Dane[WidokListy.GetFocusedDataSourceRowIndex()]).Nazwa + "\"",
            "BDO", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                // The series is looked up again with the same focused index that was checked and
                // confirmed above.
                ZPR_SeriaNumeracji Seria = (ZPR_SeriaNumeracji)Dane[WidokListy.GetFocusedDataSourceRowIndex()];
                Seria.Delete();
                Seria.Reload();
                Lista.DataSource = Dane;
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Sets up one toolbar with four buttons and three visible columns, Nazwa, SeriaZPR and
        /// SeriaZPO, in that order. Dane is bound to ZPR_SeriaNumeracji.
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriaZPR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriaZPO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun) });
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colSeriaZPR.Name = "colSeriaZPR";
            this.colSeriaZPR.Caption = "Seria ZPR";
            this.colSeriaZPR.FieldName = "SeriaZPR";
            this.colSeriaZPR.Visible = true;
            this.colSeriaZPR.VisibleIndex = 1;
            this.colSeriaZPO.Name = "colSeriaZPO";
            this.colSeriaZPO.Caption = "Seria ZPO";
            this.colSeriaZPO.FieldName = "SeriaZPO";
            this.colSeriaZPO.Visible = true;
            this.colSeriaZPO.VisibleIndex = 2;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colSeriaZPR, this.colSeriaZPO });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.Dane.ObjectType = typeof(ZPR_SeriaNumeracji);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "ZPR_Ustawienia_Lista";
            this.Text = "Serie numeracji ZPR";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

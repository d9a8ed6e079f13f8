/*
 * Shows waste stock per contractor for one warehouse as of a chosen date. Refresh requires a
 * warehouse in the combo and loads StanMagazynuOdpady_ViewModel records dated on or before
 * DataStanu. It then keeps, in memory, records for the selected warehouse id that are not central
 * and are not the "TRANSPORT WYNAJĄCY" contractor, sorts them by contractor and binds them.
 * Clicking the warehouse combo item selects the entry whose value equals Program.MagazynId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars.Docking;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;

namespace Allemex.Odpady.Raporty
{
    public class Raport_StanMagazynu_Kontrahent : XtraForm
    {
        public Raport_StanMagazynu_Kontrahent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced on each refresh.
        /// </summary>
        private List<StanMagazynuOdpady_ViewModel> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataStanu;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private GridColumn colKontrahent;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private GridColumn colKodOdpadu;
        private GridColumn colJednostka;
        private GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Raport = new List<StanMagazynuOdpady_ViewModel>();

            // A warehouse must be selected first; with none selected the report is not built.
            var Magazyn = (PozycjaMenu)cmbMagazyn.EditValue;
            if (Magazyn == null)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Wybierz magazyn.", "Błąd");
                return;
            }

            // Only the date filter goes to the database. Warehouse, contractor and CzyCentralna
            // are filtered after every record up to the date has been loaded.
            var Dokumenty = Sesja.Instancja.GetObjects(typeof(StanMagazynuOdpady_ViewModel),
                CriteriaOperator.Parse("DataDokumentu <= ?", DataStanu.EditValue), 0, false)
                .OfType<StanMagazynuOdpady_ViewModel>()
                .Where(p => p.IdMagazynu == Magazyn.Id && p.Kontrahent != "TRANSPORT WYNAJĄCY" && p.CzyCentralna == false)
                .OrderBy(p => p.Kontrahent)
                .ToList();

            Raport = Dokumenty;

            // On an empty result the user sees a message and the earlier data source stays bound.
            if (Dokumenty.Count == 0)
            {
                XtraMessageBox.Show("Brak danych w wybranym okresie.", "Błąd");
                return;
            }

            Lista.DataSource = Raport;
            WidokListy.OptionsView.ShowFooter = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Scans every item, so if several match Program.MagazynId the last one wins. The (int)
        /// cast throws if an item's Wartosc is not a boxed int.
        /// </summary>
        private void cmbMagazyn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (PozycjaMenu pm in Edytor_Magazyn.Items)
                if ((int)pm.Wartosc == Program.MagazynId)
                    cmbMagazyn.EditValue = pm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets DisableTextEditor on the warehouse combo, so only listed items can be chosen and
        /// EditValue stays a PozycjaMenu or null for the cast in refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataStanu = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmbMagazyn = new DevExpress.XtraBars.BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new GridView();
            this.colKontrahent = new GridColumn();
            this.colKodOdpadu = new GridColumn();
            this.colJednostka = new GridColumn();
            this.gridColumn1 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataStanu, this.cmbMagazyn, this.Przycisk_Odswiez, this.MenuEksportuj, this.MenuDrukuj });
            this.PaskiNarzedzi.MaxItemId = 5;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.Edytor_Magazyn });
            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataStanu),
                new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.bar1.Text = "Narzędzia";
            // DataStanu
            this.DataStanu.Caption = "Data stanu";
            this.DataStanu.Edit = this.repositoryItemDateEdit1;
            this.DataStanu.Id = 0;
            this.DataStanu.Name = "DataStanu";
            this.DataStanu.Width = 100;
            // repositoryItemDateEdit1
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // cmbMagazyn
            this.cmbMagazyn.Caption = "Magazyn";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.cmbMagazyn.Id = 1;
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Width = 150;
            this.cmbMagazyn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmbMagazyn_ItemClick);
            // Edytor_Magazyn
            this.Edytor_Magazyn.AutoHeight = false;
            this.Edytor_Magazyn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Edytor_Magazyn.Name = "Edytor_Magazyn";
            this.Edytor_Magazyn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Przycisk_Odswiez
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.Name = "MenuDrukuj";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // Lista
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // WidokListy
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.colKontrahent, this.colKodOdpadu, this.colJednostka, this.gridColumn1 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // colKontrahent
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 0;
            // colKodOdpadu
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 1;
            // colJednostka
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 2;
            // gridColumn1
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // Raport_StanMagazynu_Kontrahent
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_StanMagazynu_Kontrahent";
            this.Text = "Stan magazynu - kontrahenci";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edytor_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

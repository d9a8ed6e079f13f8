/*
 * Dialog that shows every goods group as a tree and lets the user pick one, or add, change, delete
 * or import groups. The tree builds its hierarchy from each row's Id and the Id of its Nadrzedna.
 * It starts with the Dane collection and takes a fresh collection each time it is refreshed.
 * Adding and changing go through Edytuj, which gives the group window its own unit of work and
 * refreshes the tree only when that window closes with OK. OK stores the focused group in Wybrane
 * and closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex;
using Allemex.Odpady;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace Allemex.Odpady
{
    public class GrupaTowaru_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraTreeList.TreeList WidokDrzewa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The tree's first data source. After any refresh the tree shows a collection from
        /// GenerujListe instead.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Optima;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Edytor_Kolor;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDodaj_GrupaGlowna;

        /// <summary>
        /// Filled only by the OK button, with the groups whose Id equals the focused group's Id. It
        /// stays null when the dialog is cancelled.
        /// </summary>
        public List<GrupaTowaru> Wybrane
        {
            get;
            set;
        }

        public GrupaTowaru_Lista()
        {
            InitializeComponent();
        }

        private void GrupaTowaru_Lista_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing the focus first makes Edytuj find no focused node, so the new group gets no
        /// parent and becomes a top-level group.
        /// </summary>
        private void MenuDodaj_GrupaGlowna_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokDrzewa.FocusedNode = null;
            Przycisk_Dodaj_ItemClick(sender, e);
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Edytuj(null);
        }

        /// <summary>
        /// Without a focused node OK does nothing and the form stays open.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (WidokDrzewa.FocusedNode == null)
            {
                return;
            }
            GrupaTowaru grupa = (GrupaTowaru)WidokDrzewa.GetDataRecordByNode(WidokDrzewa.FocusedNode);
            List<GrupaTowaru> DaneEx = ((System.Collections.IEnumerable)WidokDrzewa.DataSource).Cast<GrupaTowaru>().ToList();
            Wybrane = DaneEx.FindAll((GrupaTowaru z) => z.Id == grupa.Id);
            DialogResult = DialogResult.OK;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Assigning a new collection makes the tree drop its rows and read them again, so
            // edits committed through another unit of work become visible.
            WidokDrzewa.DataSource = GrupaTowaru.GenerujListe(null);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokDrzewa.FocusedNode != null) Edytuj((GrupaTowaru)WidokDrzewa.GetDataRecordByNode(WidokDrzewa.FocusedNode));
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens without a focused node or when the user answers anything but Yes.
            // After the delete the tree is read again.
            if (WidokDrzewa.FocusedNode == null || XtraMessageBox.Show("Czy na pewno usunąć grupę ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ((GrupaTowaru)WidokDrzewa.GetDataRecordByNode(WidokDrzewa.FocusedNode)).Delete();
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Opens the group window on the group (a new one under the focused group when null) in a
        /// unit of work of its own, and reloads the tree when it is stored.
        /// </summary>
        private void Edytuj(GrupaTowaru Grupa)
        {
            // The window works in a unit of work on the default data layer, so nothing reaches the
            // database until the window commits; after Cancel nothing is committed. Tree rows
            // belong to another session, so the edited group and the parent are both fetched again
            // by Id into the unit of work. Example: adding while Metal (Id 7) is focused creates a
            // new group whose Nadrzedna is the unit of work's copy of group 7.
            var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.Session.DefaultSession.DataLayer);
            GrupaTowaru nadrzedna = Grupa == null && WidokDrzewa.FocusedNode != null ? (GrupaTowaru)WidokDrzewa.GetDataRecordByNode(WidokDrzewa.FocusedNode) : null;
            using (var okno = new GrupaTowaru_Okno { Sesja = uow })
            {
                okno.xModel = Grupa == null ? new GrupaTowaru(uow) { Nadrzedna = nadrzedna == null ? null : uow.GetObjectByKey<GrupaTowaru>(nadrzedna.Id) } : uow.GetObjectByKey<GrupaTowaru>(Grupa.Id);
                if (okno.ShowDialog(this) == DialogResult.OK) PrzyciskOdswiez_ItemClick(null, null);
            }
        }

        private void Importuj_Drzewo_Grup()
        {
        }

        private void MenuImportuj_Optima_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The form's own menu with the add, change and delete items pops up only when the click
        /// hits a cell of a node, meaning both a node and a column, and the tree offers its node
        /// menu.
        /// </summary>
        private void WidokDrzewa_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null && e.HitInfo?.Node != null && e.HitInfo?.Column != null)
            {
                if (TreeListMenuType.Node == e.MenuType)
                {
                    MenuKontekstowe.ShowPopup(Control.MousePosition);
                }
            }
        }


        /// <summary>Another database's goods groups (a group of the same name overwritten, a subgroup kept under its group's copy); the tree is read anew.</summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tree is read again only when Importuj reports true.
            if (Allemex.Dodatki.ImportZBazy.Importuj<GrupaTowaru>(this, g => g.Nazwa)) PrzyciskOdswiez_ItemClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing the controls, this binds the tree to Dane with Id as key field and
        /// Nadrzedna.Id as parent field, which is what nests the groups. It also makes the tree
        /// read-only and shows Kolor through a colour editor that stores integers. The two add
        /// commands go under the Dodaj submenu, and the context menu reuses the add, change and
        /// delete items.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            WidokDrzewa = new DevExpress.XtraTreeList.TreeList();
            colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            Edytor_Kolor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            Dane = new DevExpress.Xpo.XPCollection(components);
            PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            MenuDodaj_GrupaGlowna = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            MenuImportuj_Optima = new DevExpress.XtraBars.BarButtonItem();
            MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)WidokDrzewa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_Kolor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuKontekstowe).BeginInit();
            SuspendLayout();

            layoutControl1.Controls.Add(WidokDrzewa);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 24);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(624, 437);
            layoutControl1.TabIndex = 0;

            WidokDrzewa.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colNazwa, treeListColumn1 });
            WidokDrzewa.DataSource = Dane;
            WidokDrzewa.KeyFieldName = "Id";
            WidokDrzewa.ParentFieldName = "Nadrzedna.Id";
            WidokDrzewa.Location = new Point(12, 12);
            WidokDrzewa.Name = "WidokDrzewa";
            WidokDrzewa.OptionsBehavior.Editable = false;
            WidokDrzewa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { Edytor_Kolor });
            WidokDrzewa.Size = new Size(600, 387);
            WidokDrzewa.TabIndex = 0;
            WidokDrzewa.PopupMenuShowing += WidokDrzewa_PopupMenuShowing;

            colNazwa.Caption = "Nazwa";
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;

            treeListColumn1.Caption = "Kolor";
            treeListColumn1.ColumnEdit = Edytor_Kolor;
            treeListColumn1.FieldName = "Kolor";
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 1;

            Edytor_Kolor.AutoHeight = false;
            Edytor_Kolor.Name = "Edytor_Kolor";
            Edytor_Kolor.StoreColorAsInteger = true;

            Dane.ObjectType = typeof(GrupaTowaru);

            PrzyciskOK.Location = new Point(416, 403);
            PrzyciskOK.Name = "PrzyciskOK";
            PrzyciskOK.Size = new Size(96, 22);
            PrzyciskOK.TabIndex = 1;
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Click += PrzyciskOK_Click;

            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            PrzyciskAnuluj.Location = new Point(516, 403);
            PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            PrzyciskAnuluj.Size = new Size(96, 22);
            PrzyciskAnuluj.TabIndex = 2;
            PrzyciskAnuluj.Text = "Anuluj";

            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(624, 437);
            layoutControlGroup1.TextVisible = false;

            layoutControlItem1.Control = WidokDrzewa;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(604, 391);
            layoutControlItem1.TextVisible = false;

            Kontener_Pusty.AllowHotTrack = false;
            Kontener_Pusty.Location = new Point(0, 391);
            Kontener_Pusty.Name = "Kontener_Pusty";
            Kontener_Pusty.Size = new Size(404, 26);

            Kontener_OK.Control = PrzyciskOK;
            Kontener_OK.Location = new Point(404, 391);
            Kontener_OK.Name = "Kontener_OK";
            Kontener_OK.Size = new Size(100, 26);
            Kontener_OK.TextVisible = false;

            Kontener_Anuluj.Control = PrzyciskAnuluj;
            Kontener_Anuluj.Location = new Point(504, 391);
            Kontener_Anuluj.Name = "Kontener_Anuluj";
            Kontener_Anuluj.Size = new Size(100, 26);
            Kontener_Anuluj.TextVisible = false;

            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { PrzyciskOdswiez, barSubItem1, Przycisk_Dodaj, MenuDodaj_GrupaGlowna, PrzyciskModyfikuj, PrzyciskUsun, MenuImportuj, MenuImportuj_Optima, MenuImportuj_WybranaBaza });
            PaskiNarzedzi.MaxItemId = 9;

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(barSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskUsun),
                new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj) });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Narzędzia";

            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.Id = 0;
            PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;

            barSubItem1.Caption = "Dodaj";
            barSubItem1.Id = 1;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(MenuDodaj_GrupaGlowna) });
            barSubItem1.Name = "barSubItem1";

            Przycisk_Dodaj.Caption = "Grupa podrzędna";
            Przycisk_Dodaj.Id = 2;
            Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            Przycisk_Dodaj.ItemClick += Przycisk_Dodaj_ItemClick;

            MenuDodaj_GrupaGlowna.Caption = "Grupa główna";
            MenuDodaj_GrupaGlowna.Id = 3;
            MenuDodaj_GrupaGlowna.Name = "MenuDodaj_GrupaGlowna";
            MenuDodaj_GrupaGlowna.ItemClick += MenuDodaj_GrupaGlowna_ItemClick;

            PrzyciskModyfikuj.Caption = "Modyfikuj";
            PrzyciskModyfikuj.Id = 4;
            PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;

            PrzyciskUsun.Caption = "Usuń";
            PrzyciskUsun.Id = 5;
            PrzyciskUsun.Name = "PrzyciskUsun";
            PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;

            MenuImportuj.Caption = "Importuj";
            MenuImportuj.Id = 6;
            MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_Optima),
                new DevExpress.XtraBars.LinkPersistInfo(MenuImportuj_WybranaBaza) });
            MenuImportuj.Name = "MenuImportuj";

            MenuImportuj_Optima.Caption = "Z systemu Optima";
            MenuImportuj_Optima.Id = 7;
            MenuImportuj_Optima.Name = "MenuImportuj_Optima";
            MenuImportuj_Optima.ItemClick += MenuImportuj_Optima_ItemClick;

            MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy danych";
            MenuImportuj_WybranaBaza.Id = 8;
            MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            MenuImportuj_WybranaBaza.ItemClick += MenuImportuj_WybranaBaza_ItemClick;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskModyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(PrzyciskUsun) });
            MenuKontekstowe.Manager = PaskiNarzedzi;
            MenuKontekstowe.Name = "MenuKontekstowe";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new Size(624, 461);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "GrupaTowaru_Lista";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Grupy towarów";
            Load += GrupaTowaru_Lista_Load;

            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)WidokDrzewa).EndInit();
            ((System.ComponentModel.ISupportInitialize)Edytor_Kolor).EndInit();
            ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuKontekstowe).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

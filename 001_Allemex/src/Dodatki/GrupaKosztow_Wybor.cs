/*
 * Lets the user pick a cost group from a tree and edit that tree in place. The tree is bound to
 * Dane, an XPO collection of all groups, and builds its levels from Id and GrupaNadrzedna.Id. The
 * toolbar items add a child or top-level group, rename, delete or import groups. After each change
 * Dane is reloaded and the tree is refreshed. OK writes the focused group's Id to Grupa and closes
 * the form with DialogResult.OK, so a caller should read Grupa only after that result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    public class GrupaKosztow_Wybor : XtraForm
    {
        #region Zmienne
        private DevExpress.XtraTreeList.TreeList Drzewo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.PopupMenu Menu_Drzewo;
        private DevExpress.XtraBars.BarButtonItem Menu_Drzewo_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Menu_Drzewo_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Menu_Drzewo_Usun;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem Menu_Drzewo_DodajGlowna;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKod;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImporuj_WybranaBaza;

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>The group's name in the name window; the group is stored on OK.</summary>
        private void Nazwij(GrupaKosztow g)
        {
            // The using block disposes the name window once the dialog closes, whether or not OK
            // was pressed.
            using (var okno = new Interfejs.Tekst_Okno { Text = "Grupa kosztów" })
            {
                okno.Wartosc.EditValue = g.Nazwa;
                // On cancel nothing is saved, so a group created by the add handlers never reaches
                // the database and the tree stays as it was.
                if (okno.ShowDialog() != DialogResult.OK) return;
                g.Nazwa = okno.Wartosc.Text;
                // Save comes before Reload so that the re-read collection includes the new or
                // renamed group; RefreshDataSource then rebuilds the nodes from it.
                g.Save();
                Dane.Reload();
                Drzewo.RefreshDataSource();
            }
        }
        #endregion

        #region Wlasciwosci i zdarzenia klasy
        private int fGrupa;

        #endregion

        #region Konstruktory

        /// <summary>
        /// InitializeComponent must run first, because it creates Drzewo, Dane and the columns used
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GrupaKosztow_Wybor()
		{
			//
			// Wymagane dla obsługi projektanta formularzy Windows
			//
			InitializeComponent();

            colNazwa.Tag = "Nazwa";

            // Binding comes before ExpandAll so that the nodes exist when they are expanded, which
            // opens every level of the tree.
            Drzewo.DataSource = Dane;
            Drzewo.ExpandAll();
        }
        #endregion


        #region Zdarzenia

        /// <summary>
        /// Only the right button opens the popup. e.Location is relative to the tree, so it is
        /// converted to the screen coordinates that ShowPopup uses to place the menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Drzewo_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) Menu_Drzewo.ShowPopup(Drzewo.PointToScreen(e.Location));
        }

        /// <summary>
        /// Both predicates accept every group, so this filter passes any group it is asked about.
        /// </summary>
        private sealed class GroupSelectionFilter
        {
            public GrupaKosztow grupa;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public GroupSelectionFilter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsSelectable(GrupaKosztow z)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsVisible(GrupaKosztow z)
            {
                return true;
            }
        }

        /// <summary>
        /// With no focused node, or a node whose record is not a group, the handler returns and the
        /// form stays open. Otherwise, setting DialogResult closes the modal form with OK. Anuluj
        /// closes it with Cancel through its own DialogResult, and in that case Grupa is left
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (!(Drzewo.GetDataRecordByNode(Drzewo.FocusedNode) is GrupaKosztow g)) return;
            Grupa = g.Id;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Creates the group in Dane's session with the focused group as its parent. With no
        /// focused node the parent is null, so the result is a top-level group, like the one
        /// DodajGlowna creates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Nazwij(new GrupaKosztow(Dane.Session) { GrupaNadrzedna = Drzewo.GetDataRecordByNode(Drzewo.FocusedNode) as GrupaKosztow });
        }

        /// <summary>
        /// Renames the focused group; with nothing focused, nothing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Drzewo.GetDataRecordByNode(Drzewo.FocusedNode) is GrupaKosztow g) Nazwij(g);
        }

        /// <summary>
        /// Deleting needs a focused group and a Yes to the confirmation that names it; any other
        /// answer returns without change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(Drzewo.GetDataRecordByNode(Drzewo.FocusedNode) is GrupaKosztow g) || XtraMessageBox.Show("Czy usunąć grupę " + g.Nazwa + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Reload after Delete drops the removed group from Dane, so the refreshed tree no
            // longer shows it.
            g.Delete();
            Dane.Reload();
            Drzewo.RefreshDataSource();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_DodajGlowna_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A group with no parent, shown at the top level of the tree.
            Nazwij(new GrupaKosztow(Dane.Session));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuImporuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The groups of another database: one of the same name as a stored group overwrites it, another is added under its parent's copy.
            if (!ImportZBazy.Importuj<GrupaKosztow>(this, g => g.Nazwa)) return;
            // Reached only when Importuj returns true; reloading picks up the imported groups.
            Dane.Reload();
            Drzewo.RefreshDataSource();
        }

        #endregion

        #region Wlasciwosci

        /// <summary>
        /// Id of the chosen group, 0 unless set. For example, with groups of Id 4 and 9 and the
        /// node of 9 focused, OK sets it to 9.
        /// </summary>
        public int Grupa
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fGrupa;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                fGrupa = value;
            }
		}
        #endregion

        #region Reszta
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość metody z edytorem kodu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.Drzewo = new DevExpress.XtraTreeList.TreeList();
            this.colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(typeof(GrupaKosztow));
            this.Menu_Drzewo = new DevExpress.XtraBars.PopupMenu();
            this.Menu_Drzewo_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Drzewo_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Drzewo_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Menu_Drzewo_DodajGlowna = new DevExpress.XtraBars.BarButtonItem();
            this.colKod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImporuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.Drzewo.Name = "Drzewo";
            this.Drzewo.KeyFieldName = "Id";
            this.Drzewo.ParentFieldName = "GrupaNadrzedna.Id";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.Menu_Drzewo_Dodaj.Name = "Menu_Drzewo_Dodaj";
            this.Menu_Drzewo_Dodaj.Caption = "Drzewo Dodaj";
            this.Menu_Drzewo_Modyfikuj.Name = "Menu_Drzewo_Modyfikuj";
            this.Menu_Drzewo_Modyfikuj.Caption = "Drzewo Modyfikuj";
            this.Menu_Drzewo_Usun.Name = "Menu_Drzewo_Usun";
            this.Menu_Drzewo_Usun.Caption = "Drzewo Usun";
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Menu_Drzewo_DodajGlowna.Name = "Menu_Drzewo_DodajGlowna";
            this.Menu_Drzewo_DodajGlowna.Caption = "Drzewo DodajGlowna";
            this.colKod.Name = "colKod";
            this.colKod.FieldName = "Kod";
            this.colKod.Caption = "Kod";
            this.colKod.Visible = true;
            this.bar1.BarName = "bar1";
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImporuj_WybranaBaza.Name = "MenuImporuj_WybranaBaza";
            this.MenuImporuj_WybranaBaza.Caption = "Z wybranej bazy danych";
            this.Drzewo.Columns.Add(this.colNazwa);
            this.Drzewo.Columns.Add(this.colKod);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Menu_Drzewo_Dodaj);
            this.bar1.AddItem(this.Menu_Drzewo_Dodaj);
            this.PaskiNarzedzi.Items.Add(this.Menu_Drzewo_Modyfikuj);
            this.bar1.AddItem(this.Menu_Drzewo_Modyfikuj);
            this.PaskiNarzedzi.Items.Add(this.Menu_Drzewo_Usun);
            this.bar1.AddItem(this.Menu_Drzewo_Usun);
            this.PaskiNarzedzi.Items.Add(this.Menu_Drzewo_DodajGlowna);
            this.bar1.AddItem(this.Menu_Drzewo_DodajGlowna);
            this.PaskiNarzedzi.Items.Add(this.MenuImportuj);
            this.bar1.AddItem(this.MenuImportuj);
            this.PaskiNarzedzi.Items.Add(this.MenuImporuj_WybranaBaza);
            this.MenuImportuj.AddItem(this.MenuImporuj_WybranaBaza);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.Drzewo);
            this.layoutControlItem1.Control = this.Drzewo;
            this.layoutControlItem1.Text = "Drzewo";
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem3.Control = this.Przycisk_OK;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.Controls.Add(this.layoutControl1);
            this.Drzewo.MouseClick += this.Drzewo_MouseClick;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Menu_Drzewo_Dodaj.ItemClick += this.Menu_Drzewo_Dodaj_ItemClick;
            this.Menu_Drzewo_Modyfikuj.ItemClick += this.Menu_Drzewo_Modyfikuj_ItemClick;
            this.Menu_Drzewo_Usun.ItemClick += this.Menu_Drzewo_Usun_ItemClick;
            this.Menu_Drzewo_DodajGlowna.ItemClick += this.Menu_Drzewo_DodajGlowna_ItemClick;
            this.MenuImporuj_WybranaBaza.ItemClick += this.MenuImporuj_WybranaBaza_ItemClick;
            this.Name = "GroupSelectionFilter";
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}

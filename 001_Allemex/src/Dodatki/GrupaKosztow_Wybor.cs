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
    /// <summary>
    /// Dialog for picking a cost group from the tree. The choice is read back through the Grupa
    /// property.
    /// </summary>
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
        #endregion

        #region Wlasciwosci i zdarzenia klasy
        /// <summary>
        /// Holds a group Id, not the object, matching the int Id key of GrupaKosztow.
        /// </summary>
        private int fGrupa;

        #endregion

        #region Konstruktory

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GrupaKosztow_Wybor()
		{
			//
			// Wymagane dla obsługi projektanta formularzy Windows
			//
			InitializeComponent();

            // Column tags are looked up as strings, so this must match the Nazwa property name
            // exactly.
            colNazwa.Tag = "Nazwa";

            // This runs after InitializeComponent because the tree, the collection and the columns
            // are created there.
            Drzewo.DataSource = Dane;
            // Nodes exist only once the data source is bound, so expanding has to follow the
            // binding.
            Drzewo.ExpandAll();
        }
        #endregion


        #region Zdarzenia

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Drzewo_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Decides, per group, whether it is shown and whether it can be chosen, relative to the
        /// group held in grupa.
        /// </summary>
        private sealed class GroupSelectionFilter
        {
            /// <summary>
            /// The group the other groups are compared against. Set it before calling IsSelectable
            /// or IsVisible.
            /// </summary>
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Separate from Menu_Drzewo_Dodaj, so one menu entry adds a group and the other a group
        /// with no parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Drzewo_DodajGlowna_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuImporuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        #region Wlasciwosci

        /// <summary>
        /// Exposed as an int, so callers pass and receive a GrupaKosztow Id and never a
        /// session-bound object.
        /// </summary>
        public int Grupa
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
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
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość metody z edytorem kodu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion
        #endregion
    }
}

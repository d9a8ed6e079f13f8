using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Utils;

using Allemex.Wydruki;
using static Allemex.Frad.RaportyFinansowo_Ksiegowe;
using Allemex.Odpady;
using static Allemex.LogistykaMagazynow.lacz_joined;


namespace Allemex.Odpady
    {
    public partial class ProtokolSprzedazyBS_Korekta_Seria_Okno : DevExpress.XtraEditors.XtraUserControl
        {



        /// <summary>
        /// Control for editing the numbering series used for corrections; rows come from the Dane
        /// collection and pending edits are held in the Sesja unit of work until saved.
        /// </summary>
        public ProtokolSprzedazyBS_Korekta_Seria_Okno()
            {
            InitializeComponent();
            }






        #region Metody

        /// <summary>
        /// Commits first and only then reloads, so the grid shows the stored state; reloading
        /// before the commit would show the rows as they were before the edit. The hosting form is
        /// closed afterwards, if there is one.
        /// </summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
            {
            Sesja.CommitChanges();
            Dane.Reload();

            FindForm()?.Close();
            }


        private void ProtokolSprzedazyBS_Korekta_Seria_Okno_Load(object sender, EventArgs e)
            {
            // Rows are fetched when the control loads, not in the constructor, so nothing is
            // queried while the designer builds the control.
            Dane.Load();
            }


        private void PrzyciskUsun_Click(object sender, EventArgs e)
            {
            // Removes only the rows selected in the grid; the deletion is stored in the database
            // only when the save button commits the session.
            WidokListy.DeleteSelectedRows();
            }


        #endregion




        #region Deklaracje

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup ZakladkaSerieNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colSeria;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colKolejnyNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslna;
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_TypNumeracji;
        private DevExpress.XtraEditors.SimpleButton PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion

        }
    }
